/*
 * Turns a list of password strings into a byte key and uses it to encrypt or decrypt whole files.
 * Each password is trimmed and reduced to characters with code 255 or less, then GetPassword sums
 * their codes column by column into the key. CryptData multiplies each data byte by the next key
 * byte, cycling through the key, and writes the 16-bit product as two bytes whose order flips on
 * every other byte. DeCryptData reads the pairs back, undoes the flip and divides, so output is
 * twice the input size and only the same password list restores the data.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace StaticClasses
{
    public class CryptFileClass
    {
        #region Filter Passwords Sequence
        /// <summary>
        /// Null entries become empty strings rather than being dropped, so every password keeps its
        /// position, which GetPassword uses as an offset.
        /// </summary>
        private string[] FilterPasswords(string[] PassSeq)
        {
            List<string> Rst = new List<string>();
            foreach (string ST in PassSeq)
            {
                Rst.Add(RemovePunctuations(ST));
            }
            return Rst.ToArray();
        }

        private string RemovePunctuations(string InTxt)
        {
            InTxt = InTxt?.Trim();
            if (InTxt == null)
                return string.Empty;
            var newText = new System.Text.StringBuilder(InTxt.Length);
            foreach (char CHH in InTxt)
            {
                // Keeps every character with code up to 255, punctuation included, which keeps
                // Convert.ToByte in GetPassword from overflowing.
                if (CHH <= 255)
                {
                    newText.Append(CHH);
                }
            }
            return newText.ToString();
        }
        #endregion

        #region Encryption And Decryption Functions
        public bool EncryptAndSaveFile(string Lc, string[] pss, string toLc)
        {
            #region If File Not Found
            byte[] fLd = FileTools.LoadFileBytes(Lc);
            if (fLd == null)
                return false;
            #endregion
            // The key is rebuilt from the passwords on every call, so DecryptAndSaveFile needs the
            // identical list in the same order.
            byte[] pssd = GetPassword(FilterPasswords(pss));
            byte[] td = CryptData(fLd, pssd);
            FileTools.SaveToFile(toLc, td);
            return true;
        }

        public bool DecryptAndSaveFile(string Lc, string[] pss, string toLc)
        {
            #region If File Not Found
            byte[] fLd = FileTools.LoadFileBytes(Lc);
            if (fLd == null)
                return false;
            #endregion
            byte[] pssd = GetPassword(FilterPasswords(pss));
            byte[] td = DeCryptData(fLd, pssd);
            FileTools.SaveToFile(toLc, td);
            return true;
        }

        public byte[] CryptData(byte[] Db, byte[] pss)
        {
            #region Variable Definitions
            // An empty key makes the first pss[n] index throw, while empty data returns an empty
            // array.
            int ls = pss.Length;
            int n = 0;
            List<byte> rst = new List<byte>();
            UInt16 c = 0;
            Boolean Inv = false;
            #endregion
            foreach (byte b in Db)
            {
                if (n >= ls)
                    n = 0;
                c = b;
                // A byte times a key byte is at most 255 * 255 = 65025, so the product fits in 16
                // bits. Example: data byte 200 with key byte 3 gives 600 (0x0258), stored as 0x58,
                // 0x02 on a little-endian machine and reversed at odd positions.
                c *= pss[n];
                byte[] nBt = BitConverter.GetBytes(c);
                if (Inv)
                {
                    rst.Add(nBt[1]);
                    rst.Add(nBt[0]);
                }
                else
                {
                    rst.Add(nBt[0]);
                    rst.Add(nBt[1]);
                }
                Inv = !Inv;
                n++;
            }
            return rst.ToArray();
        }

        public byte[] DeCryptData(byte[] Db, byte[] pss)
        {
            #region Variable Definitions
            int ls = pss.Length;
            int n = 0;
            List<byte> rst = new List<byte>();
            UInt16 c = 0;
            Boolean Inv = false;
            byte[] ck = null;
            #endregion
            // Steps two bytes at a time, so n advances once per original byte and stays aligned
            // with the key index CryptData used; an odd-length input makes Db[i + 1] throw on the
            // last pair.
            for (int i = 0; i < Db.Length; i += 2)
            {
                if (n >= ls)
                    n = 0;
                if (Inv)
                {
                    ck = new byte[] {Db[i + 1], Db[i] };
                }
                else
                {
                    ck = new byte[] { Db[i], Db[i+1] };
                }
                c = BitConverter.ToUInt16(ck, 0);
                // Dividing by the same key byte restores the original, 600 / 3 = 200; keys built
                // by GetPassword contain no zero bytes, so the divisor is never zero for them.
                c /= pss[n];
                rst.Add((byte)c);
                Inv = !Inv;
                n++;
            }
            return rst.ToArray();
        }
        #endregion

        #region Generate Password
        private byte[] GetPassword(string[] SsPs)
        {
            List<Int16> hld = new List<Int16>();
            int DnCn = 0;
            int n = 0;
            foreach (string ST in SsPs)
            {
                if (ST.Length > 0)
                {
                    for (int i = 0; i < ST.Length; i++)
                    {
                        // The k-th password's i-th character lands in slot i + k. Example: {"ab",
                        // "c"} gives slot 0 = 97 and slot 1 = 98 + 99 = 197.
                        n = i + DnCn;
                        while (hld.Count <= n)
                            hld.Add(0);
                        hld[n] += Convert.ToByte(ST[i]);
                    }
                }
                // Counted even for empty passwords, so an empty entry still shifts the ones after
                // it.
                DnCn++;
            }
            List<Byte> Rst = new List<byte>();
            byte[] ck = null;
            foreach (Int16 I16 in hld)
            {
                // Each 16-bit sum is split into its bytes and zero bytes are dropped, so 197
                // yields the single byte 197 and 256 yields only 1; all-empty passwords give an
                // empty key.
                ck = BitConverter.GetBytes(I16);
                if (ck[0] > 0)
                    Rst.Add(ck[0]);
                if (ck[1] > 0)
                    Rst.Add(ck[1]);
            }

            return Rst.ToArray();
        }
        #endregion
    }
}
