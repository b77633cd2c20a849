/*
 * Shows a report field on a design card either as placeholder text or as an image, usually a
 * barcode built from the field name. FieldSource and BarcodeType both rewrite Text, and
 * BarcodeType encodes whatever FieldSource holds at that moment, so the field should be set first;
 * later FieldSource changes do not re-encode. Images are drawn through CreateGraphics as soon as
 * they are set and again on each Paint, either stretched or zoomed according to ImageType.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Classes.Barcode.BarcodeLib;

namespace Dalratra.Controls.Report.DesignCard
{
    public class DataControl : Dalratra.Controls.Report.DesignCard.LabelControl
    {
        private ImageType _img = ImageType.None;
        private System.Drawing.Image _myImage = null;
        public byte ShowPunctuation = 0;
        public int IntValue = -1;
        private int _brcTp = 0;
        private bool _wthLabel = true;
        public DataType DataType = DataType.Text;
        private String _fldsource = "";
        public Control RtlControl = null;
        public String Format = "";
        public System.Drawing.Image Image
        {
            get { return _myImage; }
            set
            {
                _myImage = value;
                DrawMyImage(CreateGraphics());
            }
        }
        public ImageType ImageType
        {
            get { return _img; }
            set
            {
                _img = value;
                // Comparing with 0 means only values other than None trigger a draw. An Image that
                // is still null draws nothing.
                if (_img > 0) DrawMyImage(CreateGraphics());
            }
        }
        public int BarcodeType
        {
            get
            {
                return _brcTp;
            }
            set
            {

                _brcTp = value;

                // Setting the _img field instead of the ImageType property avoids an extra draw,
                // because the Image setter below draws once itself. When no barcode is set, a
                // field "@Code" shows as "[@Code@]", and the leading @ is stripped before
                // wrapping.
                if (_brcTp > 0)
                {
                    _img = ImageType.Stretch;
                    try
                    {
                        Image = Barcode.DoEncode(SpFun.BarcodeType(_brcTp), _fldsource, _wthLabel);
                    }
                    catch (Exception ex)
                    {
                        SpFun.MsgBox(Dalratra.Translator.Term("متاسفانه در ترسیم باکد خطایی رخ داده است") + "." + ex.Message);
                    }
                    Text = "";
                }
                else { Text = "[@" + (_fldsource.StartsWith("@") ? _fldsource.Substring(1) : _fldsource) + "@]"; }
            }
        }
        public DataControl(Control MnCr)
        {
            PublicDtls.CheckUp();
            RtlControl = MnCr;

            Paint += new PaintEventHandler(DataControl_Paint);
        }

        void DataControl_Paint(object sender, PaintEventArgs e)
        {
            // Images, including barcodes, are redrawn on every Paint.
            if (_img != ImageType.None) DrawMyImage(e.Graphics);
        }
        public String FieldSource
        {
            get
            {
                return _fldsource;
            }
            set
            {
                // A name starting with @ is stored as given and shown only when no barcode is
                // active. Any other name is stored bare but shown with a leading @, so "Qty"
                // stores "Qty" and shows "@Qty".
                if (value.StartsWith("@")) { _fldsource = value; if (_brcTp == 0) { Text = _fldsource; } }
                else { _fldsource = value; Text = "@" + value; } 
            }
        }
        private void DrawMyImage(Graphics Grph)
        {
            if (_myImage != null)
            {
                switch (_img)
                {
                    case ImageType.Stretch:
                        Grph.DrawImage(_myImage, new Rectangle(0, 0, Width, Height));
                        break;
                    case ImageType.Zoom:
                        float Zm = 0;
                        // Zoom uses the smaller of the two scale ratios so the whole image fits,
                        // then centres it. For example, a 200 by 100 image in a 100 by 100 control
                        // gives ratios 1.0 and 0.5, so Zm is 0.5 and the image is drawn 100 by 50
                        // at (0, 25).
                        if (((float)Height / _myImage.Height) < ((float)Width / _myImage.Width))
                        {
                            Zm = (float)Height / _myImage.Height;
                        }
                        else
                        {
                            Zm = (float)Width / _myImage.Width;
                        }
                        int Wh = (int)(_myImage.Width * Zm);
                        int Ht = (int)(_myImage.Height * Zm);
                        Grph.DrawImage(_myImage, new Rectangle((Width - Wh) / 2, (Height - Ht) / 2, Wh, Ht));
                        break;
                    // Any other ImageType, including None, draws nothing.
                    default: break;
                }
            }
        }
    }
}
