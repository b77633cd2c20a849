using System.Drawing;
using ZXing;
using ZXing.Common;

namespace Dalratra.Classes.Barcode.BarcodeLib
{
    /// <summary>Kinds of barcode a card or a label prints; the number saved in a design is the position in this list.</summary>
    public enum TYPE
    {
        UNSPECIFIED,
        CODE128,
        CODE39,
        CODE93,
        EAN13,
        EAN8,
        UPCA,
        UPCE,
        ITF14,
        Codabar,
        QRCode
    }

    /// <summary>Draws barcodes for the cards and labels (the drawing is ZXing.Net's).</summary>
    public static class Barcode
    {
        public static Image DoEncode(TYPE Tp, string Data, bool IncludeLabel)
        {
            return DoEncode(Tp, Data, IncludeLabel, 300, 150);
        }

        /// <summary>The barcode of Data in a picture of that size; null when the text cannot be written in that kind.</summary>
        public static Image DoEncode(TYPE Tp, string Data, bool IncludeLabel, int Width, int Height)
        {
            if (string.IsNullOrEmpty(Data)) return null;
            var w = new BarcodeWriter
            {
                Format = Format(Tp),
                Options = new EncodingOptions { Width = Width, Height = Height, PureBarcode = !IncludeLabel, Margin = 2 }
            };
            try { return w.Write(Data); }
            catch (System.ArgumentException) { return null; }
        }

        private static BarcodeFormat Format(TYPE Tp)
        {
            switch (Tp)
            {
                case TYPE.CODE39: return BarcodeFormat.CODE_39;
                case TYPE.CODE93: return BarcodeFormat.CODE_93;
                case TYPE.EAN13: return BarcodeFormat.EAN_13;
                case TYPE.EAN8: return BarcodeFormat.EAN_8;
                case TYPE.UPCA: return BarcodeFormat.UPC_A;
                case TYPE.UPCE: return BarcodeFormat.UPC_E;
                case TYPE.ITF14: return BarcodeFormat.ITF;
                case TYPE.Codabar: return BarcodeFormat.CODABAR;
                case TYPE.QRCode: return BarcodeFormat.QR_CODE;
                default: return BarcodeFormat.CODE_128;
            }
        }
    }
}
