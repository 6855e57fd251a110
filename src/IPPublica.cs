/*
 * Downloads the body of a web address and returns it as text, used as the public IP address; any
 * failure reaches the caller as an ApplicationException carrying only the original message.
 */
using System;
using System.Net;
using System.IO;

namespace IPChgangeInformer
{
    class IPPublica
    {
        /// <summary>
        /// Recupera la direcció ip pública
        /// </summary>
        public string recuperaIP(string URL)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();

                // GetResponse already throws for most error codes, so this rejects any other
                // status that is not 200 OK.
                if (resp.StatusCode != HttpStatusCode.OK)
                {
                    throw new ApplicationException(resp.StatusDescription);
                }

                using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                {
                    return sr.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.Message);
            }
        }
    }
}
