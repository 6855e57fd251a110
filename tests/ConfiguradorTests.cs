/*
 * Tests the settings window end to end by setting control texts and clicking buttons, which fires
 * the same handlers a user would. Each test starts in a fresh temporary folder made the current
 * directory, because the form reads and writes its config and log files relative to it. Test
 * parallelization is turned off because the current directory is shared by the whole process. The
 * network tests run a loopback HTTP listener that answers with the IP field and a netDumbster SMTP
 * server that records mails, both on free ports.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using netDumbster.smtp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IPChgangeInformer
{
    // Cada prova s'executa en una carpeta buida, on la finestra desa ipChangeInformerConfig.xml
    public class ConfiguradorTests : IDisposable
    {
        private readonly string carpetaInicial = Environment.CurrentDirectory;
        /// <summary>
        /// A random name under the temp path gives each test instance its own empty folder.
        /// </summary>
        private readonly string carpeta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public ConfiguradorTests()
        {
            Environment.CurrentDirectory = carpeta;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = carpetaInicial;
            // Deletes the folder recursively, removing the config file and any log folder a test
            // created.
            Directory.Delete(carpeta, true);
        }

        internal static Configurador Obre()
        {
            Configurador formulari = new Configurador();
            // Showing the form raises Load, which fills the fields, so every test opens forms
            // through here.
            formulari.Show();
            return formulari;
        }

        [Fact]
        public void SenseFitxerEscriuErrorIPosaElsValorsPerDefecte()
        {
            Configurador formulari = Obre();
            Assert.Contains(textes.errRecuperarFitxer, formulari.txtLog.Text);
            // With no config file these are the values Parametres supplies once loading has
            // failed.
            Assert.Equal("0", formulari.txtPort.Text);
            Assert.Equal("false", formulari.cboSSL.Text);
            Assert.Equal("10", formulari.txtInterval.Text);
            Assert.Equal("http://ipcheck.example/ip.php", formulari.txtURL.Text);
            Assert.Equal("Català", formulari.cboIdioma.Text);
            Assert.Equal("Acceptar", formulari.btoAcceptar.Text);
        }

        [Fact]
        public void AcceptarDesaLaConfiguracioIEsRecuperaEnObrir()
        {
            Configurador formulari = Obre();
            formulari.txtAdreca.Text = "desti@example.org";
            formulari.txtSMTP.Text = "127.0.0.1";
            formulari.txtUsuari.Text = "usuari";
            formulari.txtContrasenya.Text = "secret123";
            formulari.txtRemitent.Text = "origen@example.org";
            formulari.cboTipusServidor.Text = "TLS";
            formulari.txtPort.Text = "2525";
            formulari.cboSSL.Text = "true";
            formulari.txtInterval.Text = "5";
            // An empty URL is saved here, and the reload below expects the default URL back.
            formulari.txtURL.Text = "";
            formulari.cboIdioma.Text = "English";
            formulari.btoAcceptar.PerformClick();
            Assert.Contains("Settings Saved", formulari.txtLog.Text);
            string xml = File.ReadAllText("ipChangeInformerConfig.xml");
            Assert.DoesNotContain("secret123", xml);
            // The file must hold only the encrypted password, produced by the same Encriptacio the
            // form uses.
            Assert.Contains("<password>" + new Encriptacio().Encrypt("secret123") + "</password>", xml);

            Configurador nou = Obre();
            // An empty log on the second form shows that the file was read and decrypted without
            // error.
            Assert.Equal("", nou.txtLog.Text);
            Assert.Equal("desti@example.org", nou.txtAdreca.Text);
            Assert.Equal("127.0.0.1", nou.txtSMTP.Text);
            Assert.Equal("usuari", nou.txtUsuari.Text);
            Assert.Equal("secret123", nou.txtContrasenya.Text);
            Assert.Equal("origen@example.org", nou.txtRemitent.Text);
            Assert.Equal("TLS", nou.cboTipusServidor.Text);
            Assert.Equal("2525", nou.txtPort.Text);
            Assert.Equal("true", nou.cboSSL.Text);
            Assert.Equal("5", nou.txtInterval.Text);
            Assert.Equal("http://ipcheck.example/ip.php", nou.txtURL.Text);
            Assert.Equal("English", nou.cboIdioma.Text);
            // The saved language is applied when the form loads, so the button shows English.
            Assert.Equal("Accept", nou.btoAcceptar.Text);
        }

        [Fact]
        public void AcceptarSensePoderEscriureDonaError()
        {
            // A folder with the config file's name makes the save fail, which drives the error
            // branch of Accept.
            Directory.CreateDirectory("ipChangeInformerConfig.xml");
            Configurador formulari = Obre();
            formulari.btoAcceptar.PerformClick();
            Assert.Contains(textes.errEscribintFitxer, formulari.txtLog.Text);
        }

        [Fact]
        public void TriarIdiomaCanviaElsTextes()
        {
            Configurador formulari = Obre();
            formulari.cboIdioma.Text = "English";
            Assert.Equal("IPChangeInformer - Settings", formulari.Text);
            Assert.Equal("Others", formulari.tabPage2.Text);
            Assert.Equal("Selects the display language", formulari.toolTip.GetToolTip(formulari.cboIdioma));
            formulari.cboIdioma.Text = "Català";
            // Expects the exact strings in the Catalan resources.
            Assert.Equal("Finaliztar", formulari.btoFinalitzar.Text);
            Assert.Equal("Debug", formulari.chkDebug.Text);
            Assert.Equal("Direcció IP actual, a l'inici pot estar buida", formulari.toolTip.GetToolTip(formulari.txtIP));
        }

        [Fact]
        public void TriarTipusServidorPosaElSeuPort()
        {
            Configurador formulari = Obre();
            // Setting Text on a drop-down list selects the matching item and fires
            // SelectedIndexChanged.
            formulari.cboTipusServidor.Text = "SSL";
            Assert.Equal("465", formulari.txtPort.Text);
            formulari.cboTipusServidor.Text = "SMTP";
            Assert.Equal("25", formulari.txtPort.Text);
        }

        [Fact]
        public void MinimitzarDesaIAmagaIDobleClicLaTornaAMostrar()
        {
            Configurador formulari = Obre();
            formulari.btoMinimitzar.PerformClick();
            Assert.True(File.Exists("ipChangeInformerConfig.xml"));
            Assert.False(formulari.Visible);
            Assert.True(formulari.notifyIcon.Visible);
            formulari.notifyIcon_DoubleClick(null, EventArgs.Empty);
            Assert.True(formulari.Visible);
            Assert.False(formulari.notifyIcon.Visible);
        }

        [Fact]
        public void TancarTancaLaFinestra()
        {
            Configurador formulari = Obre();
            formulari.btoTancar.PerformClick();
            Assert.True(formulari.IsDisposed);
        }

        // La IP que respon el servei de prova
        private string IP;

        private static int PortLliure()
        {
            // Port 0 lets the system choose a free port. Stopping the listener releases it for the
            // server under test.
            TcpListener lliure = new TcpListener(IPAddress.Loopback, 0);
            lliure.Start();
            int port = ((IPEndPoint)lliure.LocalEndpoint).Port;
            lliure.Stop();
            return port;
        }

        private HttpListener ServeiIP(int port)
        {
            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            // Serves requests in the background and reads the IP field on each one, so a test can
            // change the answer between clicks. The trailing newline tests the form's Trim.
            Task.Run(() =>
            {
                while (true)
                {
                    HttpListenerContext context = http.GetContext();
                    byte[] resposta = Encoding.ASCII.GetBytes(IP + "\n");
                    context.Response.OutputStream.Write(resposta, 0, resposta.Length);
                    context.Response.Close();
                }
            });
            return http;
        }

        /// <summary>
        /// Saves settings that point at the loopback services. Fields that are not set keep the
        /// defaults from Load.
        /// </summary>
        private static Configurador Desa(int portIP, int portSMTP)
        {
            Configurador formulari = Obre();
            formulari.txtAdreca.Text = "desti@example.org";
            formulari.txtRemitent.Text = "origen@example.org";
            formulari.txtSMTP.Text = "127.0.0.1";
            formulari.txtPort.Text = portSMTP.ToString();
            formulari.txtURL.Text = "http://127.0.0.1:" + portIP + "/ip.php";
            formulari.btoAcceptar.PerformClick();
            return formulari;
        }

        [Fact]
        public void IniciarEnviaLaIPQuanCanviaIFinalitzarAtura()
        {
            int portIP = PortLliure();
            using (SimpleSmtpServer smtp = SimpleSmtpServer.Start(PortLliure()))
            using (ServeiIP(portIP))
            {
                Configurador formulari = Desa(portIP, smtp.Configuration.Port);
                IP = "203.0.113.7";
                // PerformClick runs the first tick synchronously, so the asserts below already see
                // its result.
                formulari.btoIniciar.PerformClick();
                Assert.True(formulari.temporitzador.Enabled);
                Assert.Equal("203.0.113.7", formulari.txtIP.Text);
                Assert.Equal(1, smtp.ReceivedEmailCount);
                Assert.Equal("desti@example.org", smtp.ReceivedEmail[0].ToAddresses[0].Address);
                Assert.Contains("203.0.113.7", smtp.ReceivedEmail[0].MessageParts[0].BodyData);

                // Same IP, so the tick sends nothing and the count stays at 1.
                formulari.btoIniciar.PerformClick();
                Assert.Equal(1, smtp.ReceivedEmailCount);

                IP = "203.0.113.8";
                // A new IP makes the next check send a second mail.
                formulari.btoIniciar.PerformClick();
                Assert.Equal(2, smtp.ReceivedEmailCount);
                Assert.Contains("203.0.113.8", formulari.txtLog.Text);

                formulari.btoFinalitzar.PerformClick();
                Assert.False(formulari.temporitzador.Enabled);
            }
        }

        [Fact]
        public void IniciarAmbElServeiInaccessibleEscriuErrorINoEnvia()
        {
            using (SimpleSmtpServer smtp = SimpleSmtpServer.Start(PortLliure()))
            {
                // A fresh free port with nothing listening, so the IP request fails.
                Configurador formulari = Desa(PortLliure(), smtp.Configuration.Port);
                // Turning on Debug makes escriuLog also append to log/ipChangeInformer.log, which
                // is checked below.
                formulari.chkDebug.Checked = true;
                formulari.btoIniciar.PerformClick();
                Assert.Contains(textes.errIniciantAplicacio, formulari.txtLog.Text);
                Assert.Equal(0, smtp.ReceivedEmailCount);
                Assert.Contains(textes.errIniciantAplicacio, File.ReadAllText(Path.Combine("log", "ipChangeInformer.log")));
            }
        }

        [Fact]
        public void IniciarSenseConfiguracioNoComenca()
        {
            Configurador formulari = Obre();
            // No config file exists, so loading fails before the timer interval is set.
            formulari.btoIniciar.PerformClick();
            Assert.Contains(textes.errCarregantConfig, formulari.txtLog.Text);
            Assert.False(formulari.temporitzador.Enabled);
        }
    }
}
