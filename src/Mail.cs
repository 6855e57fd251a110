/*
 * Builds and sends one plain-text SMTP notification reporting an IP address. The from address also
 * fills Sender and ReplyTo, and the using blocks dispose the message and client whether or not
 * sending succeeds.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace IPChgangeInformer
{
    class Mail
    {
        /// <summary>
        /// Enviar correu
        /// </summary>
        public void sendEmail(string to, string from,string IP, string smtpServer, string usuari, string password,bool SSL, int port)
        {
            try
            {
                using (MailMessage mailMessage = new MailMessage())
                {
                    mailMessage.From = new MailAddress(from);
                    mailMessage.To.Add(new MailAddress(to));
                    mailMessage.Subject = "ipChangeInformer";
                    // The body is the local time in day/month/year 24-hour form, a newline, then
                    // the IP text exactly as passed, with no trimming.
                    mailMessage.Body = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss")+System.Environment.NewLine + "ipChangeInformer: IP:" +  IP;
                    mailMessage.Sender = new MailAddress(from);
                    mailMessage.ReplyTo = new MailAddress(from);

                    mailMessage.IsBodyHtml = false;
                    mailMessage.BodyEncoding = System.Text.Encoding.UTF8;
                    mailMessage.Priority = MailPriority.Normal;

                    using (SmtpClient smtpClient = new SmtpClient())
                    {
                        NetworkCredential basicCredential = new NetworkCredential();

                        // Empty strings leave the credential fields unset rather than assigning
                        // blanks.
                        if (usuari != "") basicCredential.UserName = usuari;
                        if (password != "") basicCredential.Password = password;

                        smtpClient.Credentials = basicCredential;
                        // Timeout is in milliseconds: 3,000,000 ms is 50 minutes.
                        smtpClient.Timeout = 3000000;
                        // A port of 0 or less keeps SmtpClient's default port.
                        if (port > 0) smtpClient.Port = port;
                        smtpClient.Host = smtpServer;
                        smtpClient.EnableSsl = SSL;

                        smtpClient.Send(mailMessage);
                    }
                }

            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.Message);
            }
        }
    }
}
