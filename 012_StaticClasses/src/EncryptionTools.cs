/*
 * Turns text into '@'-terminated lists of numbers and back, using a shared key string that
 * SetEncryptionCode replaces for every later call. QuickEncryption adds each key character's code
 * and its 1-based position to the matching text character's code, and QuickDecryption subtracts
 * them again, so both calls need the same key and FixedLength flag. Asc, Hex and BytesToShorts are
 * standalone helpers.
 */
using System;

namespace StaticClasses
{
    public static class EncryptionTools
    {
        private static string DefaultEncryptionCode = "EPS";
        
        // Converting Bytes To Shorts
        public static short[] BytesToShorts(byte[] bytes)
        {
            if (bytes == null)
                return null;
            else if(bytes.Length%2!=0)
                return null;
            short[] shorts = new short[bytes.Length / 2];
            Buffer.BlockCopy(bytes, 0, shorts, 0, bytes.Length);
            return shorts;
        }

        public static void SetEncryptionCode(string _newCode)
        {
            DefaultEncryptionCode = _newCode;
        }
        #region Alternative To Built_In Encryption Functions
        public static long Asc(char Txt)
        {
            return Asc(Txt.ToString());
        }

        /// <summary>
        /// Sums the character codes; Convert.ToInt16 throws OverflowException for a character above
        /// 32767.
        /// </summary>
        public static long Asc(string Txt)
        {
            long Rvl = 0;
            foreach (char Cr in Txt)
            {
                Rvl += Convert.ToInt16(Cr);
            }
            return Rvl;
        }

        public static string Hex(long n)
        {
            return Hex(n, 0);
        }

        /// <summary>
        /// A positive ln pads with zeros, so Hex(255, 4) gives "00FF".
        /// </summary>
        public static string Hex(long n, int ln)
        {
            if (ln > 0)
                return n.ToString("X" + ln.ToString());
            else
                return n.ToString("X");
        }
        #endregion
        #region Encryption Functions
        public static string QuickEncryption(string Txt)
        {
            return QuickEncryption(Txt, false);
        }

        public static string QuickEncryption(string Txt, bool FixedLength)
        {
            string Rvl = "";
            string EncTxt = DefaultEncryptionCode;
            // The key doubles with a space between until it covers the text: "EPS" becomes "EPS
            // EPS".
            while(EncTxt.Length < Txt.Length)
            {
                EncTxt += " " + EncTxt;
            }
            if (FixedLength && EncTxt.Length > Txt.Length)
                EncTxt = EncTxt.Substring(0, Txt.Length);
            long Cc = 0;
            long ln = EncTxt.Length;
            // With key "EPS" and text "Hi": 69+1+72=142, 80+2+105=187, 83+3=86, giving
            // "142@187@86@".
            for (int cn = 0; cn < ln; cn++)
            {
                Cc = Asc(EncTxt[cn].ToString()) + cn + 1;
                if (cn < Txt.Length)
                    Cc += Asc(Txt[cn].ToString());
                Rvl += Cc.ToString() + "@";
            }
            return Rvl;
        }

        /// <summary>
        /// Weights each character by a running value that starts at the string's code sum. For
        /// example, "AB" gives 65*131 + 66*132 = 17227.
        /// </summary>
        public static long PersonaliAscii(string Txt)
        {
            long Rst = 0;
            long Passvalue = Asc(Txt);
            foreach (char Cr in Txt)
            {
                Rst += Asc(Cr) * Passvalue;
                Passvalue++;
            }
            return Rst;
        }

        public static string QuickDecryption(string Txt)
        {
            return QuickDecryption(Txt, false);
        }

        public static string QuickDecryption(string Txt, bool FixedLength)
        {
            string Passcode = DefaultEncryptionCode;
            string[] Dssrr = StatementsTools.SplitByChar(Txt, '@');
            while (Passcode.Length < Dssrr.Length)
            {
                Passcode += " " + Passcode;
            }
            if (FixedLength && Passcode.Length > Dssrr.Length)
                Passcode = Passcode.Substring(0, Dssrr.Length);
            string Rvl = "";
            long Gg = 0;
            long Pss = 0;
            long Cn = 0;
            long Lp = 1;
            foreach (string Me in Dssrr)
            {
                Gg = Functions.CInt(Me);
                Pss = Asc(Passcode[(int)Cn]);
                Gg -= (Lp + Pss);
                // Key-only entries such as 86 reduce to 0 and add no character.
                if (Gg > 0)
                   Rvl += Convert.ToChar((ushort)Gg);
                Cn++;
                Lp++;
            }
            return Rvl;
        }
        #endregion
    }
}
