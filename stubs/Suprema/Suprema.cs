// Stands in for the Suprema BioMini SDK (Suprema.UFScanner, UFScannerManager, UFExtractor): no
// scanner is ever found, and no image or template is extracted.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Suprema
{
    public enum UFE_STATUS
    {
        UFE_OK = 0,
        UFE_ERROR = -1
    }

    public class UFScanner { }

    public class UFScannerCaptureEventArgs : EventArgs
    {
        public Bitmap ImageFrame { get; set; }
    }

    public class UFScannerManagerScannerEventArgs : EventArgs { }

    public class UFScannerManager
    {
        public UFScannerManager(Control parent) { }
    }

    public class UFExtractor
    {
        public static UFE_STATUS LoadImageFromBMPBuffer(Bitmap image, ref byte[] rawImage, ref int width, ref int height)
        {
            return UFE_STATUS.UFE_ERROR;
        }

        public static UFE_STATUS GetErrorString(UFE_STATUS status, ref string message)
        {
            message = status == UFE_STATUS.UFE_OK ? "" : "The fingerprint extractor is not available";
            return UFE_STATUS.UFE_OK;
        }

        public UFE_STATUS Extract(byte[] rawImage, int width, int height, int resolution, byte[] template,
            ref int templateSize, ref int enrollQuality)
        {
            templateSize = 0;
            enrollQuality = 0;
            return UFE_STATUS.UFE_ERROR;
        }
    }
}
