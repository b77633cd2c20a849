// The iris camera helper library (TestIris.ForIris), absent from the repo: the members 016 calls,
// written from its callers (camera codes, raw-frame conversion, joining the two eye images, the
// stored template pair).
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace TestIris.ForIris
{
    public enum CamMode { Enroll = 1 }
    public enum CamRange { }
    public enum CamStatus { }
    public enum CamLed { }

    /// <summary>A stored pair of iris templates (left, right) and the record they belong to.</summary>
    public class IrisTemp
    {
        public byte[] IL;
        public byte[] IR;
        public string Name;

        public IrisTemp(byte[] il, byte[] ir, string name)
        {
            IL = il;
            IR = ir;
            Name = name;
        }
    }

    public static class IrisImageConvert
    {
        /// <summary>Turns a raw 8-bit grey frame (one byte a pixel, rows top to bottom) into a bitmap.</summary>
        public static Image Raw8BitByteArrayToImage(byte[] raw, int width, int height)
        {
            var bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            var row = new byte[data.Stride];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int i = y * width + x;
                    byte g = i < raw.Length ? raw[i] : (byte)0;
                    row[x * 3] = row[x * 3 + 1] = row[x * 3 + 2] = g;
                }
                Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, data.Stride);
            }
            bmp.UnlockBits(data);
            return bmp;
        }
    }

    public static class ToolsForIris
    {
        /// <summary>Puts the two eye images side by side, the first on the left, on one bitmap.</summary>
        public static Image MergeTwoImages(Image first, Image second)
        {
            var bmp = new Bitmap(first.Width + second.Width, System.Math.Max(first.Height, second.Height));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Black);
                g.DrawImage(first, 0, 0, first.Width, first.Height);
                g.DrawImage(second, first.Width, 0, second.Width, second.Height);
            }
            return bmp;
        }
    }
}
