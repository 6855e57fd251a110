/*
 * Holds the mail and polling settings kept in ipChangeInformerConfig.xml in the working directory.
 * EscriuXML copies the Configurador form's fields into that file, storing the password as Base64
 * from Encriptacio.Encrypt, and getParametres reads the same element names back into the private
 * fields. The get accessors return those strings, substituting defaults for port, SSL, interval,
 * URL and language when the file held an empty value. The fields start empty, so getParametres
 * must run before the accessors reflect the file.
 */
using System;
using System.Linq;
using System.Xml;



namespace IPChgangeInformer
{
    class Parametres
    {
        /// <summary>
        /// Settings are kept as the raw strings found in the XML; this class never converts them to
        /// numbers or booleans.
        /// </summary>
        private string eMail="";
        private string servidorCorreu="";
        private string usuari="";
        private string password = "";
        private string from = "";
        private string tipusSMTP = "";
        private string port = "";
        private string SSL = "";
        private string interval = "";
        private string URL = "";
        private string urlDefecte = "http://ipcheck.example/ip.php";
        private string idioma = "";



        /// <summary>
        /// Llegeix el fitxer de configuració
        /// </summary>
        public void getParametres()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                doc.XmlResolver = null;
                doc.Load("./ipChangeInformerConfig.xml");

                XmlNodeList elemList1 = doc.GetElementsByTagName("ipChangeInformer");
                // Only the first ipChangeInformer element is searched; if there is none, the cast
                // of null succeeds and the next call throws, which is reported as an
                // ApplicationException.
                XmlNodeList elemList = ((XmlElement)elemList1[0]).GetElementsByTagName("correu"); 
                // With several correu elements, each one overwrites the fields, so the last one
                // wins.
                foreach (XmlElement nodeCorreu in elemList)
                {
                    XmlNodeList eMailNode = nodeCorreu.GetElementsByTagName("eMail");
                    XmlNodeList servidorCorreuNode = nodeCorreu.GetElementsByTagName("servidorCorreu");
                    XmlNodeList usuariNode = nodeCorreu.GetElementsByTagName("usuari");
                    XmlNodeList passwordNode = nodeCorreu.GetElementsByTagName("password");
                    XmlNodeList fromNode = nodeCorreu.GetElementsByTagName("from");
                    XmlNodeList tipusSMTPNode = nodeCorreu.GetElementsByTagName("tipusSMTP");
                    XmlNodeList portNode = nodeCorreu.GetElementsByTagName("port");
                    XmlNodeList SSLNode = nodeCorreu.GetElementsByTagName("SSL");
                    XmlNodeList intervalNode = nodeCorreu.GetElementsByTagName("interval");
                    XmlNodeList URLNode = nodeCorreu.GetElementsByTagName("URL");
                    XmlNodeList idiomaNode = nodeCorreu.GetElementsByTagName("idioma");
                    
                    // A missing tag makes the indexer return null and InnerText throw, so all
                    // eleven elements must be present.
                    eMail = eMailNode[0].InnerText;
                    servidorCorreu = servidorCorreuNode[0].InnerText;
                    usuari = usuariNode[0].InnerText;
                    // This holds the stored Base64 ciphertext, not the plain password; nothing
                    // here decrypts it.
                    password = passwordNode[0].InnerText;
                    from = fromNode[0].InnerText;
                    tipusSMTP = tipusSMTPNode[0].InnerText;
                    port = portNode[0].InnerText;
                    SSL = SSLNode[0].InnerText;
                    interval = intervalNode[0].InnerText;
                    URL = URLNode[0].InnerText;
                    idioma = idiomaNode[0].InnerText;
                    
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.Message);
            }
            
        }
        
/// <summary>
/// Escriu el fitxer de configuració
/// </summary>
        public bool EscriuXML(Configurador formulari)
        {
            try
            {   
                Encriptacio enc = new Encriptacio();
                // Encrypt uses the static key and IV in Encriptacio, so decrypting the stored
                // value needs those same values.
                string contrasenyaEncriptada = enc.Encrypt(formulari.txtContrasenya.Text);



                // A blank URL is replaced with the default both on the form and in the file.
                if (formulari.txtURL.Text.Equals(""))
                {
                    formulari.txtURL.Text = urlDefecte;
                }
                
            // Create the XmlTextWriter, with null encoding.
                XmlTextWriter textWriter = new XmlTextWriter("ipChangeInformerConfig.xml", null);

            // Opens the document.
            textWriter.WriteStartElement("ipChangeInformer");
            // No XML declaration is written, and with a null encoding the writer outputs UTF-8.
            textWriter.WriteStartElement("correu");

               textWriter.WriteElementString("eMail", formulari.txtAdreca.Text);
               textWriter.WriteElementString("servidorCorreu", formulari.txtSMTP.Text);
               textWriter.WriteElementString("usuari", formulari.txtUsuari.Text);
               textWriter.WriteElementString("password", contrasenyaEncriptada);
               textWriter.WriteElementString("from", formulari.txtRemitent.Text);
               textWriter.WriteElementString("tipusSMTP", formulari.cboTipusServidor.Text);
               textWriter.WriteElementString("port", formulari.txtPort.Text);
               textWriter.WriteElementString("SSL", formulari.cboSSL.Text);
               textWriter.WriteElementString("interval", formulari.txtInterval.Text);
               textWriter.WriteElementString("URL", formulari.txtURL.Text);
               textWriter.WriteElementString("idioma", formulari.cboIdioma.Text);
                textWriter.WriteEndElement();
                textWriter.WriteEndElement();

            // close the XmlTextWriter.
                textWriter.Close();
                return true;
            }
            catch (Exception)
            {
                
                // Any failure, including an encryption or file error, is reported only as false,
                // with no message.
                return false;
            }
        }

        public string geteMail()
        {
            return eMail;
        }
        public string getservidorCorreu()
        {
            return servidorCorreu;
        }
        public string getusuari()
        {
            return usuari;
        }
        public string getpassword()
        {
            return password;
        }
        public string getfrom()
        {
            return from;
        }
        public string getPort()
        {
            // A missing port becomes "0", which Mail.sendEmail treats as no port, keeping the
            // client default.
            if (port.Equals("")) return "0";
            else return port;
        }
        public string getSSL()
        {
            // An empty SSL value defaults to "false"; otherwise the saved combo text is returned
            // unchanged.
            if (SSL.Equals("")) return "false";
            else return SSL;
        }
        public string getTipusSMTP()
        {
            return tipusSMTP;
        }
        public string getInterval()
        {
            if (interval.Equals("")) return "10";
            else return interval;
        }
        public string getURL()
        {
            // An empty URL falls back to urlDefecte, the same default EscriuXML writes.
            if (URL.Equals("")) return urlDefecte;
            else return URL;
        }

        public string getIdioma()
        {
            if (idioma.Equals("")) return "Català";
            else return idioma;
        }
    }
    }
