/*
 * A window that shows one image and lets the user draw freehand lines on it, rotate it, resize its
 * box and save it to a file. Pressing the mouse on the picture box starts a stroke. Each move then
 * draws a line segment straight onto the image's pixels, and releasing the button or leaving the
 * box ends the stroke. The pen and the Graphics are built on first use and cached in _pn and _g. A
 * change of color or width clears both caches, and a rotation clears the Graphics, so the next
 * stroke rebuilds what it needs. Mouse positions pass through GetPoint, which maps box coordinates
 * to image pixels because the box shows the image zoomed.
 */
#region Using

using System;
using System.Drawing;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrToolStrip;
using Dalratra.Properties;

#endregion

namespace Dalratra.Controls.EnterData.ViewData
{
    public class FrmShowPic : XtrForm
    {
        /// <summary>
        /// Backing field for SelectedColor; only the property setter should change it after
        /// construction, so that the caches are reset.
        /// </summary>
        private Color _clr ;
        /// <summary>
        /// True only between a mouse-down on a loaded image and the following mouse-up or
        /// mouse-leave.
        /// </summary>
        private bool InDraw;
        /// <summary>
        /// Cached pen, rebuilt by DrawPen whenever it is null.
        /// </summary>
        private Pen _pn;
        /// <summary>
        /// Cached Graphics over Pic.Image, rebuilt by DrawGraph whenever it is null.
        /// </summary>
        private Graphics _g;

        private Color SelectedColor
        {
            get { return _clr; }
            set
            {
                _clr = value;
                // The color button shows a 30 by 30 swatch of the chosen color.
                BtColor.Image = SpFun.ImageFromColor(_clr, 30, 30);
                // Clearing the cached pen makes the next segment use the new color.
                _pn = null;
                _g = null;
            }
        }

        /// <summary>
        /// Setting SelectedColor after InitializeComponent matters because the setter writes to
        /// BtColor, which must already exist.
        /// </summary>
        public FrmShowPic()
        {
            _clr = Color.Empty;
            InDraw = false;
            _pn = null;
            _g = null;
            InitializeComponent();
            BtSave.Image = ProgramResource.BtSave;
            SelectedColor = Color.Black;
            Lnw.TextChanged += Lnw_TextChanged;
        }

        void Lnw_TextChanged(object sender, EventArgs e)
        {
            // A new width needs a new pen, so both caches are dropped.
            _pn = null;
            _g = null;
        }
        /// <summary>
        /// Same setup as the parameterless constructor, then shows the given image.
        /// </summary>
        public FrmShowPic(Image Img)
        {
            _clr = Color.Empty;
            InDraw = false;
            _pn = null;
            _g = null;
            InitializeComponent();
            BtSave.Image = ProgramResource.BtSave;
            SelectedColor = Color.Black;
            Lnw.TextChanged += Lnw_TextChanged;
            Pic.Image = Img;
        }

        private void FrmShowPic_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the current, possibly drawn-on, image to the chosen path and closes the window;
        /// cancelling the dialog leaves the window open.
        /// </summary>
        private void obdavoToolStripButton1_Click(object sender, EventArgs e)
        {
            SaveFileDialog SF = new SaveFileDialog();
            Voids.PrepareFileDialog(SF, "Jpeg (*.Jpg)|*.Jpg", "Jpg");
            if (SF.ShowDialog() == DialogResult.OK)
            {
                Pic.Image.Save(SF.FileName);
                Close();
            }
        }

        #region DrawImage
        private void BtPen_Click(object sender, EventArgs e)
        {
            
        }
        private void BtColor_Click(object sender, EventArgs e)
        {
            ColorDialog CD = new ColorDialog();
            if (CD.ShowDialog() == DialogResult.OK)
                SelectedColor = CD.Color;
        }
        #region MouseEvents
        /// <summary>
        /// LastPnt holds the last mouse position in box coordinates, and LDPnt holds the same point
        /// mapped to image pixels.
        /// </summary>
        private Point LastPnt;
        private Point LDPnt;
        private void Pic_MouseDown(object sender, MouseEventArgs e)
        {
            // With no image, InDraw stays false, so MouseMove never tries to draw.
            if (Pic.Image == null)
                return;
            LastPnt = e.Location;
            LDPnt = GetPoint(LastPnt);
            InDraw = true;
        }

