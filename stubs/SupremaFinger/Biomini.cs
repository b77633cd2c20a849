// Stands in for the BioMini wrapper library (SupremaFinger.Biomini): no scanner is ever found, so
// nothing is read and no template is compared.
using System.Drawing;

namespace SupremaFinger
{
    public class Biomini
    {
        public enum VerifyFingerResult
        {
            MATCHED,
            NOT_MATCHED,
            EXTRACTOR_ERROR
        }

        public class ReadFingerResult
        {
            public byte[] FingerTemplate { get; set; }
            public Image FingerImage { get; set; }
        }

        /// <summary>Returns null: there is no scanner to read from.</summary>
        public ReadFingerResult ReadFinger() { return null; }

        public VerifyFingerResult VerifyFinger(byte[] template1, byte[] template2)
        {
            return VerifyFingerResult.EXTRACTOR_ERROR;
        }
    }
}
