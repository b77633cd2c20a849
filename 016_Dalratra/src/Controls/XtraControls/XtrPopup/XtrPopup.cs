/*
 * Builds the popup-menu parts of the user interface: split switcher buttons, a button that brings
 * forward a form it holds, a drop-down menu that hosts any control, and a painted menu entry that
 * can hold child entries. Each XtrPopupItem keeps its children in its own Items list. Hovering
 * over an entry or pressing the mouse on it calls PopUpTools.ShowPopup, which hosts those children
 * in a new XtrPopupMenu placed beside the entry. Clicking a child closes the popup stored in
 * LastPopup. Entries paint themselves with gradients whose colours come from PopUpTools and depend
 * on the selected style and the text direction.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Elegant.Ui;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using System.ComponentModel;
using Dalratra.Controls;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Controls.XtraControls.XtrPopup
{
    /// <summary>
    /// Panel that lays out NumberSingleButton children on a grid of two columns and one row, using
    /// each child's MyPlace as the grid cell.
    /// </summary>
    public class XtrButtonsSwitcher : Control
    {
        Color _stlColor;
        Color _stlColor2;

        public XtrButtonsSwitcher()
        {
            _stlColor = Color.Gainsboro;
            _stlColor2 = Color.LightGray;

        }

        /// <summary>
        /// Call this after the panel has its final size and all buttons are added, because each
        /// button is sized from the panel's current Width and Height. The foreach casts every child
        /// to NumberSingleButton, so any other kind of child control throws InvalidCastException.
        /// </summary>
        public void PrepareMe()
        {
            this.BackColor = ProgramProperties.StyleFormColor;

            foreach (NumberSingleButton Cr in this.Controls)
                this.SetSizePoint(Cr);

        }

        void SetSizePoint(NumberSingleButton Cr)
        {
            // Each button is half the panel wide and the full panel high, less one pixel. For
            // example, a 200x40 panel gives 99x39 buttons.
            Cr.Size = new Size((this.Width / 2) - 1, (this.Height / 1) - 1);
            // Left works out to MyPlace.X * (Width - 1), so neighbouring cells overlap by one
            // pixel and their borders coincide. With Width 99, a button at X = 1 starts at 98.
            Cr.Left = Cr.Width * Cr.MyPlace.X - (Cr.MyPlace.X);
            Cr.Top = Cr.Height * Cr.MyPlace.Y - (Cr.MyPlace.Y);
        }

        /// <summary>
        /// Vlu becomes the control Name and Txt the visible text. Fp is the grid cell, which only
        /// takes effect once PrepareMe runs.
        /// </summary>
        public NumberSingleButton AddItem(string Vlu, string Txt, Point Fp)
        {
            NumberSingleButton Cr = new NumberSingleButton();
            Cr.Font = this.Font;
            Cr.Text = Txt;
            Cr.Name = Vlu;
            Cr.MyPlace = Fp;
            Cr.StyleColor = _stlColor;
            Cr.StyleColor2 = _stlColor2;
            Controls.Add(Cr);

            return Cr;
        }
    }

    /// <summary>
    /// Label that shows ShortText in its own slot of the parent switcher and, while the mouse is
    /// over it, widens to the whole switcher and shows LongText.
    /// </summary>
    public class XtrSingleButtonSwitcher : System.Windows.Forms.Label
    {
        public string ShortText = "";
        public string LongText = "";

        /// <summary>
        /// Slot width and left position, cached by SetBounds so that CloseMe can restore them. Both
        /// stay 0 until SetBounds has run.
        /// </summary>
        int SWdth = 0;
        int SLft = 0;

        XtrButtonsSwitcher Swt;
        public bool Expanded = false;

        // Methods 
        public XtrSingleButtonSwitcher(XtrButtonsSwitcher MnSwt, string TxS,string TxL)
        {
            Swt = MnSwt;
            ShortText = TxS;
            LongText = TxL;
            BorderStyle = BorderStyle.FixedSingle;
            TextAlign = ContentAlignment.MiddleCenter;
           
        }

        /// <summary>
        /// Ix is the zero-based slot index. The slot width divides the switcher width, less one,
        /// evenly among all its child controls. For example, width 301 with 3 children gives width
        /// 100, and Ix = 2 gives Left 200.
        /// </summary>
        public void SetBounds(int Ix)
        {

            this.BackColor = Swt.BackColor;

            this.Width = SWdth = ((Swt.Width - 1) / Swt.Controls.Count);
            this.Left = SLft = SWdth * Ix;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // Brought to front first so that the widening label covers its neighbours during the
            // animation.
            BringToFront();
            Expanded = true;
            OpenMe();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            Expanded = false;
            CloseMe();
        }

        /// <summary>
        /// Sent to back so that the neighbouring labels show again once the width returns to the
        /// cached slot size.
        /// </summary>
        public void CloseMe()
        {
            Text = ShortText;
            SendToBack();
            this.Width = SWdth;
            this.Left = SLft;

         }

        /// <summary>
        /// Grows one pixel per step until the label is as wide as the switcher, repainting at each
        /// step so the growth shows as an animation.
        /// </summary>
        public void OpenMe()
        {
            this.Text = LongText;

            while (Width < Swt.Width)
            {
                Width += 1;
                Refresh();
                
                // While there is room on the left, each pixel of growth also moves the label one
                // pixel left, so it expands leftwards until it reaches the edge and then only to
                // the right.
                if (Left > 0)
                    Left -= 1;

                Refresh();

            }
        }
    }

    /// <summary>
    /// Button that stands for a form. Clicking it brings that form forward and hides the button's
    /// parent container, so the button must be placed inside a parent.
    /// </summary>
    public class FormHolderButton : Elegant.Ui.Button
    {
        public System.Windows.Forms.Form MyForm;

        public FormHolderButton(System.Windows.Forms.Form ForForm)
        {
            MyForm = ForForm;
            Margin = new System.Windows.Forms.Padding(5);
            Click += FormHolderButton_Click;
 
        }

        void FormHolderButton_Click(object sender, EventArgs e)
        {
            MyForm.BringToFront();
            MyForm.Show();
            this.Parent.Hide();
        }
    }

    /// <summary>
    /// Drop-down that hosts arbitrary controls through ToolStripControlHost. It can also be tied to
    /// one control so that it stays open until that control loses focus or receives Escape.
    /// </summary>
    public class XtrPopupMenu : ToolStripDropDown
    {
        Control AutoHideForCr;

        /// <summary>
        /// Detaches the handlers from any previously tied control and turns AutoClose back on. It
        /// then attaches the handlers to Cr and turns AutoClose off, so the menu no longer closes
        /// on outside clicks. Passing null only restores the normal auto-close behaviour.
        /// </summary>
        public void SetAutoHideOnlyForControl(Control Cr)
        {
            if(AutoHideForCr != null)
            {
                AutoHideForCr.LostFocus -= AutoHideForCr_LostFocus;
                AutoHideForCr.KeyDown -= AutoHideForCr_KeyDown;
                AutoHideForCr = null;
                AutoClose = true;
            }

            AutoHideForCr = Cr;

            if (AutoHideForCr != null)
            {
                AutoHideForCr.LostFocus += AutoHideForCr_LostFocus;
                AutoHideForCr.KeyDown += AutoHideForCr_KeyDown;
                AutoClose = false;
            }
        }

        void AutoHideForCr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                AutoClose = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Hides the menu on focus loss only when the main form reports an active form. Otherwise
        /// the menu stays open with AutoClose still off.
        /// </summary>
        void AutoHideForCr_LostFocus(object sender, EventArgs e)
        {
            System.Windows.Forms.Form Fm = Program.MainForm.GetActiveForm();
            
            if (Fm != null)
            {
                AutoClose = true;
                this.Hide();
            }
        }

        public XtrPopupMenu()
        {
            AutoHideForCr = null;
        }

        /// <summary>
        /// Searches inside each hosted control with SpFun.FindControl and returns the first match.
        /// Items that are not control hosts, or that host no control, are skipped; the result is
        /// null when nothing matches.
        /// </summary>
        public Control this[string Im]
        {
            get
            {
                foreach (ToolStripItem Ti in Items)
                {
                    ToolStripControlHost Th = Ti as ToolStripControlHost;
                    if (Th == null || Th.Control == null)
                        continue;
                    Control Zc = SpFun.FindControl(Im, Th.Control);
                    if (Zc != null)
                        return Zc;
                }
                return null;
            }
        }

        public void PrepareMe()
        {
            LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            BackColor = ProgramProperties.StyleFormColor;
            // Every item is cast to ToolStripControlHost, so any item not added through
            // PopUpTools.AddItem throws here. ShowPopup calls this while the menu is still empty,
            // so there only the layout and colour take effect.
            for (int i = 0; i < Items.Count; i++)
            {
                EnterDataXtra.RelatedClasses.XtrGridTools.PrepareGridContextItem((ToolStripControlHost)Items[i]);
            } 
            
        }

        public Control AddItem(string Txt) 
        {
            return PopUpTools.AddItem(this, new XtrPopupItem(Txt));
        }

        /// <summary>
        /// When AutoHide is true, a click on Itm hides this menu.
        /// </summary>
        public void AddItem(Control Itm,bool AutoHide)
        {
            PopUpTools.AddItem(this,Itm);

            if (AutoHide)
            {
                Itm.Click += Itm_Click;
            }
        }

        void Itm_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

    }

    /// <summary>
    /// Shared helpers for popup menus, and the style colours used when painting popup entries.
    /// </summary>
    public static class PopUpTools
    {
        /// <summary>
        /// LastPopup holds the menu most recently shown by ShowPopup, and a click on any child
        /// closes it. The Opening and Closing handlers act on LastOpened instead of on the menu
        /// that raised the event.
        /// </summary>
        public static XtrPopupMenu LastOpened;
        public static XtrPopupMenu LastPopup;

        public static Color ControlActiveColor
        {
            get
            {
                int inx = Program.MainForm.CmbStyle.SelectedIndex;
                
                return Color.LightGoldenrodYellow;
            }
        }

        public static Color ControlBackForColor
        {
            get
            {
                int inx = Program.MainForm.CmbStyle.SelectedIndex;

                return Color.Gold;
            }
        }


        /// <summary>
        /// Before the program has finished loading, this returns SteelBlue. Afterwards it maps the
        /// style combo index to a colour; index 6 and any index not listed fall through to
        /// DarkGray.
        /// </summary>
        public static Color ControlBackColor1
        {
            get
            {
                if (!ProgramProperties.ProgramLoaded)
                    return Color.SteelBlue;
                else
                {

                    int inx = Program.MainForm.CmbStyle.SelectedIndex;
                    switch (inx)
                    {
                        // System (Menu Button)
                        case 0:
                            return Color.SteelBlue;

                        // Silver
                        case 1:
                            return Color.Silver;

                        // Black
                        case 2:
                            return Color.DimGray;

                        // Office
                        case 3:
                            return Color.LightGray;

                        // Blue
                        case 4:
                            return Color.LightSteelBlue;

                        // Aqua
                        case 5:
                            return Color.SteelBlue;

                        // Black2
                        case 7:
                            return Color.DimGray;

                        default:
                            break;
                    }
                }

                return Color.DarkGray;
            }
        }

        public static Control  AddItem(XtrPopupMenu Pp, Control Cr)
        {
            ToolStripControlHost Tsh= new ToolStripControlHost(Cr);
            Pp.Items.Add(Tsh);

            return Cr;
        }

        /// <summary>
        /// Hosts a new DropDown in the menu and gives it a fresh PopupMenu. Both are returned
        /// together so that the caller can fill the PopupMenu.
        /// </summary>
        public static DropDownReturn AddDropDown(XtrPopupMenu Pp, string Nme, string Txt)
        {
            DropDownReturn Ok;
            Ok = new DropDownReturn();

            DropDown De = new DropDown();

            De.Text = Txt;
            De.Name = Nme;

            AddItem(Pp, De);

            PopupMenu Ppn = new PopupMenu();
            De.Popup = Ppn;

            Ok.DropDown = De;
            Ok.Popup = Ppn;

            return Ok;
        }

        /// <summary>
        /// Builds a new menu for each call instead of reusing an earlier one. Each child's Click is
        /// wired to close LastPopup, so picking a child closes the popup.
        /// </summary>
        public static void ShowPopup(XtrPopupItem Cr)
        {
            XtrPopupMenu Ppn = new XtrPopupMenu();

            Ppn.PrepareMe();
            
            foreach (Control Nr in Cr.Items)
            {
                Nr.Click += new EventHandler(Nr_Click);

                Ppn.AddItem(Nr,false);
            }

            // Screen position of the entry's top-left corner. The popup opens 5 pixels beyond the
            // entry on the side the text reads towards. For example, an entry at X = 400 with
            // width 225 puts the popup at 630 for left-to-right text and at 170 for right-to-left
            // text.
            Point Po = Cr.PointToScreen(new Point());

            int X = Po.X;
            if (ProgramLanguage.IsRightToLeft)
                X -= Cr.Width + 5;
            else
                X += Cr.Width + 5;

            LastPopup = Ppn;

            // Opening is subscribed before Show so that it fires for this showing. Closing is
            // subscribed after Show.
            Ppn.Opening += Ppn_Opening;

            Ppn.Show(new Point(X, Po.Y));
            Ppn.Closing += Ppn_Closing;
        }

        static void Nr_Click(object sender, EventArgs e)
        {
            LastPopup.Close();
        }

        static void Ppn_Opening(object sender, CancelEventArgs e)
        {
            LastOpened.AutoClose = false;
            LastOpened.Visible = true;
        }


        static void Ppn_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            LastOpened.AutoClose = true;
            LastOpened.Close();
        }

    }

    /// <summary>
    /// Ordered list of top-level popup entries. An entry named "ECancel" at the end stays last as
    /// new entries are added.
    /// </summary>
    public class XtrPopupItemCollections
    {
        public List<XtrPopupItem> Items;

        public XtrPopupItemCollections()
        {
            Items = new List<XtrPopupItem>();
        }

        public XtrPopupItem AddItem(string TName, string IText)
        {
            return AddItem(TName, IText, null);
        }

        public XtrPopupItem AddItem(string TName, string IText,Image Icn)
        {
            XtrPopupItem nre = new XtrPopupItem(IText);
            nre.Name = TName;
            nre.MyIcon = Icn;

            // If the last entry is "ECancel", the new entry is inserted just before it. For
            // example, adding B to [A, ECancel] gives [A, B, ECancel]. Only the final position is
            // checked.
            if (Items.Count > 0)
            {
                if (Items[Items.Count - 1].Name == "ECancel")
                {
                    Items.Insert(Items.Count - 1, nre);
                    return nre;
                }
            }

            Items.Add(nre);

            return nre;
        }

        /// <summary>
        /// Returns the first entry whose Name matches, or null when none does.
        /// </summary>
        public XtrPopupItem this[string iKy]
        { 
            get
            {
                return GetItem(iKy);
            }
        }

        XtrPopupItem GetItem(string Itm)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].Name == Itm) return Items[i];
            }
            return null;
        }
    }

    /// <summary>
    /// Menu entry control that paints an icon and its text with a gradient background. Its Items
    /// list holds the child entries that ShowPopup opens beside it.
    /// </summary>
    public class XtrPopupItem : Control
    {
        public string Word = "";

        Image _icon;

        /// <summary>
        /// A handler is added in the constructor, so Invoke in CheckDropDown always has at least
        /// one subscriber. Handlers run before the child count is checked, so they can fill Items
        /// just in time.
        /// </summary>
        public event CancelEventHandler Openning;

        public Color NmColor = Color.Empty;
        public List<Control> Items;

        /// <summary>
        /// Reading this with no icon set picks an arrow resource that matches the text direction.
        /// That arrow is then cached in the field and kept.
        /// </summary>
        public Image MyIcon
        {
            get
            {
                if (_icon == null)
                {
                    if (ProgramLanguage.IsRightToLeft)
                        _icon = ProgramResource.ArLeft;
                    else
                        _icon = ProgramResource.ArRight; 
                }

                return _icon;
            }
            set
            {
                _icon = value;
            }
        }

        int Act = 0;

        public XtrPopupItem(string Txt)
        {
            Items = new List<Control>();
            // The height of 21 matches the 21-pixel gradient span used when painting.
            Size = new Size(225, 21);
            MinimumSize = Size;

            BackColor = ProgramProperties.StyleFormColor;
            Text = Txt;

            MouseEnter += XtrPopupItem_MouseEnter;
            MouseLeave += XtrPopupItem_MouseLeave;
            MouseDown += XtrPopupItem_MouseDown;
            MouseHover += XtrPopupItem_MouseHover;

            NmColor = ProgramProperties.StyleFormColor;
            Openning += XtrPopupItem_BeforeDropDown;
            VisibleChanged += XtrPopupItem_VisibleChanged;
        }

        void XtrPopupItem_VisibleChanged(object sender, EventArgs e)
        {
        }

        void XtrPopupItem_BeforeDropDown(object sender, CancelEventArgs e)
        {
        }

        public bool ItemExists(string BtName)
        {
            foreach (Control ctr in Items)
                if (ctr.Name == BtName) return true;

            return false;
        }

        /// <summary>
        /// The getter has a side effect: when no child has the given name, it creates one with the
        /// translated name as its text, adds it, and returns it. Every child must be an
        /// XtrPopupItem, because a match is cast to that type.
        /// </summary>
        public XtrPopupItem this[string BtName]
        { 
            get
            {
                foreach (Control ctr in Items)
                    if (ctr.Name == BtName) return (XtrPopupItem)ctr;
                
                return AddItem(BtName, Translator.Term(BtName));
            }
        }

        public XtrPopupItem AddItem(string TName, string IText)
        {
            XtrPopupItem nre = new XtrPopupItem(IText);
            nre.Name = TName;

            Items.Add(nre);

            return nre;
        }


        /// <summary>
        /// Keeps the untranslated Word and shows its translation as the text.
        /// </summary>
        public XtrPopupItem AddItemWithWord(string TName, string Word)
        {
            XtrPopupItem nre = new XtrPopupItem(Translator.Term(Word));
            nre.Word = Word;

            nre.Name = TName;

            Items.Add(nre);

            return nre;
        }

        void XtrPopupItem_MouseHover(object sender, EventArgs e)
        {
            CheckDropDown();
        }

        /// <summary>
        /// Runs on hover and on mouse down, and opens the child popup only when the entry is
        /// enabled and has children.
        /// </summary>
        void CheckDropDown()
        {
            Openning.Invoke(this, new CancelEventArgs());

            if (Enabled && Items.Count > 0)
            {
                PopUpTools.ShowPopup(this);
            }
        }


        void XtrPopupItem_MouseDown(object sender, MouseEventArgs e)
        {
            // Draws the pressed look directly through CreateGraphics, outside OnPaint, so it lasts
            // only until the next repaint. MouseLeave calls Refresh to bring back the normal look.
            Graphics Gs = CreateGraphics();

            Gs.FillRectangle(new LinearGradientBrush(new Point(0, 0), new Point(0, 21), PopUpTools.ControlActiveColor, Color.Orange), 0, 0, Width, Height);

            ContinueDrow(Gs);

            CheckDropDown();
        }

        void XtrPopupItem_MouseLeave(object sender, EventArgs e)
        {
            Refresh();

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(new LinearGradientBrush(new Point(0, 0), new Point(0, 21), Color.White, PopUpTools.ControlBackColor1), 0, 0, Width, Height);
            ContinueDrow(e.Graphics);
        }

        /// <summary>
        /// Caches a rectangle of the control's size the first time it is read while the cache is
        /// still empty. Later size changes do not update it.
        /// </summary>
        Rectangle Rc
        {
            get
            {
                if (nRc.Width < 1)
                    nRc = new Rectangle(0, 0, Width, Height);

                return nRc;
            }
        }

        Rectangle nRc;
        StringFormat Srft;

        /// <summary>
        /// Built once and reused: far-aligned, right-to-left text layout for right-to-left
        /// languages.
        /// </summary>
        StringFormat ArFrmt
        {
            get
            {
                if (Srft == null)
                {
                    Srft = new StringFormat();

                    Srft.Alignment = StringAlignment.Far;
                    Srft.LineAlignment = StringAlignment.Far;
                    Srft.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                }
                return Srft;
            }
        }

        /// <summary>
        /// Hover highlight, drawn outside OnPaint like the pressed look and cleared by the Refresh
        /// in MouseLeave.
        /// </summary>
        void XtrPopupItem_MouseEnter(object sender, EventArgs e)
        {
            Graphics Gs = CreateGraphics();

            Gs.FillRectangle(new LinearGradientBrush(new Point(0, 0), new Point(0, 21), ProgramProperties.StyleFormColor, PopUpTools.ControlActiveColor), 0, 0, Width, Height);

            ContinueDrow(CreateGraphics());
        }

        /// <summary>
        /// Shared by OnPaint and the hover and press effects; draws the icon and the text over
        /// whatever background has already been filled. Disabled entries draw their text in Silver.
        /// </summary>
        void ContinueDrow(Graphics Gf)
            {
                Color Cr = Enabled ? ForeColor : Color.Silver;
                
                if (ProgramLanguage.IsRightToLeft)
                {
                    // For right-to-left text, the icon sits 21 pixels from the right edge. The
                    // text box is measured so that it ends 18 pixels from the right. For example,
                    // width 225 with text 60 pixels wide gives a box from 142 to 207 and an icon
                    // spanning 204 to 220.
                    Gf.DrawImage(MyIcon, new Rectangle(Width - 21, 2, 16, 16));
         
                    SizeF T = Gf.MeasureString(Text, Font);

                    Gf.DrawString(Text, Font, new SolidBrush(Cr), new RectangleF(Width - (T.Width + 23), 2, (T.Width + 5), 17), ArFrmt);
                }
                else
                {
                    // For left-to-right text, the icon sits at the left and the text starts at x =
                    // 21, just past it.
                    Gf.DrawImage(MyIcon, new Rectangle(2, 2, 16, 16));
                    Gf.DrawString(Text, Font, new SolidBrush(Cr),new PointF(21,2));
                }
            }
    }
}
