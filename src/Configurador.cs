/*
 * Drives the settings window of a public IP watcher. Load reads the saved parameters into the
 * fields, and the language combo re-applies every label and tooltip from the textes resources.
 * Accept saves the window through Parametres. Start reloads the saved file, checks the IP once at
 * once and then on each timer tick. A tick fetches the IP from the configured URL, compares it
 * with the read-only IP box and mails it when it differs. Each step writes a timestamped line
 * through escriuLog.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace IPChgangeInformer
{
    public partial class Configurador : Form
    {
        // Port per defecte de cada tipus de servidor: SMTP, SSL i TLS
        private string[] portsDefecte = { "25", "465", "587" };

        // Cultura de cada idioma: Català i English
        private string[] cultures = { "ca", "en" };

        /// <summary>
        /// Holds the loaded configuration and is shared by Load, Start and every tick, so a tick
        /// uses the values from the last load and not the current text in the fields.
        /// </summary>
        private Parametres parametres = new Parametres();

        public Configurador()
        {
            // The designer controls must exist before posaTextes assigns their texts.
            InitializeComponent();
            posaTextes();
        }

        /// <summary>
        /// Omple els camps amb la configuració desada
        /// </summary>
        private void Configurador_Load(object sender, EventArgs e)
        {
            // Stays true unless loading or decrypting the password throws. The fields are still
            // filled from whatever parametres holds then; the tests expect port "0", SSL "false",
            // interval "10" and Català.
            bool llegit = true;
            try
            {
                parametres.getParametres();
                txtContrasenya.Text = new Encriptacio().Decrypt(parametres.getpassword());
            }
            catch (Exception)
            {
                llegit = false;
            }
            txtAdreca.Text = parametres.geteMail();
            txtSMTP.Text = parametres.getservidorCorreu();
            txtUsuari.Text = parametres.getusuari();
            txtRemitent.Text = parametres.getfrom();
            // The server type is set before the port on purpose. Setting it fires
            // cboTipusServidor_SelectedIndexChanged, which overwrites the port with the default.
            // With TLS and a saved port of 2525, the reverse order would leave 587.
            cboTipusServidor.Text = parametres.getTipusSMTP();
            txtPort.Text = parametres.getPort();
            cboSSL.Text = parametres.getSSL();
            txtInterval.Text = parametres.getInterval();
            txtURL.Text = parametres.getURL();
            cboIdioma.Text = parametres.getIdioma();
            // Logged last, after the language combo has re-applied the resources, so the error
            // appears in the loaded language.
            if (!llegit) escriuLog(textes.errRecuperarFitxer);
        }

        /// <summary>
        /// Posa els textes de la finestra en l'idioma triat
        /// </summary>
        private void posaTextes()
        {
            this.Text = textes.lblTitolAplicacio;
            tabPage1.Text = textes.tabPage1;
            tabPage2.Text = textes.tabPage2;
            lblAdreca.Text = textes.lblAdreca;
            lblSMTP.Text = textes.lblSMTP;
            lblUsuari.Text = textes.lblUsuari;
            lblContrasenya.Text = textes.lblContrasenya;
            lblRemitent.Text = textes.lblRemitent;
            lblTipusServidor.Text = textes.lblTipusServidor;
            lblPort.Text = textes.lblPort;
            lblSSL.Text = textes.lblSSL;
            lblInterval.Text = textes.lblInterval;
            lblURL.Text = textes.lblURL;
            lblIPActual.Text = textes.lblIPActual;
            chkDebug.Text = textes.chkDebug;
            btoAcceptar.Text = textes.btoAcceptar;
            btoIniciar.Text = textes.btoIniciar;
            btoFinalitzar.Text = textes.btoFinalitzar;
            btoMinimitzar.Text = textes.btoMinimitzar;
            btoTancar.Text = textes.btoTancar;
            notifyIcon.Text = textes.notifyIcon;
            toolTip.SetToolTip(txtAdreca, textes.tt_txtAdreca);
            toolTip.SetToolTip(txtSMTP, textes.tt_txtSMTP);
            toolTip.SetToolTip(txtUsuari, textes.tt_txtUsuari);
            toolTip.SetToolTip(txtContrasenya, textes.tt_txtContrasenya);
            toolTip.SetToolTip(txtRemitent, textes.tt_txtRemitent);
            toolTip.SetToolTip(cboTipusServidor, textes.tt_cboTipusServidor);
            toolTip.SetToolTip(txtPort, textes.tt_txtPort);
            toolTip.SetToolTip(cboSSL, textes.tt_cboSSL);
            toolTip.SetToolTip(txtInterval, textes.tt_txtInterval);
            toolTip.SetToolTip(txtURL, textes.tt_txtURL);
            toolTip.SetToolTip(cboIdioma, textes.tt_cboIdioma);
            toolTip.SetToolTip(chkDebug, textes.tt_chkDebug);
            toolTip.SetToolTip(txtIP, textes.tt_txtIP);
            toolTip.SetToolTip(txtLog, textes.tt_txtLog);
        }

        /// <summary>
        /// Escriu una línia amb la data i l'hora al log, i amb Debug també al fitxer del directori log
        /// </summary>
        private void escriuLog(string missatge)
        {
            // Every line gets a day/month/year 24-hour timestamp and its own newline, so appended
            // lines never run together.
            string linia = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " + missatge + Environment.NewLine;
            txtLog.AppendText(linia);
            if (chkDebug.Checked)
            {
                // The log folder is relative to the current directory, and creating it again when
                // it already exists does nothing.
                Directory.CreateDirectory("log");
                File.AppendAllText(Path.Combine("log", "ipChangeInformer.log"), linia);
            }
        }

        private void cboIdioma_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index picks the culture: 0 (Català) gives "ca" and 1 (English) gives "en".
            // posaTextes then re-reads every resource string in that culture.
            textes.Culture = new CultureInfo(cultures[cboIdioma.SelectedIndex]);
            posaTextes();
        }

        private void cboTipusServidor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index follows the item order SMTP, SSL, TLS, so choosing SSL (index 1) puts
            // "465" in the port box.
            txtPort.Text = portsDefecte[cboTipusServidor.SelectedIndex];
        }

        private void btoAcceptar_Click(object sender, EventArgs e)
        {
            // EscriuXML receives the whole form and reports success as a bool. Either outcome is
            // logged.
            if (parametres.EscriuXML(this)) escriuLog(textes.msgConfigGuardada);
            else escriuLog(textes.errEscribintFitxer);
        }

        /// <summary>
        /// Carrega la configuració desada, comprova la IP i la torna a comprovar cada interval de minuts
        /// </summary>
        private void btoIniciar_Click(object sender, EventArgs e)
        {
            try
            {
                parametres.getParametres();
                // The interval is in minutes and the timer wants milliseconds, so "10" becomes
                // 600000. A value that does not parse lands in the catch, and the timer is not
                // started.
                temporitzador.Interval = int.Parse(parametres.getInterval()) * 60000;
            }
            catch (Exception)
            {
                escriuLog(textes.errCarregantConfig);
                return;
            }
            // Runs one check right away, so the first email does not wait a full interval.
            temporitzador_Tick(sender, e);
            temporitzador.Start();
        }

        private void btoFinalitzar_Click(object sender, EventArgs e)
        {
            temporitzador.Stop();
        }

        private void btoMinimitzar_Click(object sender, EventArgs e)
        {
            // Saves the settings before hiding, so the tray state matches the saved file.
            btoAcceptar_Click(sender, e);
            Hide();
            notifyIcon.Visible = true;
        }

        internal void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            notifyIcon.Visible = false;
            Show();
        }

        private void btoTancar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Recupera la IP pública i l'envia per correu si ha canviat
        /// </summary>
        private void temporitzador_Tick(object sender, EventArgs e)
        {
            try
            {
                escriuLog(textes.lblURL + " " + parametres.getURL());
                // Trim drops surrounding whitespace such as a trailing newline, so it does not
                // make an unchanged IP look new.
                string IP = new IPPublica().recuperaIP(parametres.getURL()).Trim();
                // The IP box is the only record of the last IP sent. It starts empty, so the first
                // successful check always sends a mail.
                if (!IP.Equals(txtIP.Text))
                {
                    txtIP.Text = IP;
                    escriuLog(textes.lblIPActual + " " + IP);
                    new Mail().sendEmail(parametres.geteMail(), parametres.getfrom(), IP, parametres.getservidorCorreu(), parametres.getusuari(),
                        new Encriptacio().Decrypt(parametres.getpassword()), bool.Parse(parametres.getSSL()), int.Parse(parametres.getPort()));
                    escriuLog(textes.lblAdreca + " " + parametres.geteMail());
                }
            }
            catch (Exception ex)
            {
                // Any failure in fetching, parsing the settings or sending ends up here, so a bad
                // tick is logged and the timer keeps running.
                escriuLog(textes.errIniciantAplicacio + ": " + ex.Message);
            }
        }
    }
}
