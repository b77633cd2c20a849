using System;
using System.Text;

namespace PriroRel
{
    /// <summary>
    /// Byte and text helpers of the message frame. Text is UTF-8, cut to the field size and read
    /// up to its first zero byte; numbers are little-endian, as BitConverter writes them.
    /// </summary>
    public static class Functions
    {
        /// <summary>
        /// The text as exactly Len bytes: longer text is cut, shorter is padded with zeros.
        /// </summary>
        public static byte[] StringToByteArray(string Txt, int Len)
        {
            byte[] rt = new byte[Len];
            byte[] db = Encoding.UTF8.GetBytes(CString(Txt));
            Buffer.BlockCopy(db, 0, rt, 0, Math.Min(db.Length, Len));
            return rt;
        }
        //-----------------
        public static byte[] ToBytesArrey(int Vlu)
        {
            return BitConverter.GetBytes(Vlu);
        }
        //-----------------
        public static int ByteArrayToInt(byte[] Db)
        {
            byte[] b = new byte[4];
            Buffer.BlockCopy(Db, 0, b, 0, Math.Min(4, Db.Length));
            return BitConverter.ToInt32(b, 0);
        }
        //-----------------
        /// <summary>
        /// Copies Src into Dest from Start to End (both included), or less when Src is shorter.
        /// </summary>
        public static void CopyBytesArrey(byte[] Dest, byte[] Src, int Start, int End)
        {
            Buffer.BlockCopy(Src, 0, Dest, Start, Math.Min(Src.Length, End - Start + 1));
        }
        //-----------------
        /// <summary>
        /// The bytes from Start to End, both included.
        /// </summary>
        public static byte[] MIDBytes(byte[] Db, int Start, int End)
        {
            byte[] rt = new byte[End - Start + 1];
            Buffer.BlockCopy(Db, Start, rt, 0, rt.Length);
            return rt;
        }
        //-----------------
        public static string BytesToStrings(byte[] Db)
        {
            return BytesToStrings(Db, 0, Db.Length - 1);
        }
        /// <summary>
        /// The text stored from Start to End (both included), ending at the first zero byte.
        /// </summary>
        public static string BytesToStrings(byte[] Db, int Start, int End)
        {
            int last = Array.IndexOf(Db, (byte)0, Start, End - Start + 1);
            if (last < 0) last = End + 1;
            return Encoding.UTF8.GetString(Db, Start, last - Start);
        }
        //-----------------
        /// <summary>
        /// A 1000-byte identity block holding only the given fields.
        /// </summary>
        public static byte[] DefaultInfoToBytes(string _netIP, int _netPrt, byte _appID, string _appDet, string _genStart)
        {
            lClientInfo inf = new lClientInfo();
            inf[lMessageInfoType.Client_Network_IP] = _netIP;
            inf[lMessageInfoType.Client_Port] = _netPrt.ToString();
            inf[lMessageInfoType.Application_ID] = _appID.ToString();
            inf[lMessageInfoType.Application_Info] = _appDet;
            inf[lMessageInfoType.General_Start] = _genStart;
            return inf.ToBytesArray();
        }
        //-----------------
        public static bool NoValue(object Vlu)
        {
            return StaticClasses.Functions.NoValue(Vlu);
        }
        public static string CString(object Vlu)
        {
            return StaticClasses.Functions.CString(Vlu);
        }
        //-----------------
        /// <summary>
        /// Each character shifted by the matching character of Key, written as numbers joined by
        /// ','.
        /// </summary>
        public static string QuickEncrypt(string Txt, string Key)
        {
            Txt = CString(Txt);
            Key = CString(Key);
            StringBuilder rt = new StringBuilder();
            for (int i = 0; i < Txt.Length; i++)
            {
                if (i > 0) rt.Append(',');
                rt.Append(Txt[i] + (Key.Length > 0 ? Key[i % Key.Length] : 0));
            }
            return rt.ToString();
        }
        /// <summary>
        /// Reverses QuickEncrypt. A number that gives no character with this Key (as happens with
        /// another Key) gives '\0'. Empty text (what QuickEncrypt makes of "") gives "".
        /// </summary>
        public static string QuickDeEncrypt(string Txt, string Key)
        {
            Key = CString(Key);
            StringBuilder rt = new StringBuilder();
            if (CString(Txt).Length == 0) return "";
            string[] nums = CString(Txt).Split(',');
            for (int i = 0; i < nums.Length; i++)
            {
                int v;
                if (!int.TryParse(nums[i], out v)) v = 0;
                v -= Key.Length > 0 ? Key[i % Key.Length] : 0;
                rt.Append(v > 0 && v <= char.MaxValue ? (char)v : '\0');
            }
            return rt.ToString();
        }
    }
}