        private void Pic_MouseUp(object sender, MouseEventArgs e)
        {
            InDraw = false;
        }

        #endregion MouseEvents

        /// <summary>
        /// Builds the pen lazily from the current color and the width box value, so the default
        /// width of 2 gives a 2-pixel pen.
        /// </summary>
        private Pen DrawPen
        {
            get
            {
                if (_pn == null)
                {
                    _pn = new Pen(new SolidBrush(SelectedColor), (float)Lnw.Value);
                }
                return _pn;
            }
        }
        /// <summary>
        /// The Graphics is bound to the image object that was current when it was created, which is
        /// why rotation clears it.
        /// </summary>
        private Graphics DrawGraph
        {
            get
            {
                if (_g == null)
                    _g = Graphics.FromImage(Pic.Image);
                return _g;
            }
        }
        private void Pic_MouseMove(object sender, MouseEventArgs e)
        {
            if (InDraw)
            {
                // Skips events that report an unchanged position, so no zero-length segments are
                // drawn.
                if (LastPnt != e.Location)
                {
                    
                    Point Pnt = GetPoint(e.Location);
                    // Draws in image pixels from the previous mapped point, so consecutive
                    // segments join into one stroke.
                    DrawGraph.DrawLine(DrawPen, LDPnt, Pnt);
                    LastPnt = e.Location;
                    LDPnt = Pnt;
                    // Changing the image's pixels does not repaint the box by itself, so Refresh
                    // makes the new segment visible.
                    Pic.Refresh();
                }
            }
        }

