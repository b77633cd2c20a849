using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Customize;
using Dalratra.Controls.Explorer;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class DesignGridBox : Control
    {
        public spControlAnchor AnchorVertical = spControlAnchor.None;
        public spControlAnchor AnchorHorizontal = spControlAnchor.None;
        /// <summary>
        /// Field source used when SaveInTable is empty (see LocalSource); it is passed to
        /// TableLoader both for loading the list and for adding fields.
        /// </summary>
        public System.Data.DataTable LocalData = new System.Data.DataTable();

        /// <summary>
        /// Field list: each item's Name is the field name, its ImageIndex the field kind, and its
        /// Tag the design control once one has been created.
        /// </summary>
        StyledCheckBoxes Tv;
        Panel Pnl;
        Panel P2;
        public bool TempTable = false;
        public bool DirectlyCheckRules = false;
        public string DefaultValue = "";

        public List<TowStringsAndInt> KeysToSave = new List<TowStringsAndInt>();
        public bool IsReadOnly = false;
        public bool IsNeeded = false;

        Elegant.Ui.Button Bt;
        public string FilterField = "";
        public string MainField = "";
        public byte FilterType = 0;
        public int FilterIndex = 0;

        /// <summary>
        /// True when SpFun.NoText reports SaveInTable as empty, which switches loading and field
        /// adding over to LocalData.
        /// </summary>
        public bool LocalSource { get { return SpFun.NoText(SaveInTable); } }

        /// <summary>
        /// Copies each linked control's Text back onto its list item; items with nothing in Tag
        /// keep their text.
        /// </summary>
        public void ResetTexts()
        {
            foreach (ListViewItem Lv in Tv.Items)
            {
                if (!SpFun.NoText(Lv.Tag))
                {
                    Lv.Text = ((Control)Lv.Tag).Text;
                }
            }
        }

        /// <summary>
        /// Attaches an already built control to the item keyed LvName and checks that item. When no
        /// such item exists and the source is not local, a new checked item is added with an image
        /// from TableLoader.ImageIndexByControlType. With a local source, unknown names are
        /// ignored.
        /// </summary>
        public void SetControl(Control Cr, string LvName, bool LcSource)
        {
            // Raised before checking the item, because ItemChecked leads to LoadItemControl, which
            // would otherwise build a second control for the same field.
            InLoad = true;
            int i = Tv.Items.IndexOfKey(LvName);
            if (i > -1)
            {
                Tv.Items[i].Checked = true;
                EndPrepareControl(Cr, Tv.Items[i]);
            }
            else if (!LcSource)
            {
                ListViewItem Lv = Tv.Items.Add(LvName, Cr.Text, TableLoader.ImageIndexByControlType(Cr));
                Lv.Checked = true;
                EndPrepareControl(Cr, Lv);
            }
            InLoad = false;
        }

        /// <summary>
        /// Builds a hidden fill panel holding the list and a 28-pixel bottom strip with the Add
        /// Field button; the panel only becomes visible through a double-click.
        /// </summary>
        public DesignGridBox()
        {
            AnchorVertical = spControlAnchor.None;
            AnchorHorizontal = spControlAnchor.None;
            Bt = new Elegant.Ui.Button();

            Pnl = new Panel();
            P2 = new Panel();
            P2.Dock = DockStyle.Bottom;
            P2.Height = 28;
            Tv = new StyledCheckBoxes();
            Tv.SmallImageList = CustomizeTools.FieldsImgs;
            Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            Pnl.Dock = System.Windows.Forms.DockStyle.Fill;

            DoubleClick += new EventHandler(DesignGridBox_DoubleClick);

            Pnl.Visible = false;
            P2.BackColor = ProgramProperties.StyleFormColor;
            P2.Controls.Add(Bt);
            Pnl.Controls.Add(Tv);
            Pnl.Controls.Add(P2);

            Controls.Add(Pnl);
            Tv.LostFocus += new EventHandler(Tv_LostFocus);

            MouseDown += new MouseEventHandler(DesignGridBox_MouseDown);
            GotFocus += new EventHandler(DesignGridBox_GotFocus);
            Paint += new PaintEventHandler(DesignGridBox_Paint);
            SizeChanged += new EventHandler(DesignGridBox_SizeChanged);

            BackColor = Color.White;
            ET = ProgramLanguage.Term("There is no field");
            Frmt.Alignment = StringAlignment.Center;
            Frmt.LineAlignment = StringAlignment.Center;

            Bt.Text = ProgramLanguage.Term("Add Field");
            Bt.Click += new EventHandler(Bt_Click);

            Tv.SelectedIndexChanged += new EventHandler(Tv_SelectedIndexChanged);
            Tv.ItemChecked +=new ItemCheckedEventHandler(Tv_ItemChecked);

            // Subscribing an empty handler here means lr is not null by the time LoadItemControl
            // invokes it.
            ControlSelected +=new EventHandler(DesignGridBox_ControlSelected);
            Tv.PrepameForDragging();
        }

        /// <summary>
        /// Checking an item creates its design control on first use; unchecking leaves the existing
        /// control in Tag.
        /// </summary>
        void Tv_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            LoadItemControl(e.Item);
        }

        /// <summary>
        /// Controls of the checked items that have one, in CheckedItems order; unchecked items are
        /// left out even when they already own a control.
        /// </summary>
        public List<Control> Items
        {
            get
            {
                List<Control> Li = new List<Control>();
                foreach (ListViewItem L in Tv.CheckedItems)
                {
                    if (!SpFun.NoText(L.Tag)) Li.Add((Control)L.Tag);
                }
                return Li;
            }
        }

        void DesignGridBox_ControlSelected(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Backing delegate for ControlSelected, invoked directly by LoadItemControl.
        /// </summary>
        EventHandler lr;
        public event EventHandler ControlSelected
        {
            // Retries until CompareExchange finds lr unchanged since it was read, so a
            // subscription added at the same moment by another thread is not overwritten.
            add
            {
                EventHandler _EventHandlerWorkaround;
                EventHandler _EventHandlerTemp = this.lr;
                do
                {
                    _EventHandlerWorkaround = _EventHandlerTemp;
                    EventHandler _EventHandler = _EventHandlerWorkaround + value;
                    _EventHandlerTemp = System.Threading.Interlocked.CompareExchange<EventHandler>(ref lr, _EventHandler, _EventHandlerWorkaround);
                }
                while (_EventHandlerTemp != _EventHandlerWorkaround);
            }
            remove
            {
                EventHandler _EventHandlerWorkaround;
                EventHandler _EventHandlerTemp = this.lr;
                do
                {
                    _EventHandlerWorkaround = _EventHandlerTemp;
                    EventHandler _EventHandler = _EventHandlerWorkaround - value;
                    _EventHandlerTemp = System.Threading.Interlocked.CompareExchange<EventHandler>(ref lr, _EventHandler, _EventHandlerWorkaround);
                }
                while (_EventHandlerTemp != _EventHandlerWorkaround);
            }
        }

        void Tv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first selected item is loaded, and an empty selection does nothing.
            if (Tv.SelectedItems.Count < 1) return;
            LoadItemControl(Tv.SelectedItems[0]);
        }

        bool InLoad = false;

        /// <summary>
        /// Creates the design control for an item on first use, then reports it through
        /// ControlSelected. InLoad blocks reentry from ItemChecked and SelectedIndexChanged while
        /// work is in progress.
        /// </summary>
        void LoadItemControl(ListViewItem Lv)
        {
            if (InLoad) return;
            InLoad = true;
            if (SpFun.NoText(Lv.Tag))
            {
                Control CControl = null;
                // Image index picks the control: 110 attach file, 0 image, 1 text, 2 or 9 numeric
                // text, 3 date text, 7 find box, 5 check box. Other indexes create nothing, so the
                // item stays unlinked and no event is raised. For example, an item named
                // "BirthDate" with index 3 becomes a date DesignTextBox saving to "BirthDate".
                switch (Lv.ImageIndex)
                {
                    case 110:
                        CControl = new DesignAttachFile();
                        ((DesignAttachFile)CControl).SaveInField = Lv.Name;
                        break;
                    case 0:
                        CControl = new DesignImageBox();
                        ((DesignImageBox)CControl).SaveInField = Lv.Name;
                        break;
                    case 1:
                        CControl = new DesignTextBox();
                        ((DesignTextBox)CControl).SaveInField = Lv.Name;
                        break;
                    case 2:
                    case 9:
                        CControl = new DesignTextBox();
                        ((DesignTextBox)CControl).ValueType = ValueType.Number;
                        ((DesignTextBox)CControl).SaveInField = Lv.Name;
                        break;
                    case 3:
                        CControl = new DesignTextBox();
                        ((DesignTextBox)CControl).ValueType = ValueType.Date;
                        ((DesignTextBox)CControl).SaveInField = Lv.Name;
                        break;
                    case 7:
                        CControl = new DesignFindBox();
                        ((DesignFindBox)CControl).SaveInField = Lv.Name;
                        break;
                    case 5:
                        CControl = new DesignCheckBox();
                        ((DesignCheckBox)CControl).SaveInField = Lv.Name;
                        break;
                    case 4:
                        break;
                    case 6:
                        break;
                    case 8:
                        break;
                    default:
                        break;
                }
                if (!SpFun.NoText(CControl))
                {
                    // The new control takes its caption from the list item before the two are
                    // linked.
                    CControl.Text = Lv.Text;
                    EndPrepareControl(CControl, Lv);
                    switch (Lv.ImageIndex)
                    {
                        case 7:
                            CControl.BringToFront();
                            break;
                        default:
                            break;
                    }
                }
            }
            // Cleared before raising the event so a handler can check or select items and trigger
            // loading again.
            InLoad = false;
            if (!SpFun.NoText(Lv.Tag))
            {
                // Raised for newly created and already linked items alike, with the control as
                // sender and null arguments.
                lr(Lv.Tag, null);
        }
    }

        /// <summary>
        /// Links the control and the list item both ways through Tag, and mirrors every later text
        /// change of the control onto the item.
        /// </summary>
        void EndPrepareControl(Control Py, ListViewItem Lv)
        {
            Py.TextChanged += delegate(object Ps, EventArgs eS)
            {
                Lv.Text = Py.Text;
            };
            Lv.Tag = Py;
            Py.Tag = Lv;
        }

        /// <summary>
        /// Adds a field either to LocalData or to the named table through TableLoader; the returned
        /// result is not acted on here.
        /// </summary>
        void Bt_Click(object sender, EventArgs e)
        {
            if (LocalSource)
            {
                if (TableLoader.AddFieldToTable(LocalData))
                {
                }
            }
            else
            {
                if (TableLoader.AddFieldToTable(SaveInTable, null))
                {
                }
            }
        }

        public string SaveInTable = "";
        /// <summary>
        /// The table name is stored before loading because LocalSource reads it; an empty name
        /// loads the list from LocalData.
        /// </summary>
        public void SetTable(string Src)
        {
            SaveInTable = Src;
            TableLoader.LoadTables(Tv, SaveInTable, null,
                LocalSource ? LocalData : null);
        }

        Graphics _mg;
        Graphics Grfc
        {
            get
            {
                if (_mg == null) _mg = CreateGraphics();
                return _mg;
            }
        }

        /// <summary>
        /// Recomputes the button layout, then repaints the rows for the new width.
        /// </summary>
        void DesignGridBox_SizeChanged(object sender, EventArgs e)
        {
            SetBtSize();
            Refresh();
        }

        /// <summary>
        /// The border is drawn after the rows so it stays on top of the separator lines.
        /// </summary>
        void DesignGridBox_Paint(object sender, PaintEventArgs e)
        {
            DrawAll(e.Graphics);
            e.Graphics.DrawRectangle(RcPen, 0, 0, Width - 1, Height - 1);
        }

        Pen RcPen = new Pen(Brushes.Black);

        /// <summary>
        /// Row counter used by DrawNod to place each row; DrawAll resets it on every paint.
        /// </summary>
        int CurItm = 0;

        /// <summary>
        /// Paints one row per checked item on white, or the empty message on khaki when nothing is
        /// checked; the white check avoids setting BackColor during every paint.
        /// </summary>
        void DrawAll(Graphics g)
        {
            CurItm = 0;
            if (Tv.CheckedItems.Count > 0)
            {
                if (BackColor != Color.White) BackColor = Color.White;
                foreach (ListViewItem Lv in Tv.CheckedItems) DrawNod(Lv, g);
            }
            else DrawEmpty(g);
        }

        /// <summary>
        /// Rows are 25 pixels tall, so row 2 starts at y = 50.
        /// </summary>
        int GetTop(int Rw)
        {
            return (Rw * 25);
        }

        string ET = "";
        /// <summary>
        /// The message is skipped when the box is 10 pixels or smaller in either direction, leaving
        /// no room for the 4-pixel margins.
        /// </summary>
        void DrawEmpty(Graphics g)
        {
            BackColor = Color.Khaki;
            if (Width > 10 && Height > 10)
                g.DrawString(ET, Font, Brushes.DarkGreen, new RectangleF(4, 4, Width - 8, Height - 8), Frmt);
        }

        StringFormat Frmt = new StringFormat();
        /// <summary>
        /// Draws one row: icon at x = 4 (or Width - 20 right to left), text in a centered 16-pixel
        /// band from x = 25 (or 0), then a separator line at the next row's top. For the third
        /// checked item CurItm is 2, so dy = 54 and the line lands at y = 75.
        /// </summary>
        void DrawNod(ListViewItem Lv, Graphics g)
        {
            int fx = 25;
            int dx = 4;
                int dy = GetTop(CurItm) + 4;
            if (RightToLeft == RightToLeft.Yes)
            {
                fx = 0;
                dx = Width - 20;
            }

            // Numeric fields with index 2 are drawn with image 9, the same icon as index 9.
            if (Lv.ImageIndex == 2)
                g.DrawImage(Lv.ListView.SmallImageList.Images[9],
                    dx, dy);
            else g.DrawImage(Lv.ListView.SmallImageList.Images[Lv.ImageIndex],
                dx, dy);
            g.DrawString(Lv.Text, Font, Brushes.DimGray,
                new RectangleF(fx, dy, Width - 25, 16), Frmt);
            CurItm++;
            dy = GetTop(CurItm);
            g.DrawLine(RcPen, 0, dy, Width, dy);
        }

        /// <summary>
        /// Hides the button at 40 pixels or less. Otherwise it is 100 wide above 140 pixels, else
        /// Width - 40, and centered. A width of 120 gives an 80-wide button at x = 20. Tv must
        /// already have a column when the width exceeds 40.
        /// </summary>
        void SetBtSize()
        {
            if (Width > 40)
            {
                Bt.Visible = true;
                if (Width > 140) Bt.Size = new Size(100, 24);
                else Bt.Size = new Size(Width - 40, 24);
                Bt.Location = new Point((Width - Bt.Width) / 2, 4);
                Tv.Columns[0].Width = Width - 25;
            }
            else Bt.Visible = false;
        }

        void DesignGridBox_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the field list again so the painted rows show; nothing in this class calls it.
        /// </summary>
        public void SetLostFocus()
        {
            Pnl.Visible = false;
        }

        void DesignGridBox_MouseDown(object sender, MouseEventArgs e)
        {
        }

        void Tv_LostFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// InLoad stays set while the list is focused, so a selection change caused by Tv.Select
        /// does not create a control.
        /// </summary>
        void DesignGridBox_DoubleClick(object sender, EventArgs e)
        {
            InLoad = true;
            Pnl.Visible = true;
            Tv.Select();
            InLoad = false;
        }
    }

    /// <summary>
    /// Transparent overlay that outlines its area and keeps a list of related controls; drawing
    /// happens through the PainControl event of TranspCtrl.
    /// </summary>
    public class DesignTreeImages : TranspCtrl
    {
        bool _slct = false;
        public List<Control> InternalControls;

        public bool Selected { get { return _slct; } set { _slct = value; } }
        
        /// <summary>
        /// A null control resets the list to null; otherwise its child controls are copied.
        /// </summary>
        public void AddControls(Control FromCr)
        {
            if (FromCr != null) AddControls(FromCr.Controls);
            else InternalControls = null;
        }

        /// <summary>
        /// Takes a snapshot of the collection, reusing and clearing any existing list; an empty
        /// collection sets the list to null rather than to an empty list.
        /// </summary>
        public void AddControls(Control.ControlCollection FromCr)
        {
            if (FromCr.Count > 0)
            {
                if (InternalControls == null) InternalControls = new List<Control>();
                InternalControls.Clear();
                foreach (Control C in FromCr) InternalControls.Add(C);
            }
            else InternalControls = null;
        }

        /// <summary>
        /// Appends one control, creating the list on demand.
        /// </summary>
        public void AddControl(Control Cr)
        {
            if (InternalControls == null) InternalControls = new List<Control>();
            InternalControls.Add(Cr);
        }

        int _shape = 0;
        /// <summary>
        /// Setting the shape repaints at once; 1 draws an ellipse, any other value a rectangle.
        /// </summary>
        public int ShapeType { get { return _shape; } set { _shape = value; Refresh(); } }

        public DesignTreeImages()
        {
            PainControl += new PainControlEventHandler(DesignTreeImages_PainControl);
        }

        void DesignTreeImages_PainControl(Graphics G, Rectangle Rc)
        {
            switch (ShapeType)
            {
                case 1:
                    G.DrawEllipse(DrPen, Rc);
                    break;
                default:
                    G.DrawRectangle(DrPen, Rc);
                    break;
            }
        }

        Pen _dP;
        /// <summary>
        /// Silver pen, 4 pixels wide, created on first use and then reused.
        /// </summary>
        Pen DrPen
        {
            get
            {
                if (SpFun.NoText(_dP))
                {
                    _dP = new Pen(Brushes.Silver);
                    _dP.Width = 4;
                }
                return _dP;
            }
        }
    }
    /// <summary>
    /// Placeholder for an image field that shows the ViewImage icon stretched over the whole
    /// control.
    /// </summary>
    public class DesignImageBox : Control
    {
        public bool Needed = false;
        public string DefaultLocation = "";
        public bool AllowDuplicate = true;
        public byte SaveMethod = 0;
        public int FileType = 0;
        internal Image Img = ProgramIcons.ViewImage;
        public string MyFunction = "";
        public bool GetFromScanner = false;
        public string SaveInField = "";
        public string AttPic = "";

        public DesignImageBox()
        {
            Paint += new PaintEventHandler(DesignImageBox_Paint);
            SizeChanged += new EventHandler(DesignImageBox_SizeChanged);
        }

        /// <summary>
        /// Draws straight away on resize, inset by one pixel, instead of waiting for a Paint event.
        /// </summary>
        void DesignImageBox_SizeChanged(object sender, EventArgs e)
        {
            Graphics Gf = CreateGraphics();
            Gf.Clear(BackColor);
            Gf.DrawImage(Img, new Rectangle(1, 1, Width - 1, Height - 1));
        }

        void DesignImageBox_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(Img, new Rectangle(0, 0, Width, Height));
        }
    }
    /// <summary>
    /// Transparent check box whose state can only be changed through DefValue.
    /// </summary>
    public class DesignCheckBox : CheckBox
    {
        public spControlAnchor AnchorVertical = spControlAnchor.None;
        public spControlAnchor AnchorHorizontal = spControlAnchor.None;

        public bool IsVisible = true;
        public string ValueEquation = "";
        public string ShowControlOnCheck = "";
        public string HideControlOnCheck = "";
        public string LatinCaption = "";
        public string SaveInField = "";

        /// <summary>
        /// Sets Checked and the remembered value together while LocSet is off, so the change
        /// handler does not undo it.
        /// </summary>
        public bool DefValue
        {
            get {return Checked;}
            set
            {
                LocSet = false;
                Checked = OldValue = value;
                LocSet = true;
            }
        }
        bool OldValue = false;

        public DesignCheckBox()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true); this.BackColor = Color.Transparent;
            CheckStateChanged += new EventHandler(DesignCheckBox_CheckStateChanged);
        }

        bool LocSet = true;
        /// <summary>
        /// While LocSet is on, any change is reverted to OldValue. The reverting assignment raises
        /// the event once more, but by then the state already matches, so the loop stops.
        /// </summary>
        void DesignCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (LocSet) Checked = OldValue;
        }
    }
    /// <summary>
    /// Text field placeholder: the control's Text is painted as a caption, and a read-only TextBox
    /// is docked right (left for right to left). Mouse events on the inner box are forwarded to the
    /// control.
    /// </summary>
    public class DesignTextBox : Control
    {
        public spControlAnchor AnchorVertical = spControlAnchor.None;
        public spControlAnchor AnchorHorizontal = spControlAnchor.None;
        TextBox Txt;
        public Color _customBackColor = Color.Empty;
        /// <summary>
        /// An empty color, or one named Transparent, falls back to SystemColors.Control on both the
        /// control and the inner box.
        /// </summary>
        public Color CustomBackColor
        {
            get
            {
                return _customBackColor;
            }
            set
            {
                _customBackColor = value;
                if (_customBackColor == Color.Empty || _customBackColor.Name == "Transparent")
                {
                    BackColor = Txt.BackColor = SystemColors.Control;
                }
                else BackColor = Txt.BackColor = value;
            }
        }
        public bool IsHijriFormat = false;
        public bool LanguageExceptions = false;
        /// <summary>
        /// Changing the mode also updates the height limits through SetSizeForMlt.
        /// </summary>
        public bool MultiLine
        {
            get { return Txt.Multiline; }
            set { Txt.Multiline = value; SetSizeForMlt(); }
        }
        public string ValueEquation
        {
            get { return _equation; }
            set { _equation = value; }
        }
        public string DefaultValue
        {
            get { return dfValue; }
            set { dfValue = value; }
        }
        /// <summary>
        /// The field name is also shown in the inner box, so the design view displays which field
        /// it saves to.
        /// </summary>
        public string SaveInField
        {
            get { return saveinfld; }
            set { saveinfld = value; Txt.Text = saveinfld; }
        }
        public bool ClearOnNew = true;
        public string DialogScript = "";
        public string AutoComplateStatement = "";
        public bool AllowUpdateData = true;
        public byte AutoFind = 0;
        public string Format = "";
        public ValueType ValueType = ValueType.Text;
        string _equation = "";
        string saveinfld = "";
        string dfValue = "";
        public int TextLength = 0;
        public string KeyValue01 = "";
        public string AutoValue = "";
        public bool NotEditable = false;
        public bool IsVisible = true;
        public bool Needed = false;
        public bool DuplicateAllowed = true;
        public bool AllowMinus = false;
        int LplWidth = 75;
        public int LabelWidth
        {
            get { return LplWidth; }
            set { LplWidth = value; SetTxtWdth(); }
        }
        public string EnCaption = "";
        public string DblCaption = "";
        public string Value { get { return Txt.Text; } set { Txt.Text = value; } }
        StringFormat Frmt = new StringFormat();
        Pen RoundPen = new Pen(Brushes.Silver);

        /// <summary>
        /// With a caption, the box takes Width - LplWidth, and only when the control is wider than
        /// the label; 250 wide with the default 75 gives 175. Without a caption the box takes the
        /// full width.
        /// </summary>
        void SetTxtWdth()
        {
            if (Text.Length > 0)
            {
                if (Width > LplWidth) Txt.Width = Width - LplWidth;
            }
            else Txt.Width = Width;
        }

        public DesignTextBox()
        {
            Size = new System.Drawing.Size(250, 23);
            Paint += new PaintEventHandler(HJInterData_Paint);
            RightToLeftChanged += new EventHandler(HJInterData_RightToLeftChanged);
            SizeChanged += new EventHandler(HJInterData_SizeChanged);
            Txt = new TextBox();
            Txt.Location = new Point(0, 0);
            Txt.BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(Txt);
            Txt.Dock = DockStyle.Right;
            Txt.SizeChanged += new EventHandler(Txt_SizeChanged);
            Txt.ReadOnly = true;
            Txt.Click += new EventHandler(Txt_Click);
            Txt.MouseDown += new MouseEventHandler(Txt_MouseDown);
            Txt.MouseUp += new MouseEventHandler(Txt_MouseUp);
            SetTxtWdth();
            Click += new EventHandler(HJInterData_Click);
            TextChanged += new EventHandler(HJInterData_TextChanged);
            FontChanged += new EventHandler(HJInterData_FontChanged);
            ForeColorChanged += new EventHandler(HJInterData_ForeColorChanged);
        }

        void Txt_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        void Txt_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        void Txt_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        void HJInterData_ForeColorChanged(object sender, EventArgs e)
        {
            Txt.ForeColor = ForeColor;
            Refresh();
        }

        /// <summary>
        /// Sizes the box from the measured caption plus 2 pixels; TxtSize is at least LplWidth when
        /// there is text, so a short caption on a 250-wide control gives 173.
        /// </summary>
        void ResetTxtSize()
        {
            Txt.Width = Width - (int)(TxtSize.Width + 2);
        }
        void HJInterData_FontChanged(object sender, EventArgs e)
        {
            Txt.Font = Font;
            Refresh();
            ResetTxtSize();
        }

        /// <summary>
        /// The cached measurement is dropped before repainting and resizing so both use the new
        /// caption.
        /// </summary>
        void HJInterData_TextChanged(object sender, EventArgs e)
        {
            _txtSize = null;
            Refresh();
            ResetTxtSize();
        }

        void HJInterData_Click(object sender, EventArgs e)
        {
            Txt.Select();
        }

        void Txt_SizeChanged(object sender, EventArgs e)
        {
            Refresh();
            SetSizeForMlt();
        }

        /// <summary>
        /// Single-line mode pins the height to 20 through equal minimum and maximum; multi-line
        /// uses 0, which leaves the height unconstrained. Width is capped at 1000 either way.
        /// </summary>
        void SetSizeForMlt()
        {
            int h = MultiLine ? 0 : 20;
            MaximumSize = new System.Drawing.Size(1000, h);
            MinimumSize = new System.Drawing.Size(0, h);
        }
        void HJInterData_SizeChanged(object sender, EventArgs e)
        {
            SetTxtWdth();
        }

        /// <summary>
        /// Flips the caption's text direction and moves the inner box to the opposite edge.
        /// </summary>
        void HJInterData_RightToLeftChanged(object sender, EventArgs e)
        {
            Frmt.FormatFlags = (RightToLeft == RightToLeft.Yes) ? StringFormatFlags.DirectionRightToLeft : StringFormatFlags.NoClip;
            Txt.Dock = (RightToLeft == RightToLeft.Yes) ? DockStyle.Left : DockStyle.Right;
            IsRightToLeft = (RightToLeft == RightToLeft.Yes);
        }

        bool IsRightToLeft = false;
        
        SizeF? _txtSize;
        /// <summary>
        /// Measured caption size, cached until the text changes. Empty text gives zero size, and a
        /// width below LplWidth is raised to it and stored back in the cache.
        /// </summary>
        public SizeF TxtSize
        {
            get
            {
                if (Text.Length == 0)
                    return new SizeF(0, 0);
                else
                {
                    if (_txtSize == null)
                    {
                        using (Graphics _g = CreateGraphics())
                            _txtSize = _g.MeasureString(Text, Font);
                    }
                    if (_txtSize.Value.Width < LplWidth)
                        _txtSize = new SizeF(LplWidth, _txtSize.Value.Height);
                    return _txtSize.Value;
                }
            }
        }


        /// <summary>
        /// Centers the caption vertically: with Height 23 and a text height of 15, IX = 11.5 - 7.5
        /// = 4. It is drawn across the full width, so the inner box covers the part on its side.
        /// </summary>
        void HJInterData_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(RoundPen, 0, 0, Width - 1, Height - 1);
            double IX = Height / 2d;
            IX -= TxtSize.Height / 2;
            e.Graphics.DrawString(Text, Font, new SolidBrush(ForeColor),
                new Rectangle(0, (int)IX, Width, Height), Frmt);
        }
    }
    public class SpDinamicTool : Label
    {
        SpToolType _tp = SpToolType.None;
        /// <summary>
        /// Setting the type also sets the displayed text: None shows the "Receptacle pattern" term,
        /// and any other type shows "Local data".
        /// </summary>
        public SpToolType MyType
        {
            get
            {
                return _tp;
            }
            set
            {
                _tp = value;
                switch (_tp)
                {
                    case SpToolType.None:
                        Text = ProgramLanguage.Term("Receptacle pattern");
                        break;
                    default:
                        Text = ProgramLanguage.Term("Local data");
                        break;
                }
            }
        }
        public string SaveImageTo1 = "";
        public string SaveImageTo2 = "";
        public string SaveImageTo3 = "";
        public string SaveImageTo4 = "";
        public string SaveImageTo5 = "";
        public string SaveImageTo6 = "";
        public string SaveImageTo7 = "";
        public string SaveImageTo8 = "";
        public string SaveImageTo9 = "";
        public string SaveImageTo10 = "";
        public SpDinamicTool()
        {
            // Size and minimum size are both 75 by 75, so the label cannot shrink below its
            // starting size.
            Size = MinimumSize = new System.Drawing.Size(75, 75);
            BackColor = Color.LightYellow;
            TextAlign = ContentAlignment.MiddleCenter;
        }
    }
}
