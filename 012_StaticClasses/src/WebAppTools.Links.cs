using System;
using System.Diagnostics;
using System.Net;
using System.Text;

namespace StaticClasses
{
    public static partial class WebAppTools
    {
        /// <summary>
        /// Calls a web link and returns the reply text ("" when there is no answer). With AsPost the
        /// link's query part is posted as form fields to the address before the '?'.
        /// </summary>
        public static string ExecuteWebLink(string Lnk, bool AsPost)
        {
            if (string.IsNullOrEmpty(Lnk)) return "";
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.Encoding = Encoding.UTF8;
                    int q = Lnk.IndexOf('?');
                    if (!AsPost || q < 0) return wc.DownloadString(Lnk);
                    wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    return wc.UploadString(Lnk.Substring(0, q), Lnk.Substring(q + 1));
                }
            }
            catch (WebException) { return ""; }
            catch (UriFormatException) { return ""; }
        }

        /// <summary>Opens a link in the computer's browser.</summary>
        public static void OpenBrowser(string Url)
        {
            if (string.IsNullOrEmpty(Url)) return;
            try { Process.Start(Url); }
            catch (Exception) { }
        }
    }
}