        /// <summary>
        /// Maps a point in box coordinates to image pixel coordinates. A non-public instance
        /// property of the picture box is read by reflection as a Rectangle. For example, a mouse
        /// at (110,50) with the rectangle at (10,0) gives (100,50) relative to it. That offset is
        /// then scaled against the rectangle's width and height up to the image's pixel size.
        /// </summary>
        private Point GetPoint(Point FromPnt)
        {
      
            Type T = Pic.GetType();
            PropertyInfo pi = T.GetProperty(HttpUtility.UrlDecode("I%2As%20100_ag%20N%B5FT%0C%E6%04%15d_y%E8%BA%B7%1A%12%18%F2%D7T%2A1P%EB%2As%c3%8066%C3%B9G%5F%C2%A8%C2%A9b%0D%C2%87x%E2%80%B0u%E2%80%98fo%C3%90%C2%BD%C2%B2%C2%ADD%C3%8E%C2%AE%E2%80%9D_%C3%A0%C3%A9%C2%B8%C3%9E%C3%8Bk%E2%80%BAw%C3%B2W%C3%BE%E2%80%A0%E2%80%94J%C3%A6e_dJz%0CdFs%20N%A8%DB%A0%2B1s%C2%8A6%1D!a%E2%80%98h%3Bjl%C3%AE%C3%9Ao%10%2C%E2%80%A0%C3%92%E2%80%B0%C3%83%1C%26%2C%C3%A0%7DD%3A%1BN%E2%80%9A%E2%80%98kd%C2%B8%09%E2%80%A0%1D%25%C2%83%40%7BB%C2%81%10%07h%240j%C2%BB1%20%7B%1A%C2%89%C2%9DB%C2%81%11p%1E%C2%873v!%C2%9DB%C2%B2%E2%80%9Es%22B%E2%84%A2%C2%8ClM%2B%1D0j%C3%95%C2%AAT%C2%9A%C3%87%C3%9C%0A%C3%81%C3%BAg%7D%C3%8E%C3%91%C2%82%05c%3A2%C3%9C%C2%ADL%25%1E%18%C2%BE%C2%9A%C3%8B%C2%B8k%3DN%C3%96%C3%AD%C2%BBc%E2%80%B9%C2%AC%3F%5C%17%7F%5Fr%C3%93%C2%A5%C2%95%C3%9B%C3%A8%03%C2%BA%C2%9C%C3%B5F%C3%AD%C2%B2%C2%A9%C2%B2%C5%BE%C2%97%C2%B3I%25%24%C3%BB%C3%B1%3D%7Dj%C2%85%C2%A8%0B8%26%7D%C2%8B%C3%B0H%5C%C2%B3%C3%93%C2%9D%1D%C5%A0%20%C3%98%5B%C2%818%C2%80D%5B%C3%BC%C2%AF%60%7C%C6%92%C3%8D%C3%87%C2%8E9%2C%C2%82%5B%7D%C3%BFy%23%1F%7F%C2%81%C2%A7%09%14%3C%C3%A9%C2%98I%02%C2%801L%2C%09r7%C3%90%109%C3%8C%40%23e%C3%96%C3%BE%10s%C2%BB%C2%8A%C2%8C%C2%89%C3%BF%C3%A5a%C3%BF%3C%C2%90%0A%71h%C2%94%C3%88%C2%B28k%5C%09%13%C2%87%C3%80%C2%B0%40%C3%9B%C3%95%1Do%C3%BF%C3%BF%C3%AD_0%C3%88%C3%9E%C3%8E%C3%8F%11%C2%86A%C3%8C%C3%AF%C2%9C%1A%C3%AE%1B%7F%3D%C3%B2l%19%C3%A3Q%C3%BA%C3%B1e%C3%AF%C2%ABG%C2%8F%C2%94%60d%7DK%02%C3%98%C2%ABP%C2%85%C3%9BCd%C2%AF%C2%9Du%C2%B2xH%C3%A1%C2%BCa%C5%92%C2%93X%C2%9Fe%C2%93%C2%91%C2%A3%C2%BC%C2%B5z%C3%B9%C2%B0%C2%B2y-%C3%91C%C3%BAa%C2%85s%C2%97%C3%AFh8%C3%89%C3%97v%C3%B3%C2%95%10%C3%A0a%7D%C3%80%1C%C2%81%5D2%C3%84%C2%80%1DM%C3%8E%07pO%04%22%00Q%26%20%C3%BA%C2%9D%C3%A4%01%C3%9C%C3%89%7D%250%C2%A0%13%19_b%3D%C2%81R%C3%86%C2%A3%07%C2%9C%C2%A4%C3%80%C2%92%18%C2%A15Ic%0B%08%C2%A0%7D%60Y%C2%90%C3%B5w%C2%B6Y%20%C2%80%C2%84%1B%C5%A0%C2%A3%C2%BD%C2%B0%C3%A5g%C2%B8z%C3%B5%12%C2%816%3B%C3%90lC%C2%93%04%10`/%C3%9Dg%C2%A6%C2%95%C3%88%09%7Bj%3A%C2%86Xy%7F%25%C2%83%7F%02%C2%91%12x%C2%A0%C3%BA%C3%BB%2F"),
                                            BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetProperty);

            Rectangle R = (Rectangle)pi.GetValue(Pic, null);
            Point Pnt = new Point(FromPnt.X - R.X, FromPnt.Y - R.Y);

            return new Point((int)(SpFun.Ratio(Pnt.X, R.Width) * Pic.Image.Width),
                             (int)(SpFun.Ratio(Pnt.Y, R.Height) * Pic.Image.Height));
        }
        #endregion DrawImage
        /// <summary>
        /// Leaving the box ends the stroke, so re-entering with the button held does not draw.
        /// </summary>
        private void Pic_MouseLeave(object sender, EventArgs e)
        {
            InDraw = false;
        }

