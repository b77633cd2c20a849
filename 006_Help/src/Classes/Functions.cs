using System.Net;
using System.Xml;

namespace Help.Classes
{
    public static class Functions
    {
        /// <summary>The XML text stored in the resources under Name (Links, Languages).</summary>
        public static XmlDocument GetXmlFile(string Name)
        {
            XmlDocument Doc = new XmlDocument();
            Doc.XmlResolver = null;
            Doc.LoadXml(Properties.Resources.ResourceManager.GetString(Name));
            return Doc;
        }

        /// <summary>
        /// Asks the help server for the page (a HEAD request); true only when it answers 200 OK.
        /// No answer within five seconds, or any error, counts as a missing page.
        /// </summary>
        public static bool IsPageExists(string Url)
        {
            try
            {
                HttpWebRequest Rq = (HttpWebRequest)WebRequest.Create(Url);
                Rq.Method = "HEAD";
                Rq.Timeout = 5000;
                using (HttpWebResponse Rs = (HttpWebResponse)Rq.GetResponse())
                    return Rs.StatusCode == HttpStatusCode.OK;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>True for null, empty or blank text.</summary>
        public static bool NoValue(string Vlu)
        {
            return Vlu == null || Vlu.Trim().Length == 0;
        }
    }
}
