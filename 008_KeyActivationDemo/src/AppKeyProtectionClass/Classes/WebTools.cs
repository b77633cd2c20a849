using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using KeyActivationDemo;

namespace AppKeyProtectionClass.Classes
{
    /// <summary>
    /// Requests to the activation server at AppProperties.PHPLocation.
    /// </summary>
    public static class WebTools
    {
        public static string ReadFile(int Command)
        {
            return ReadFile(Command, new List<TowStrings>());
        }

        /// <summary>
        /// Adds the command (c) to Lst and posts the whole list; returns the answer, or "" when
        /// the server can't be reached.
        /// </summary>
        public static string ReadFile(int Command, List<TowStrings> Lst)
        {
            Lst.Add(new TowStrings("c", Command.ToString()));
            StringBuilder data = new StringBuilder();
            foreach (TowStrings i in Lst)
            {
                if (data.Length > 0)
                    data.Append('&');
                data.Append(Uri.EscapeDataString(i.Value1.CString())).Append('=').Append(Uri.EscapeDataString(i.Value2.CString()));
            }
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.Encoding = Encoding.UTF8;
                    wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    return wc.UploadString(AppProperties.PHPLocation, data.ToString());
                }
            }
            catch (WebException)
            {
                return "";
            }
        }
    }
}