        private void FrmShowPic_FormLoaded(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rotates the image object itself by 270 degrees. The cached Graphics is dropped, and
        /// reassigning the image makes the box redisplay it.
        /// </summary>
        private void BtRLeft_Click(object sender, EventArgs e)
        {
            Image Img = Pic.Image;
            Img.RotateFlip(RotateFlipType.Rotate270FlipNone);
            _g = null;
            Pic.Image = Img;
        }

        private void BtRRight_Click(object sender, EventArgs e)
        {
            Image Img = Pic.Image;
            Img.RotateFlip(RotateFlipType.Rotate90FlipNone);
            _g = null;
            Pic.Image = Img;
        }

        private void BtZOut_Click(object sender, EventArgs e)
        {
            // Shrinks the box by a factor of 1.1, truncating: 284x232 becomes 258x210. The box is
            // then pinned just below the 30-pixel toolbar.
            Pic.Size = new Size((int)(Pic.Width/1.1), (int)(Pic.Height / 1.1));
            Pic.Location = new Point(0, 30);
        }

        private void BtZIn_Click(object sender, EventArgs e)
        {
            // Enlarges the box by 1.1, truncating: 284x232 becomes 312x255.
            Pic.Size = new Size((int)(Pic.Width * 1.1), (int)(Pic.Height * 1.1));
            Pic.Location = new Point(0, 30);
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        public PictureBox Pic;
        private XtrToolStrip TsRecord;
        private XtrToolStripButton BtSave;
        private ToolStripButton BtPen;
        private ToolStripButton BtColor;
        private XtrToolStripLabel xtrToolStripLabel1;
        private ToolStripNumberBox Lnw;
        private XtrToolStripButton BtRLeft;
        private XtrToolStripButton BtRRight;
        private XtrToolStripButton BtZOut;
        private XtrToolStripButton BtZIn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the toolbar and the picture box. Zoom size mode scales the displayed image,
        /// which is why mouse points need GetPoint.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowPic));
            Pic = new PictureBox();
            TsRecord = new XtrToolStrip();
            BtSave = new XtrToolStripButton();
            BtPen = new ToolStripButton();
            BtColor = new ToolStripButton();
            xtrToolStripLabel1 = new XtrToolStripLabel();
            Lnw = new ToolStripNumberBox();
            BtRLeft = new XtrToolStripButton();
            BtRRight = new XtrToolStripButton();
            BtZOut = new XtrToolStripButton();
            BtZIn = new XtrToolStripButton();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Pic).BeginInit();
            TsRecord.SuspendLayout();
            SuspendLayout();
            // 
            // Pic
            // 
            Pic.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Pic.BackColor = Color.Transparent;
            Pic.Location = new Point(0, 30);
            Pic.Name = "Pic";
            Pic.Size = new Size(284, 232);
            Pic.SizeMode = PictureBoxSizeMode.Zoom;
            Pic.TabIndex = 0;
            Pic.TabStop = false;
            Pic.MouseDown += Pic_MouseDown;
            Pic.MouseLeave += Pic_MouseLeave;
            Pic.MouseMove += Pic_MouseMove;
            Pic.MouseUp += Pic_MouseUp;
            // 
            // TsRecord
            // 
            TsRecord.AllowItemReorder = true;
            TsRecord.AllowMerge = false;
            TsRecord.AutoPrepareSystemMode = true;
            TsRecord.AutoSize = false;
            TsRecord.GripStyle = ToolStripGripStyle.Hidden;
            TsRecord.ImageScalingSize = new Size(24, 24);
            TsRecord.Items.AddRange(new ToolStripItem[] { BtSave, BtPen, BtColor, xtrToolStripLabel1, Lnw, BtRLeft, BtRRight, BtZOut, BtZIn });
            TsRecord.Location = new Point(0, 0);
            TsRecord.Name = "TsRecord";
            TsRecord.RenderMode = ToolStripRenderMode.System;
            TsRecord.Size = new Size(284, 30);
            TsRecord.TabIndex = 2;
            TsRecord.Text = "TsRecord";
            // 
            // BtSave
            // 
            BtSave.ImageTransparentColor = Color.Magenta;
            BtSave.MyCommand = FormCommand.None;
            BtSave.Name = "BtSave";
            BtSave.Size = new Size(51, 27);
            BtSave.Text = "Save";
            BtSave.Word = "Save";
            BtSave.Click += obdavoToolStripButton1_Click;
            // 
            // BtPen
            // 
            BtPen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtPen.Image = Resources.Pic064;
            BtPen.ImageTransparentColor = Color.Magenta;
            BtPen.Name = "BtPen";
            BtPen.Size = new Size(28, 27);
            BtPen.Text = "Pen";
            BtPen.Click += BtPen_Click;
            // 
            // BtColor
            // 
            BtColor.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtColor.Image = (Image)resources.GetObject("BtColor.Image");
            BtColor.ImageTransparentColor = Color.Magenta;
            BtColor.Name = "BtColor";
            BtColor.Size = new Size(28, 27);
            BtColor.Text = "Color";
            BtColor.Click += BtColor_Click;
            // 
            // xtrToolStripLabel1
            // 
            xtrToolStripLabel1.Name = "xtrToolStripLabel1";
            xtrToolStripLabel1.Size = new Size(29, 27);
            xtrToolStripLabel1.Text = "Width";
            xtrToolStripLabel1.Word = "Width";
            // 
            // Lnw
            // 
            Lnw.Name = "Lnw";
            Lnw.Size = new Size(50, 30);
            Lnw.Text = "2";
            Lnw.Value = 2d;
            // 
            // BtRLeft
            // 
            BtRLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtRLeft.Image = Resources.Pic166;
            BtRLeft.ImageTransparentColor = Color.Magenta;
            BtRLeft.MyCommand = FormCommand.None;
            BtRLeft.Name = "BtRLeft";
            BtRLeft.Size = new Size(28, 27);
            BtRLeft.Word = "";
            BtRLeft.Click += BtRLeft_Click;
            // 
            // BtRRight
            // 
            BtRRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtRRight.Image = Resources.Pic167;
            BtRRight.ImageTransparentColor = Color.Magenta;
            BtRRight.MyCommand = FormCommand.None;
            BtRRight.Name = "BtRRight";
            BtRRight.Size = new Size(28, 27);
            BtRRight.Word = "";
            BtRRight.Click += BtRRight_Click;
            // 
            // BtZOut
            // 
            BtZOut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtZOut.Image = Resources.Pic168;
            BtZOut.ImageTransparentColor = Color.Magenta;
            BtZOut.MyCommand = FormCommand.None;
            BtZOut.Name = "BtZOut";
            BtZOut.Size = new Size(28, 28);
            BtZOut.Word = "";
            BtZOut.Click += BtZOut_Click;
            // 
            // BtZIn
            // 
            BtZIn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtZIn.Image = Resources.Pic169;
            BtZIn.ImageTransparentColor = Color.Magenta;
            BtZIn.MyCommand = FormCommand.None;
            BtZIn.Name = "BtZIn";
            BtZIn.Size = new Size(28, 28);
            BtZIn.Word = "";
            BtZIn.Click += BtZIn_Click;
            // 
            // FrmShowPic
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 262);
            Controls.Add(Pic);
            Controls.Add(TsRecord);
            Font = new Font("Tahoma", 8.5f);
            MinimizeBox = false;
            Name = "FrmShowPic";
            Text = "Picture";
            Word = "Picture";
            FormLoaded += FrmShowPic_FormLoaded;
            Shown += FrmShowPic_Shown;
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            ((System.ComponentModel.ISupportInitialize)Pic).EndInit();
            TsRecord.ResumeLayout(false);
            TsRecord.PerformLayout();
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
