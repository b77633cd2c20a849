/*
 * Reads image files into byte arrays and turns byte arrays back into images or checks that they
 * parse as images, so pictures can be kept as binary data. Each method opens and closes its own
 * stream, and none keeps state between calls.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;

using System.IO;

namespace Dalratra.Classes
{
    public class DBImage
    {
        public static byte[] ReadImage(string fileName)
        {
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);

            byte[] ImgBuffer = new byte[fs.Length];

            // A single Read call is made; if it returns fewer bytes than the file length, the
            // method gives null rather than a partial buffer.
            int bytesRead = fs.Read(ImgBuffer, 0, ImgBuffer.Length);

            if (bytesRead == fs.Length)
            {
                fs.Close();
                return ImgBuffer;
            }

            fs.Close();
            return null;
        }

        public static Image BufferToImage(byte[] buffer)
        {
            if (buffer == null || buffer.Length == 0)
            {
                return null;
            }

            MemoryStream ms = null;

            try
            {
                ms = new MemoryStream(buffer);
                Image img;
                using (Image src = Image.FromStream(ms))
                {
                    // Copying into a new Bitmap lets the memory stream be closed, since an Image
                    // made by FromStream needs its stream kept open for its lifetime.
                    img = new Bitmap(src);
                }
                ms.Close();
                return img;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message);
                ms.Close();
                return null;
            }
        }

        public static bool IsValidImage(byte[] buffer)
        {
            try
            {
                MemoryStream ms = new MemoryStream(buffer);
                Image.FromStream(ms);
                ms.Close();
                return true;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message);
                return false;
            }
        }
    }
}
