using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace StaticClasses
{
    public static partial class WebAppTools
    {
        /// <summary>
        /// Asks the info/activation web service for item InfoTp, posting the pairs as form fields.
        /// The service address is the "infoweblocation" setting of Settings.txt (lDefaultSettings),
        /// this machine when unset. Returns the reply text, or "" when there is no answer.
        /// </summary>
        public static string GetInfoFromWeb(int InfoTp, List<TowStrings> Lst)
        {
            string url = new lDefaultSettings().GetString("infoweblocation").Trim();
            if (url.Length == 0) url = "http://127.0.0.1/";
            StringBuilder form = new StringBuilder("tp=" + InfoTp);
            if (Lst != null)
                foreach (TowStrings tw in Lst)
                    form.Append("&" + Uri.EscapeDataString(Functions.CString(tw.Value1)) + "=" + Uri.EscapeDataString(Functions.CString(tw.Value2)));
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.Encoding = Encoding.UTF8;
                    wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    return wc.UploadString(url, form.ToString());
                }
            }
            catch (WebException)
            {
                return "";
            }
        }
    }
}
