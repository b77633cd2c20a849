/*
 * Wraps one lChatMessage bubble in a transparent row that belongs to an lChatBox and follows a
 * shared lChatMessageStyle. The style supplies the bubble color and alignment, and the row listens
 * for StyleChanged to reapply them. Alignment docks the bubble to the left or right edge, and the
 * bubble's width is the row width minus MessagePadding, so the gap falls on the other side.
 * Clicking either the row or the bubble asks the owning chat box to select this message, which
 * sets IsSelected and recolors the bubble.
 */
using System;

namespace VelviVan.IxmetecControls
{
    public class lChatMessageBox : System.Windows.Forms.Control
    {
        bool _isSelected = false;
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                // Selection shows as a Gold fill; unselecting returns to the style's color.
                if (_isSelected) this.MessageColor = System.Drawing.Color.Gold;
                else this.MessageColor = this.MainColor;
                // ReloadStatics is needed because the bubble's gradient brush was built from the
                // old color.
                MyControl.ReloadStatics();
                this.MyControl.Refresh();
            }
        }

        lChatMessageStyle mystyle = null;
        public int StyleID
        {
            get
            {
                return mystyle.ID;
            }
        }

        lMessageAlignment _messageAlignment = lMessageAlignment.None;
        System.Drawing.Color MainColor
        {
            get
            {
                return mystyle.MessageColor;
            }
        }
        public System.Drawing.Color MessageColor
        {
            get
            {
                return this.MyControl.BackFillColor;
            }
            set
            {
                this.MyControl.BackFillColor = value;
            }
        }

        public lMessageAlignment MessageAlignment
        {
            get
            {
                return _messageAlignment;
            }
            set
            {
                _messageAlignment = value;
                LocalPrepare();
            }
        }


        VelviVan.IxmetecControls.lChatMessage MyControl = null;
        VelviVan.IxmetecControls.lChatBox MainChatBox = null;
        public lChatMessageBox(lChatMessageStyle mStyle, VelviVan.IxmetecControls.lChatBox mBx, string txt, string mtitle, string mfooter)
        {
            MainChatBox = mBx;
            mystyle = mStyle;
            // The row subscribes to the shared style, so every row using that style updates when
            // the style changes.
            mystyle.StyleChanged += new EventHandler(Mystyle_StyleChanged);
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
            MyControl = new lChatMessage();
            // Added before the text is set, so the bubble already has a parent when OnTextChanged
            // lays it out.
            this.Controls.Add(MyControl);
            MyControl.Text = txt;
            MyControl.TextTitle = mtitle;
            MyControl.TextFooter = mfooter;
            // Setting Size raises OnSizeChanged, which sizes the bubble to the 100 x 60 minimum.
            this.MinimumSize = this.Size = new System.Drawing.Size(100, 60);
            // Applies the color, then the alignment. The alignment setter runs LocalPrepare, which
            // reloads the bubble, so the title and footer set above are now included in the
            // measured height.
            ReloadStyle();
            
            LocalPrepare();

            this.Click+=new EventHandler(LChatMessageBox_Click);
            MyControl.Click += new EventHandler(MyControl_Click);
        }
        public System.Windows.Forms.Control AddThisControl(System.Windows.Forms.Control Cr)
        {

            MyControl.Controls.Add(Cr);
            // The hosted control goes inside the bubble, 2 px in from each side, with its bottom
            // 20 px above the bottom of this row; the row's minimum height grows by the control's
            // height.
            Cr.Size = new System.Drawing.Size(this.MyControl.Width - 4, Cr.Height);
            Cr.Location = new System.Drawing.Point(2, this.Height - (Cr.Height + 20));
            this.MinimumSize = new System.Drawing.Size(MyControl.Width, MyControl.Height + Cr.Height);
            return Cr;

        }
        void MyControl_Click(object sender, EventArgs e)
        {
            MainChatBox.SelectMessage(this);
        }

        void LChatMessageBox_Click(object sender, EventArgs e)
        {
            MainChatBox.SelectMessage(this);
        }

        void Mystyle_StyleChanged(object sender, EventArgs e)
        {
            ReloadStyle();
        }

        void ReloadStyle()
        {
            // Reapplying the style also replaces a Gold selection color with the style color.
            this.MessageColor = mystyle.MessageColor;
            this.MessageAlignment = mystyle.MessageAlignment;
        }
        /// <summary>
        /// Declared without override, so it hides Control.Text: code holding this row as a plain
        /// Control reads and sets the row's own Text, not the bubble's.
        /// </summary>
        public string Text
        {
            get
            {
                return MyControl.Text; 
            }
            set
            {
                MyControl.Text = value;
            }
        }

        /// <summary>
        /// Title and footer are stored on the bubble without a relayout; they take effect on the
        /// bubble's next ReloadStatics.
        /// </summary>
        public string TextTitle
        {
            get
            {
                return MyControl.TextTitle;
            }
            set
            {
                MyControl.TextTitle = value;
            }
        }
        public string TextFooter
        {
            get
            {
                return MyControl.TextFooter;
            }
            set
            {
                MyControl.TextFooter = value;
            }
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ResetControls();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            this.LocalPrepare();
        }

        /// <summary>
        /// lChatBox makes each row 30 px narrower than itself, so a 400 px chat box gives 370 px
        /// rows and 340 px bubbles.
        /// </summary>
        int _msgPadding = 30;
        public int MessagePadding
        {
            get
            {
                return _msgPadding;
            }
            set
            {
                _msgPadding = value;
                ResetControls();
            }
        }
        private void ResetControls()
        {
            this.MyControl.Width = Width - this._msgPadding;
            this.MyControl.ReloadStatics();
        }
        private void LocalPrepare()
        {
            // Only Left docks the bubble to the left; None and any other value dock it to the
            // right.
            if (this.MessageAlignment == lMessageAlignment.Left) this.MyControl.Dock = System.Windows.Forms.DockStyle.Left;
            else this.MyControl.Dock = System.Windows.Forms.DockStyle.Right;
            ResetControls();
        }

    }
}
