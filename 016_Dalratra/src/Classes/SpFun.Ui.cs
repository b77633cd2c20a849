/*
 * Static helpers that wrap WinForms message and input dialogs, control lookups, colour and font
 * conversion, image encoding and file access for the rest of the program. Message text passes
 * through CString and then ProgramLanguage.Term before it is shown, and the right-to-left setting
 * of ProgramLanguage picks the box's reading order. Every InpuBox overload hands its defaults down
 * a chain that ends in one FrmInputBox.ShowMe call. Images move between Image, byte arrays,
 * base-64 text and SQL hex literals. BrowseFile and GetSaveLocation serve the image and typed
 * helpers. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using StaticClasses;
using Dalratra.Forms.Tools.Messages;
using MsgValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Classes
{
    /// <summary>SpFun members for messages, input boxes, controls of a screen, colours, images and files.</summary>
    public static partial class SpFun
    {
        #region Messages
        /// <summary>
        /// Shows the text with OK only and discards the result.
        /// </summary>
        public static void MsgBox(this string Msg)
        {
            MsgBox(Msg, MyMessageBoxStyle.OKOnly);
        }

        /// <summary>Shows a translated message; YesNo answers Ok for yes and Cancel for no.</summary>
        public static MyMessageBoxResult MsgBox(this string Msg, MyMessageBoxStyle Style)
        {
            // A right-to-left language gets RTL reading and right alignment; 0 means no extra
            // options.
            MessageBoxOptions op = ProgramLanguage.IsRightToLeft ? MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign : 0;
            // Any style other than YesNo or OKCancel gets a single OK button.
            MessageBoxButtons bt = Style == MyMessageBoxStyle.YesNo ? MessageBoxButtons.YesNo :
                Style == MyMessageBoxStyle.OKCancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            DialogResult r = MessageBox.Show(ProgramLanguage.Term(CString(Msg)), ProgramProperties.ProgamName, bt,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, op);
            // Yes and OK both map to Ok; No, Cancel or closing the box map to Cancel.
            return r == DialogResult.Yes || r == DialogResult.OK ? MyMessageBoxResult.Ok : MyMessageBoxResult.Cancel;
        }

        /// <summary>A message with a second line of details.</summary>
        public static void MsgBox(this string Msg, string Details)
        {
            MsgBox(ProgramLanguage.Term(CString(Msg)) + Environment.NewLine + ProgramLanguage.Term(CString(Details)));
        }

        /// <summary>A yes/no question; true for yes.</summary>
        public static bool BooleanMessege(this string Msg)
        {
            return MsgBox(Msg, MyMessageBoxStyle.YesNo) == MyMessageBoxResult.Ok;
        }

        public static bool BooleanMessegeYesNo(string Msg)
        {
            return BooleanMessege(Msg);
        }

        public static bool BooleanMessegeYesNo(string Msg, string Details)
        {
            // Only Msg is translated here; the joined text then goes through MsgBox, which passes
            // the whole of it to ProgramLanguage.Term.
            return BooleanMessege(ProgramLanguage.Term(CString(Msg)) + Environment.NewLine + Details);
        }

        public static StringAndBool InpuBox(string Msg)
        {
            return InpuBox(Msg, "", "");
        }

        public static StringAndBool InpuBox(this string Msg, string Title)
        {
            return InpuBox(Msg, Title, "");
        }

        /// <summary>Asks for a text; BoolValue is false when the box is cancelled.</summary>
        public static StringAndBool InpuBox(this string Msg, string Title, string DefValue)
        {
            return InpuBox(Msg, Title, DefValue, MsgValueType.String);
        }

        public static StringAndBool InpuBox(string Msg, string Title, string DefValue, MsgValueType Tp)
        {
            return InpuBox(Msg, Title, DefValue, Tp, false);
        }

        public static StringAndBool InpuBox(string Msg, string Title, string DefValue, MsgValueType Tp, bool AllowNull)
        {
            // All InpuBox overloads end here or in the two below; the form is disposed once ShowMe
            // has returned its StringAndBool.
            using (var f = new FrmInputBox())
                return f.ShowMe(Msg, Title, DefValue, Tp, AllowNull);
        }

        public static StringAndBool InpuBox(string Msg, string Title, string DefValue, MsgValueType Tp, bool AllowNull, bool PassChar)
        {
            using (var f = new FrmInputBox())
                return f.ShowMe(Msg, Title, DefValue, Tp, AllowNull, null, PassChar);
        }

        public static StringAndBool InpuBox(string Msg, string Title, string DefValue, MsgValueType Tp, List<StringAndObject> Lst)
        {
            using (var f = new FrmInputBox())
                return f.ShowMe(Msg, Title, DefValue, Tp, false, Lst);
        }

        /// <summary>Asks for a number (the old value shown); BoolValue is false when cancelled.</summary>
        public static StringAndBool InputNumberBox(string Msg, double OldValue)
        {
            // Title is empty and AllowNull false, as in the five-argument chain.
            return InpuBox(Msg, "", OldValue.ToString(EnglishDigit), MsgValueType.Number);
        }
        #endregion

        #region Controls of a screen
        /// <summary>The control of that name inside Parent (at any depth); null when there is none.</summary>
        public static Control FindControl(this string Name, Control Parent)
        {
            // ControlCollection.Find throws on a null or empty key, so these cases return null
            // first.
            if (Parent == null || NoText(Name)) return null;
            // Searches all nested children and takes the first match in Find's order.
            Control[] f = Parent.Controls.Find(Name, true);
            return f.Length > 0 ? f[0] : null;
        }

        public static Control FindControl(this string Name, Control Parent, bool Deep)
        {
            if (Deep) return FindControl(Name, Parent);
            // The shallow search looks at direct children only and compares names with ==, an
            // exact case-sensitive match.
            return Parent == null ? null : Parent.Controls.Cast<Control>().FirstOrDefault(c => c.Name == Name);
        }

        public static Control FindControlBySaveInField(this string Field, Control Parent)
        {
            return Forms.DataEntry.Custumize.Tools.StatementsTools.FindControlBySaveInField(Field, Parent);
        }

        public static Control FindParentByType(Control Cr, Type Tp)
        {
            // Starts at the parent, so Cr itself never matches even when it is of type Tp; a null
            // Cr gives null.
            for (Control p = Cr == null ? null : Cr.Parent; p != null; p = p.Parent)
                if (Tp.IsInstanceOfType(p)) return p;
            return null;
        }

        /// <summary>Whether the control's screen reads right to left.</summary>
        public static bool IsMadRight(this Control Cr)
        {
            // Starts with Cr itself and stops at the first control whose RightToLeft is not
            // Inherit; a form set to No under an RTL language gives false.
            for (Control c = Cr; c != null; c = c.Parent)
                if (c.RightToLeft != RightToLeft.Inherit) return c.RightToLeft == RightToLeft.Yes;
            // Reached only when every control up the chain inherits, so the language decides.
            return ProgramLanguage.IsRightToLeft;
        }

        /// <summary>The form as a picture.</summary>
        public static Bitmap DrawToImage(Control Frm)
        {
            // Bitmap throws on a zero width or height, so each side is at least 1 pixel.
            var b = new Bitmap(Math.Max(1, Frm.Width), Math.Max(1, Frm.Height));
            Frm.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
            return b;
        }
        #endregion

        #region Colours and fonts
        /// <summary>A colour as hex text in the order of HTML (RRGGBB).</summary>
        public static string HexBGR(Color Cl)
        {
            // Alpha is dropped and each channel gives two upper-case hex digits;
            // Color.FromArgb(255, 128, 0) gives "FF8000".
            return Cl.R.ToString("X2") + Cl.G.ToString("X2") + Cl.B.ToString("X2");
        }

        /// <summary>A colour as the number Office reads (red in the low byte).</summary>
        public static int RGB(byte R, byte G, byte B)
        {
            // R=255, G=128, B=0 gives 255 + (128 << 8) = 33023, hex 0080FF, with red in the low
            // byte.
            return R | (G << 8) | (B << 16);
        }

        public static int BGR(byte R, byte G, byte B)
        {
            return RGB(R, G, B);
        }

        /// <summary>A saved colour (its ARGB number or its name) as a colour; Empty when none.</summary>
        public static Color CColor(this object Vlu)
        {
            // Checked in order: a Color as is, empty text, an ARGB number (-16777216 is opaque
            // black), then a colour name.
            if (Vlu is Color) return (Color)Vlu;
            if (NoText(Vlu)) return Color.Empty;
            if (IsNumber(Vlu)) return Color.FromArgb(CInt(Vlu));
            // An unknown name gives a colour whose ARGB is 0, which NoColor then counts as no
            // colour.
            return Color.FromName(CString(Vlu));
        }

        public static bool NoColor(Color Cl)
        {
            // Fully transparent colours count as none, so IfNullColor replaces them as well as
            // Empty.
            return Cl.IsEmpty || Cl.A == 0;
        }

        public static int GetColorValue(Color Cl)
        {
            // The ARGB number that CColor's number branch reads back.
            return Cl.ToArgb();
        }

        public static Color IfNullColor(this Color Cl, Color Other)
        {
            return NoColor(Cl) ? Other : Cl;
        }

        public static Font IfNullFont(this Font Fnt, Font Other)
        {
            return Fnt ?? Other;
        }

        /// <summary>A font built from saved settings; the default font when no name nor size is saved.</summary>
        public static Font GetSpGetFont(Font Current, Font Default, string Name, float Size, bool Bold, bool Italic, bool Underline)
        {
            // With no saved name or size the current font is kept, or Default when Current is
            // null.
            if (NoText(Name) && Size <= 0) return Current ?? Default;
            FontStyle st = (Bold ? FontStyle.Bold : 0) | (Italic ? FontStyle.Italic : 0) | (Underline ? FontStyle.Underline : 0);
            // A missing name takes Default's family and a size of 0 or less takes Default's size,
            // so Name "", Size 12 and Bold gives Default's family at 12 points bold; Default must
            // not be null here.
            return new Font(NoText(Name) ? Default.FontFamily.Name : Name, Size > 0 ? Size : Default.Size, st);
        }
        #endregion

        #region Images
        /// <summary>A saved picture (bytes, base-64 text or an image) as an image; null when none.</summary>
        public static Image CImage(this object Vlu)
        {
            // An Image is returned as the same instance, not a copy.
            if (Vlu is Image) return (Image)Vlu;
            byte[] b = Vlu as byte[];
            // Text that is not valid base-64 gives null; any other object type leaves b null.
            if (b == null && Vlu is string && !NoText(Vlu))
                try { b = Convert.FromBase64String((string)Vlu); } catch (FormatException) { return null; }
            if (b == null || b.Length == 0) return null;
            // The stream stays open because Image.FromStream needs it for the image's lifetime;
            // bytes that are not an image raise ArgumentException and give null.
            try { return Image.FromStream(new MemoryStream(b)); }
            catch (ArgumentException) { return null; }
        }

        public static Image AsImage(this object Vlu)
        {
            return CImage(Vlu);
        }

        /// <summary>The image's bytes (PNG); Compress saves it as JPEG.</summary>
        public static byte[] ImageToBytes(Image Img, bool Compress)
        {
            if (Img == null) return null;
            using (var ms = new MemoryStream())
            {
                // Copying to a Bitmap lets any Image type be saved; PNG keeps transparency, while
                // JPEG is lossy and has no alpha.
                new Bitmap(Img).Save(ms, Compress ? ImageFormat.Jpeg : ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>Bytes as a data URL of a picture ("data:image;base64,...").</summary>
        public static string BytesToString(byte[] Bytes)
        {
            // The MIME type has no subtype, only "image".
            return Bytes == null ? "" : "data:image;base64," + Convert.ToBase64String(Bytes);
        }

        public static string BytesToBaseString(byte[] Bytes)
        {
            return Bytes == null ? "" : Convert.ToBase64String(Bytes);
        }

        /// <summary>Bytes as an SQL binary constant (0x...); NULL when none.</summary>
        public static string ConvertBytesToString(byte[] Bytes)
        {
            // The text NULL lets the result go straight into an SQL statement.
            if (Bytes == null || Bytes.Length == 0) return "NULL";
            // Capacity is two characters for "0x" plus two per byte; bytes 0x1F and 0xA0 give
            // "0x1FA0".
            var sb = new StringBuilder("0x", 2 + Bytes.Length * 2);
            foreach (byte b in Bytes) sb.Append(b.ToString("X2"));
            return sb.ToString();
        }

        public static string ConvertImageToString(this Image Img, bool Compress)
        {
            // A null image gives null bytes and so the text NULL.
            return ConvertBytesToString(ImageToBytes(Img, Compress));
        }

        public static Image GetImageFromLocation(string Location)
        {
            if (!File.Exists(Location)) return null;
            // Reading all bytes first leaves the file unlocked, as Image.FromFile would keep it
            // open.
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(Location)));
        }

        public static Bitmap ImageFromColor(Color Cl, int Width, int Height)
        {
            var b = new Bitmap(Width, Height);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Cl);
                // Width - 1 and Height - 1 keep the border inside the bitmap, because
                // DrawRectangle draws one pixel wider and taller than its size.
                g.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
            }
            return b;
        }

        public static Bitmap GetImageFromColor(Color Cl)
        {
            return ImageFromColor(Cl, 16, 16);
        }

        /// <summary>The image with the pixels of the area painted in the colour, keeping their transparency.</summary>
        public static Bitmap ReplaceColor(Bitmap Img, Color Cl, Rectangle Area)
        {
            // Works on a copy, so Img is left unchanged.
            var b = new Bitmap(Img);
            // Clips the area to the image so GetPixel never goes out of range; an area wholly
            // outside paints nothing.
            Area.Intersect(new Rectangle(Point.Empty, b.Size));
            for (int x = Area.Left; x < Area.Right; x++)
                for (int y = Area.Top; y < Area.Bottom; y++)
                {
                    Color p = b.GetPixel(x, y);
                    // Transparent pixels are skipped and each painted pixel keeps its alpha: a
                    // pixel with A=128 becomes 128 with Cl's red, green and blue.
                    if (p.A > 0) b.SetPixel(x, y, Color.FromArgb(p.A, Cl));
                }
            return b;
        }

        /// <summary>The middle of the image cut to the ratio of Width x Height and drawn at that size.</summary>
        public static Image CropImage(Image Img, int Width, int Height)
        {
            // A null image or a size under 1 returns the input unchanged.
            if (Img == null || Width < 1 || Height < 1) return Img;
            // The larger scale makes the image cover the whole target; a 200x100 image into 50x50
            // gives r = 0.5, drawn 100x50 at x = -25, so 25 pixels are cut from each side.
            double r = Math.Max((double)Width / Img.Width, (double)Height / Img.Height);
            var b = new Bitmap(Width, Height);
            using (Graphics g = Graphics.FromImage(b))
                g.DrawImage(Img, (int)((Width - Img.Width * r) / 2), (int)((Height - Img.Height * r) / 2), (int)(Img.Width * r), (int)(Img.Height * r));
            return b;
        }

        public static Image ResizeImage(Image Img, Size Sz)
        {
            // Stretches to Sz without keeping the aspect ratio.
            return Img == null ? null : new Bitmap(Img, Sz);
        }

        public static Icon ImageToIcon(Bitmap Img)
        {
            return Icon.FromHandle(Img.GetHicon());
        }

        public static Image BrowseImage()
        {
            // One filter entry in "Description|patterns" form; a cancelled dialog gives "" and so
            // null.
            string f = BrowseFile("Image", new[] { "Image Files|*.png;*.jpg;*.jpeg;*.bmp;*.gif" });
            return NoText(f) ? null : GetImageFromLocation(f);
        }
        #endregion

        #region Files
        /// <summary>The program's folder, with its closing separator.</summary>
        public static string GetFolderLocation()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            // The separator is added only when BaseDirectory lacks it, so callers can append a
            // file name directly.
            return d.EndsWith(Path.DirectorySeparatorChar.ToString()) ? d : d + Path.DirectorySeparatorChar;
        }

        public static string GetDirectoryFromPath(string Location)
        {
            // A null directory, as for a root path, becomes "".
            return Path.GetDirectoryName(CString(Location)) ?? "";
        }

        public static string ReadTextFile(string Location)
        {
            // A missing file gives "", while GetFileBytes below gives null.
            return File.Exists(Location) ? File.ReadAllText(Location) : "";
        }

        public static byte[] GetFileBytes(string Location)
        {
            return File.Exists(Location) ? File.ReadAllBytes(Location) : null;
        }

        public static MemoryStream FileToStream(string Location)
        {
            // Unlike GetFileBytes, a missing file throws here.
            return new MemoryStream(File.ReadAllBytes(Location));
        }

        public static MemoryStream GetStreamFromString(string Txt)
        {
            // UTF-8 both here and in ConvertStreamToString, so the two round-trip text.
            return new MemoryStream(Encoding.UTF8.GetBytes(CString(Txt)));
        }

        public static string ConvertStreamToString(MemoryStream Ms)
        {
            // ToArray takes the whole buffer whatever the stream's Position.
            return Encoding.UTF8.GetString(Ms.ToArray());
        }

        public static bool CopyFile(string Source, string Target, bool Overwrite)
        {
            // Only a missing source returns false; other failures, such as an existing target with
            // Overwrite false, throw from File.Copy.
            if (!File.Exists(Source)) return false;
            File.Copy(Source, Target, Overwrite);
            return true;
        }

        /// <summary>A file the user picks to open; "" when cancelled.</summary>
        public static string BrowseFile(string Title, string[] Filters)
        {
            using (var d = new OpenFileDialog())
            {
                d.Title = ProgramLanguage.Term(CString(Title));
                // Each entry is a "Description|pattern" pair, and joining with "|" gives the
                // dialog's full filter list.
                d.Filter = string.Join("|", Filters);
                return d.ShowDialog() == DialogResult.OK ? d.FileName : "";
            }
        }

        public static string GetOpenLocation(string Title, string Ext)
        {
            // Ext "pdf" gives "pdf|*.pdf", with the extension as its own description; no extension
            // lists all files.
            return BrowseFile(Title, new[] { NoText(Ext) ? "All Files|*.*" : Ext + "|*." + Ext });
        }

        /// <summary>A file the user picks to save; "" when cancelled.</summary>
        public static string GetSaveLocation(string Title, string Ext)
        {
            using (var d = new SaveFileDialog())
            {
                d.Title = ProgramLanguage.Term(CString(Title));
                // With no extension the dialog shows no filter.
                if (!NoText(Ext)) d.Filter = Ext + "|*." + Ext;
                return d.ShowDialog() == DialogResult.OK ? d.FileName : "";
            }
        }

        public static string GetSaveLocation(spFileType Tp)
        {
            switch (Tp)
            {
                case spFileType.PDFDocument: return GetSaveLocation("PDF", "pdf");
                case spFileType.ExcelDocument: return GetSaveLocation("Excel", "xlsx");
                case spFileType.WordDocument: return GetSaveLocation("Word", "docx");
                // Any other type gets an empty title and no filter.
                default: return GetSaveLocation("", "");
            }
        }

        public static string GetSaveImageLocation()
        {
            return GetSaveLocation("Image", "png");
        }
        #endregion
    }
}
