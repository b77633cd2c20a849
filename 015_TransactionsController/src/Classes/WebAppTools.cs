/*
 * Fetches text from a URL over HTTP and converts percent-encoded byte sequences in strings using
 * one shared table of string pairs. ReadFile first rewrites its URL through GetUtfLocFromString,
 * then sends a GET or POST, optionally with a JSON body, and returns the response text.
 * GetUtfLocFromString and GetStringFromUtfLoc walk the same lazily built list from GetArCharCode
 * in opposite directions: one replaces Value2 with Value1, the other replaces Value1 with Value2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using System.Threading;
using System.IO.Compression;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace TransactionsController.Classes
{
    public static class WebAppTools
    {

        #region Char Code
        /// <summary>
        /// Returns the whole response body as one string with newlines flattened to spaces. On any
        /// exception the exception message is returned in place of a body, so callers receive a
        /// string either way.
        /// </summary>
        public static string ReadFile(string URL, bool AsPost, string jsonData)
        {
            try
            {
                // The URL is converted without the number pairs (WithNumbers false), so the last
                // ten table entries are left out of this rewrite.
                URL = GetUtfLocFromString(URL, false);

                // The callback is set on ServicePointManager, so it applies process-wide to later
                // HTTPS requests, not just this one. It accepts a certificate only when there are
                // no SSL policy errors.
                System.Net.ServicePointManager.ServerCertificateValidationCallback =
                     new System.Net.Security.RemoteCertificateValidationCallback(
                        delegate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == SslPolicyErrors.None; }
                     );

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(URL);

                if (AsPost)
                    request.Method = "POST";
                else
                    request.Method = "GET";

                // A non-empty jsonData forces POST even when AsPost is false, so AsPost only
                // decides the method for requests without a body.
                if (!Functions.NoValue(jsonData))
                {
                    request.Method = "POST";
                    request.ContentType = "application/json";
                    // Content length is the character count, which matches the byte count because
                    // the body is written with ASCII encoding, one byte per character.
                    request.ContentLength = jsonData.Length;

                    StreamWriter reqStream = new StreamWriter(request.GetRequestStream(), Encoding.ASCII);
                    reqStream.Write(jsonData);
                    reqStream.Close();
                }

                WebResponse response = request.GetResponse();

                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                string result = sr.ReadToEnd();
                // Only '\n' is replaced, so any '\r' characters stay in the result.
                result = result.Replace('\n', ' ');
                sr.Close();
                response.Close();

                // Every successful call blocks the calling thread for one second before returning;
                // the exception path returns at once.
                System.Threading.Thread.Sleep(1000);
                return result;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Walks the table in list order and replaces each Value2 with its Value1. For the first 32
        /// entries this drops the leading '%'. For example, "x%D8%A7y" becomes "xD8%A7y".
        /// </summary>
        public static string GetUtfLocFromString(string OTx, bool WithNumbers)
        {
            foreach (TowStringsValue Utf8Char in GetArCharCode)
            {


                // With WithNumbers false, the ten entries whose Value2 is listed below are skipped
                // and never replaced.
                if (!WithNumbers)
                {
                    switch (Utf8Char.Value2)
                    {
                        case "%D9%A0": { continue; }
                        case "%D9%A1": { continue; }
                        case "%D9%A2": { continue; }
                        case "%D9%A3": { continue; }
                        case "%D9%A4": { continue; }
                        case "%D9%A5": { continue; }
                        case "%D9%A6": { continue; }
                        case "%D9%A7": { continue; }
                        case "%D9%A8": { continue; }
                        case "%D9%A9": { continue; }
                    }
                }
                OTx = OTx.Replace(Utf8Char.Value2, Utf8Char.Value1);
            }
            return OTx;
        }
        /// <summary>
        /// Returns the input unchanged unless it contains the given host and path text. A null
        /// input throws at IndexOf.
        /// </summary>
        public static string GetStringFromUtfLoc(string OTx)
        {
            if (OTx.IndexOf("trackingslist.blob.core.windows.net/hib") < 0)
                return OTx;

            // Removes every literal backslash-u pair before the table is applied. The pairs are
            // then mapped from Value1 back to Value2, so "D8%A7" becomes "%D8%A7".
            OTx = OTx.Replace(@"\u", "");
            foreach (TowStringsValue Utf8Char in GetArCharCode)
                OTx = OTx.Replace(Utf8Char.Value1, Utf8Char.Value2);
            return OTx;
        }

        private static List<TowStringsValue> _ArCharCode;
        public static List<TowStringsValue> GetArCharCode
        {
            get
            {
                // The list is built once on first access and cached. Later calls return the same
                // instance, so any change a caller makes to it affects every later conversion in
                // both directions.
                if (_ArCharCode == null)
                {
                    _ArCharCode = new List<TowStringsValue>();
                    _ArCharCode.Add(new TowStringsValue("D8%A7", "%D8%A7"));
                    _ArCharCode.Add(new TowStringsValue("D8%A8", "%D8%A8"));
                    _ArCharCode.Add(new TowStringsValue("D8%A9", "%D8%A9"));
                    _ArCharCode.Add(new TowStringsValue("D8%AA", "%D8%AA"));
                    _ArCharCode.Add(new TowStringsValue("D8%AB", "%D8%AB"));
                    _ArCharCode.Add(new TowStringsValue("D8%AC", "%D8%AC"));
                    _ArCharCode.Add(new TowStringsValue("D8%AD", "%D8%AD"));
                    _ArCharCode.Add(new TowStringsValue("D8%2C", "%D8%2C"));
                    _ArCharCode.Add(new TowStringsValue("D8%AE", "%D8%AE"));
                    _ArCharCode.Add(new TowStringsValue("D8%AF", "%D8%AF"));
                    _ArCharCode.Add(new TowStringsValue("D8%B0", "%D8%B0"));
                    _ArCharCode.Add(new TowStringsValue("D8%B1", "%D8%B1"));
                    _ArCharCode.Add(new TowStringsValue("D8%2A", "%D8%2A"));
                    _ArCharCode.Add(new TowStringsValue("D8%B2", "%D8%B2"));
                    _ArCharCode.Add(new TowStringsValue("D8%B3", "%D8%B3"));
                    _ArCharCode.Add(new TowStringsValue("D8%B4", "%D8%B4"));
                    _ArCharCode.Add(new TowStringsValue("D8%B5", "%D8%B5"));
                    _ArCharCode.Add(new TowStringsValue("D8%B6", "%D8%B6"));
                    _ArCharCode.Add(new TowStringsValue("D8%B7", "%D8%B7"));
                    _ArCharCode.Add(new TowStringsValue("D8%B8", "%D8%B8"));
                    _ArCharCode.Add(new TowStringsValue("D8%B9", "%D8%B9"));
                    _ArCharCode.Add(new TowStringsValue("D8%BA", "%D8%BA"));
                    _ArCharCode.Add(new TowStringsValue("D9%81", "%D9%81"));
                    _ArCharCode.Add(new TowStringsValue("D9%82", "%D9%82"));
                    _ArCharCode.Add(new TowStringsValue("D9%83", "%D9%83"));
                    _ArCharCode.Add(new TowStringsValue("D9%84", "%D9%84"));
                    _ArCharCode.Add(new TowStringsValue("D9%85", "%D9%85"));
                    _ArCharCode.Add(new TowStringsValue("D9%86", "%D9%86"));
                    _ArCharCode.Add(new TowStringsValue("D9%87", "%D9%87"));
                    _ArCharCode.Add(new TowStringsValue("D9%88", "%D9%88"));
                    _ArCharCode.Add(new TowStringsValue("D9%89", "%D9%89"));
                    _ArCharCode.Add(new TowStringsValue("D9%8A", "%D9%8A"));
                    _ArCharCode.Add(new TowStringsValue("%D9%A0", "%D9%A0"));
                    _ArCharCode.Add(new TowStringsValue("%D9%A1", "%D9%A1"));
                    _ArCharCode.Add(new TowStringsValue("%D9%A2", "%D9%A2"));
                    _ArCharCode.Add(new TowStringsValue("%D9%A3", "%D9%A3"));
                    _ArCharCode.Add(new TowStringsValue("%D9%A4", "%D9%A4"));
                    _ArCharCode.Add(new TowStringsValue("%D9%A5", "%D9%A5"));
                    _ArCharCode.Add(new TowStringsValue("%D9%A6", "%D9%A6"));
                    _ArCharCode.Add(new TowStringsValue("%D9%A7", "%D9%A7"));
                    _ArCharCode.Add(new TowStringsValue("%D9%A8", "%D9%A8"));
                    _ArCharCode.Add(new TowStringsValue("%D9%A9", "%D9%A9"));
                }
                return _ArCharCode;
            }
        }
        
        #endregion

    }
}
