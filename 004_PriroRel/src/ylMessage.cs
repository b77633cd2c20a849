using System;
using Newtonsoft.Json.Linq;

namespace PriroRel
{
    /// <summary>
    /// A message in text form (the JSON of lMessage.ToText), for passing through a web page.
    /// The indexer reads and writes fields as text; DataValue is the payload text.
    /// </summary>
    public class ylMessage
    {
        private lMessage msg;
        //-----------------
        public ylMessage(lCommandType _cmd)
        {
            byte[] infDB = Functions.DefaultInfoToBytes("", 0, GeneralTools.ApplicationID, GeneralTools.ApplicationInfo, "");
            msg = new lMessage(new byte[4000], infDB, lValueType.Text, (byte)_cmd, "");
        }
        //-----------------
        public ylMessage(string _json)
        {
            msg = new lMessage(new byte[5000]);
            foreach (JProperty p in JObject.Parse(_json).Properties())
            {
                lMessageInfoType tp;
                if (Enum.TryParse(p.Name, out tp)) this[tp] = (string)p.Value;
            }
            // Read again, so the getters see the fields just written.
            msg = new lMessage(msg.DataArray);
        }
        //-----------------
        public int CommandID { get { return msg.CommandID; } }
        public string CommandDetails { get { return msg.CommandDetails; } }
        //-----------------
        public string this[lMessageInfoType tp]
        {
            get { return tp == lMessageInfoType.DataValue ? msg.GetMessageText() : Functions.CString(msg[tp]); }
            set { msg[tp] = tp == lMessageInfoType.DataValue ? Functions.StringToByteArray(value, 4000) : value; }
        }
        //-----------------
        public override string ToString()
        {
            return msg.ToText();
        }
    }
}
