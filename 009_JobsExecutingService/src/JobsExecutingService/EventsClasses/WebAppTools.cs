/*
 * Fetches a URL's body as one string by GET or POST and returns an exception's message instead of
 * the body on failure. Each call first installs a process-wide certificate check that accepts a
 * server only when no SSL policy errors were reported.
 */
using System;
using System.Text;
using System.Net;
using System.IO;

using TransactionsController.Classes;

namespace JobsExecutingService.EventsClasses
{
    public static class WebAppTools
    {
        public static string ReadFile(string URL, bool AsPost)
        {
            try
            {
                ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(ValidateServerCertificate);
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(URL);
                if (AsPost)
                    webRequest.Method = "POST";
                else
                    webRequest.Method = "GET";
                string Proy = "";
                string PortPry = "";
                // A proxy is set only when both host and port have a value; the port goes through
                // CDouble and is cast to int.
                if (!Functions.NoValue(Proy) && !Functions.NoValue(PortPry))
                    webRequest.Proxy = new WebProxy(Proy, (int)Functions.CDouble(PortPry));

                WebResponse webResponse = webRequest.GetResponse();
                StreamReader respStreamReader = new StreamReader(webResponse.GetResponseStream(), Encoding.UTF8);

                string respStr = respStreamReader.ReadToEnd();
                // Only line feeds become spaces and carriage returns stay, so "a\r\nb" becomes
                // "a\r b".
                respStr = respStr.Replace('\n', ' ');

                respStreamReader.Close();
                webResponse.Close();
                // Every successful call waits one second after closing the response before it
                // returns.
                System.Threading.Thread.Sleep(1000);
                return respStr;
            }
            catch (Exception Exc)
            {
                // The caller gets a string either way, so an error message and a page body share
                // the same return type.
                return Exc.Message;
            }
        }

        private static bool ValidateServerCertificate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate
        certification, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
    }
}
