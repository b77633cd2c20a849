using System;
using StaticClasses;

namespace PriroRel
{
    /// <summary>
    /// The identity of a sender, read from or written to the first 1000 bytes of a frame in the
    /// GeneralTools.MessageInfoDetails layout. Application_ID is one byte and Client_Port a
    /// 4-byte number; the other fields are text.
    /// </summary>
    public class lClientInfo
    {
        private string[] values = new string[256];
        /// <summary>
        /// The frame this identity was read from: ToBytesArray starts from its first 1000 bytes,
        /// so the value type and command fields that sit among them are kept.
        /// </summary>
        private byte[] frame = null;
        //-----------------
        public lClientInfo()
        {
        }
        //-----------------
        public lClientInfo(byte[] Db)
        {
            frame = Db;
            foreach (Int3Values tbl in GeneralTools.MessageInfoDetails)
            {
                lMessageInfoType tp = (lMessageInfoType)(byte)tbl.Value1;
                switch (tp)
                {
                    case lMessageInfoType.Application_ID:
                        this[tp] = Db[tbl.Value2].ToString();
                        break;
                    case lMessageInfoType.Client_Port:
                        this[tp] = Functions.ByteArrayToInt(Functions.MIDBytes(Db, tbl.Value2, tbl.Value3)).ToString();
                        break;
                    default:
                        this[tp] = Functions.BytesToStrings(Db, tbl.Value2, tbl.Value3);
                        break;
                }
            }
        }
        //-----------------
        public string this[lMessageInfoType tp]
        {
            get { return values[(byte)tp] ?? ""; }
            set { values[(byte)tp] = value; }
        }
        //-----------------
        public lClientInfo Clone()
        {
            lClientInfo rt = new lClientInfo();
            values.CopyTo(rt.values, 0);
            return rt;
        }
        //-----------------
        public byte[] ToBytesArray()
        {
            byte[] rt = new byte[1000];
            if (frame != null) Buffer.BlockCopy(frame, 0, rt, 0, Math.Min(rt.Length, frame.Length));
            foreach (Int3Values tbl in GeneralTools.MessageInfoDetails)
            {
                lMessageInfoType tp = (lMessageInfoType)(byte)tbl.Value1;
                byte[] db;
                switch (tp)
                {
                    case lMessageInfoType.Application_ID:
                        byte id;
                        byte.TryParse(this[tp], out id);
                        db = new byte[] { id };
                        break;
                    case lMessageInfoType.Client_Port:
                        int prt;
                        int.TryParse(this[tp], out prt);
                        db = Functions.ToBytesArrey(prt);
                        break;
                    default:
                        db = Functions.StringToByteArray(this[tp], tbl.Value3 - tbl.Value2);
                        break;
                }
                Functions.CopyBytesArrey(rt, db, tbl.Value2, tbl.Value3);
            }
            return rt;
        }
    }
}
