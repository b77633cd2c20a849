using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.VSControls;
using Dalratra.Classes;
using System.Drawing;
using StringAndBool = StaticClasses.StringAndBool;
namespace Dalratra.Controls.ElnoRa
{
	/// <summary>
	/// Flow panel that wraps each added control in its own transparent row panel and, when switched
	/// to right-to-left, mirrors the horizontal positions and anchors of its direct children.
	/// </summary>
	public class SpFormPanel:FlowLayoutPanel
	{
		/// <summary>
		/// When false, a change of RightToLeft leaves child layout untouched; the constructor turns
		/// it on.
		/// </summary>
		public bool AutoSetRightToLeft;
		public SpFormPanel()
		{
			AutoSetRightToLeft = true;
			BackColor = System.Drawing.Color.Transparent;
			RightToLeftChanged += HjGroupBox_RightToLeftChanged;
		}
		
		/// <summary>
		/// Each control goes into a new row panel 50 pixels narrower than this panel, and the row
		/// takes the control's height, so the flow places one control per row.
		/// </summary>
		public void AddControl(Control Cr)
		{
			Dalratra.Controls.Ribbon.EmptyTranparentPanel p = new Dalratra.Controls.Ribbon.EmptyTranparentPanel();
			p.Width = this.Width - 50;
			p.Controls.Add(Cr);
			// A control with zero or negative height is given 21 pixels so that its row never
			// collapses.
			if (Cr.Height < 1) Cr.Height = 21;
			p.Height = Cr.Height;
			Controls.Add(p);
		}
		private void HjGroupBox_RightToLeftChanged(object sender, EventArgs e)
		{
			// Only a switch to RightToLeft.Yes mirrors; switching back does nothing.
			if (!AutoSetRightToLeft) return;
			if (RightToLeft == System.Windows.Forms.RightToLeft.Yes)
			{
				ResitRightToLeft();
			}
		}
		/// <summary>
		/// Mirrors only direct children, which after AddControl are the row panels rather than the
		/// controls inside them.
		/// </summary>
		public void ResitRightToLeft()
		{
			foreach (System.Windows.Forms.Control Cr in this.Controls)
			{
				// Reflects the left edge across the panel width: with Width 300, Left 10 and
				// control width 100, the new Left is 300 - (100 + 10) = 190.
				Cr.Left = Width - (Cr.Width + Cr.Left);
				// Swaps Left and Right in the common anchor combinations; Top|Bottom|Right becomes
				// Top|Bottom|Left, but the reverse is not mapped, and any other combination is
				// kept.
				if (Cr.Anchor == (AnchorStyles.Top | AnchorStyles.Left)) Cr.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                else if (Cr.Anchor == (AnchorStyles.Top | AnchorStyles.Right)) Cr.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
                else if (Cr.Anchor == (AnchorStyles.Bottom | AnchorStyles.Right)) Cr.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
                else if (Cr.Anchor == (AnchorStyles.Bottom | AnchorStyles.Left)) Cr.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
                else if (Cr.Anchor == (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right)) Cr.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			}
		}
	}
    
    public class CamraCapture : Camera_NET.CameraControl
    {
        public CamraCapture()
        {
        }
    }
	public class SpFlowLayoutPanel : FlowLayoutPanel
	{
		/// <summary>
		/// Applies the style colour, then prepares every child for the language with this panel
		/// passed as its parent.
		/// </summary>
		public void PrepareMe()
		{
			BackColor = ProgramProperties.StyleFormColor;
			foreach (Control c in this.Controls) c.PrepareForLanguage(this);
		}

		public SpFlowLayoutPanel()
		{
		}
	}
    public class SpPictureBox : PictureBox
    {
        public SpPictureBox()
            : base()
        {
            BackColor = System.Drawing.Color.Transparent;
            SizeMode = PictureBoxSizeMode.StretchImage;
        }
        /// <summary>
        /// RotateFlip changes the Image object in place, so each RightToLeft change toggles the
        /// mirror, and two changes restore the original picture.
        /// </summary>
        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            if (this.Image != null)
            {
                this.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
        }
    }

    public class SpTabPagesControl : Elegant.Ui.TabControl
    {
        public SpTabPagesControl()
        {
        }
        /// <summary>
        /// Only SpTabPage pages are translated, and the first page is then selected if one exists.
        /// </summary>
        public void PrepareMe()
        {
            foreach (Control c in this.TabPages)
            {
                if (c is SpTabPage) ((SpTabPage)c).PrepareMe();
            }
            if (this.TabPages.Count > 0) this.SelectedTabPage = this.TabPages[0];
        }
    }
    public class SpTabPage : Elegant.Ui.TabPage
    {
        private string wrd;
        /// <summary>
        /// Holds the untranslated term key; setting it shows the raw key as Text until PrepareMe
        /// replaces it with ProgramLanguage.Term(wrd).
        /// </summary>
        public string Word
        {
            get { return wrd; }
            set
            {
                wrd = value;
                Text = wrd;
            }
        }
        public void PrepareMe()
        {
            Text = ProgramLanguage.Term(wrd);
            foreach (Control c in this.Controls) c.PrepareForLanguage();
        }

        public SpTabPage()
        {
            wrd = "";
        }
    }

    /// <summary>
    /// List item whose check state can be pinned to a forced value, shown greyed and restored
    /// whenever the list reports a check change for it.
    /// </summary>
    public class SpListViewItem : ListViewItem
    {
        private SpBoolean _forceValue;
        private bool _readOnly;
        private ListView MyList;
        /// <summary>
        /// Any value other than NotSet applies the check state and makes the item read-only;
        /// setting NotSet later does not clear ReadOnly.
        /// </summary>
        public SpBoolean ForceValue
        {
            set
            {
                _forceValue = value;
                if (_forceValue != SpBoolean.NotSet)
                {
                    this.Checked = (_forceValue == SpBoolean.True);
                    this.ReadOnly = true;
                }
            }
            get { return _forceValue; }
        }
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                // Turning read-only off takes the list's ForeColor, so MyList from the constructor
                // must be the owning list.
                if (_readOnly) this.ForeColor = System.Drawing.SystemColors.ControlDark;
                else this.ForeColor = MyList.ForeColor;
            }
        }

        public SpListViewItem(ListView _lv)
        {
            _forceValue = SpBoolean.NotSet;
            _readOnly = false;
            MyList = _lv;
            // Each item subscribes to its own list's ItemChecked, so every item's handler runs for
            // every check change in that list.
            MyList.ItemChecked += MyList_ItemChecked;
        }

        private void MyList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Acts only while read-only with a forced value, and matches the reported item by Name
            // ignoring case, so items sharing a Name are all restored.
            if (!_readOnly || _forceValue == SpBoolean.NotSet) return;
            if (e.Item.Name.ToLowerInvariant() == Name.ToLowerInvariant()) Checked = (_forceValue == SpBoolean.True);
        }
    }
    /// <summary>
    /// Tree node that can be locked to a checked or unchecked state by intercepting the TreeView's
    /// check events.
    /// </summary>
    public class SpTreeNode : TreeNode
    {
        public ValuesCollection MyProperties;
        private bool _readOnly;
        private bool _prepared;
        private SpBoolean _forceValue;

        /// <summary>
        /// Set while this node writes Checked itself, so the BeforeCheck and AfterCheck events
        /// raised by that write are ignored instead of recursing.
        /// </summary>
        private bool InChange;

        public SpTreeNode()
            : base()
        {
            _readOnly = false;
            _prepared = false;
            _forceValue = SpBoolean.NotSet;
            InChange = false;
            MyProperties = new ValuesCollection();
            
        }
        public SpBoolean ForceValue
        {
            set
            {
                _forceValue = value;
                if (_forceValue != SpBoolean.NotSet)
                {
                    this.Checked = (_forceValue == SpBoolean.True);
                    this.ReadOnly = true;
                }
            }
            get { return _forceValue; }
        }
        public bool ReadOnly
        {
            get { return _readOnly; }
            // Making the node read-only without a forced value captures its current Checked state
            // as the forced value, so the state at lock time is kept.
            set
            {
                _readOnly = value;
                if (_readOnly)
                {
                    this.ForeColor = System.Drawing.SystemColors.ControlDark;
                    // Handlers are attached only when the node already belongs to a TreeView; a
                    // node made read-only before being added gets no handlers.
                    CheckFprReadOnly();
                    if (_forceValue == SpBoolean.NotSet)
                    {
                        if (Checked) _forceValue = SpBoolean.True;
                        else _forceValue = SpBoolean.False;
                    }
                }
                else this.ForeColor = this.TreeView.ForeColor;
            }
        }
        private void CheckFprReadOnly()
        {
            if (_prepared) return;
            if (TreeView == null) return;
            TreeView.AfterCheck += TreeView_AfterCheck;
            TreeView.BeforeCheck += TreeView_BeforeCheck;
        }
        /// <summary>
        /// For the node whose Name matches, sets Checked back to the forced value and cancels the
        /// pending change; if Checked already matches, the change is allowed.
        /// </summary>
        private void TreeView_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (InChange || !ReadOnly || this.Name != e.Node.Name || _forceValue == SpBoolean.NotSet) return;
            if (Checked == (_forceValue == SpBoolean.True)) return;
            InChange = true;
            Checked = (_forceValue == SpBoolean.True);
            e.Cancel = true;
            InChange = false;
        }

        /// <summary>
        /// Runs for a check on any node of the tree, not just this one, and restores this node's
        /// Checked if it has drifted from the forced value.
        /// </summary>
        private void TreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (InChange || !ReadOnly || _forceValue == SpBoolean.NotSet) return;
            if (Checked == (_forceValue == SpBoolean.True)) return;
            InChange = true;
            Checked = (_forceValue == SpBoolean.True);
            InChange = false;
        }
    }

    /// <summary>
    /// Bordered panel for writing a function text, saving it under a caption for the current
    /// FormName and EventID, and loading or deleting saved entries from TBFunEditor through the
    /// combo box.
    /// </summary>
    public class FunctionsEditor : Control
    {
        Pen _rndPen;

        public SpViewFunction Tex;
        public XtrButton BtEdit;
        public XtrButton BtSaveFun;
        public XtrButton BtDeleteFun;
        public XtrDataCombo CmbFun;
        public ObdavoSplitContainer BtCnr;
        private string _FormName;
        /// <summary>
        /// Defaults to 10 and is written into every saved row.
        /// </summary>
        private int _EventID;

        public FunctionsEditor()
        {
            _rndPen = null;
            _FormName = "";
            _EventID = 10;

            // The child positions below are laid out for this 374 by 188 size; anchors keep them
            // in place when it is resized.
            this.Size = new Size(374, 188);
            Tex = new SpViewFunction();
            BtEdit = new XtrButton();
            BtSaveFun = new XtrButton();
            BtDeleteFun = new XtrButton();
            CmbFun = new XtrDataCombo();
            BtCnr = new ObdavoSplitContainer();

            Paint += FunctionsEditor_Paint;
            
            this.Controls.Add(Tex);
            this.Controls.Add(BtEdit);
            this.Controls.Add(CmbFun);
            this.Controls.Add(BtCnr);
            
            BtCnr.Panel1.Controls.Add(BtSaveFun);
            BtCnr.Panel2.Controls.Add(BtDeleteFun);
            
            BtCnr.Size = new Size(360, 27);
            BtCnr.Location = new Point(7, 153);
            
            // Splits the 360-pixel button bar in half, so the save and delete buttons, each
            // filling its panel, get equal width.
            BtCnr.SplitterDistance = 180;
            BtCnr.Anchor =AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            Tex.Size = new Size(360, 85);
            Tex.Multiline = true;
            Tex.Location = new Point(7, 5);
            Tex.Anchor =AnchorStyles.Top | AnchorStyles.Bottom |AnchorStyles.Left | AnchorStyles.Right;
            Tex.TextChanged += Tex_TextChanged;

            
            BtEdit.Size = new Size(360, 27);
            BtEdit.Location = new Point(7, 95);
            BtEdit.Anchor =AnchorStyles.Bottom |AnchorStyles.Left | AnchorStyles.Right;
            BtEdit.Word = "2053";
            BtEdit.Click += BtEdit_Click;

            CmbFun.Size = new Size(360, 21);
            CmbFun.Location = new Point(7, 127);
            CmbFun.Anchor =AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CmbFun.LabelAreaWidthTemplate = "2047";
            CmbFun.Word = "2272";
            CmbFun.SelectedIndexChanged += CmbFun_SelectedIndexChanged;


            BtSaveFun.Dock = DockStyle.Fill;
            BtSaveFun.Word = "1979";
            BtSaveFun.Click += BtSaveFun_Click;

            BtDeleteFun.Dock = DockStyle.Fill;
            BtDeleteFun.Word = "1613";
            BtDeleteFun.Click += BtDeleteFun_Click;
        }

        /// <summary>
        /// The pen is created on first paint and kept for the life of the control.
        /// </summary>
        private Pen RndPen
        {
            get
            {
                if (_rndPen == null)
                {
                    _rndPen = new Pen(System.Drawing.Brushes.DarkGray);
                }
                return _rndPen;
            }
        }
        private void FunctionsEditor_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(RndPen, 0, 0, this.Width - 1, this.Height - 1);
        }
        /// <summary>
        /// Translate the children first, then lock the combo to choosing from the list, then fill
        /// it from the table for the current FormName, which must already be set.
        /// </summary>
        public void PrepareMe()
        {
            foreach (System.Windows.Forms.Control c in this.Controls) c.PrepareForLanguage(this);
            CmbFun.Editable = false;
            ReLoadFunctions();
        }
        public string FormName
        {
            set
            {
                _FormName = value;
            }
            get
            {
                return _FormName;
            }
        }
        public int EventID
        {
            set
            {
                _EventID = value;
            }
            get
            {
                return _EventID;
            }
        }
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal: null gives an empty string and
        /// each quote is doubled, so O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        private void BtEdit_Click(object sender, EventArgs e)
        {
            // When Tex has no source yet, it is given one parameter, the TBViewNames source and a
            // caption before the editor opens; later clicks reuse that setup.
            if (Tex.Source.NoText())
            {
                Tex.Parameters.Add(new TowStringsValue("Dataset1", ProgramLanguage.Term("משתנה")));
                Tex.Source = "TBViewNames";
                Tex.Caption = ProgramLanguage.Term("צפה בשאילת משנה");
            }
            Tex.EditFunction();
        }

        private void Tex_TextChanged(object sender, EventArgs e)
        {
            // Saving is possible only while the editor holds non-blank text.
            BtSaveFun.Enabled = !this.Tex.Text.NoText();
        }
        private void BtSaveFun_Click(object sender, EventArgs e)
        {
            // BoolValue is false when the prompt is dismissed, and then nothing is stored.
            StringAndBool s = (SpFun.InpuBox("1637"));
            if (s.BoolValue)
            {
                // Builds the value list as quoted form name, quoted caption, unquoted EventID and
                // quoted function text, each with single quotes doubled, then reloads the combo so
                // the new entry appears.
                SpFun.InsertValues(94, "240622", "'" + SqlText(this.FormName) + "'," + "'" + SqlText(s.StringValue) + "'," + this.EventID.ToString() + ",'" + this.Tex.Value.Replace("'", "''") + "'");
                ReLoadFunctions();
            }
        }

        private void CmbFun_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The saved function text travels in the item's Tag, so choosing an entry replaces the
            // editor contents with it.
            if (this.CmbFun.SelectedItem is XtrComboboxItem)
                Tex.Value = ((XtrComboboxItem)this.CmbFun.SelectedItem).Tag.CString();

        }

        private void BtDeleteFun_Click(object sender, EventArgs e)
        {
            string Cap = CmbFun.Value;
            // CmbFun.Value serves as the caption key, and the row is removed only after the user
            // confirms.
            if (!Cap.NoText() && SpFun.BooleanMessege("1735"))
            {
                // Rows are matched on Caption alone, so every row with that caption is removed,
                // whatever its FormName.
                DataFunctions.ExcuteThis("DELETE from TBFunEditor where Caption='" + SqlText(Cap) + "'");
                ReLoadFunctions();
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch, storing each row's Dataset2 text in the item Tag,
        /// selects the first entry, and enables delete only when at least one entry exists.
        /// </summary>
        private void ReLoadFunctions()
        {
            CmbFun.Items.Clear();
            TBReader red = SpFun.GetTBReader("select * from TBFunEditor where FormName='" + SqlText(this.FormName) + "'", DataAccessingType.Output);
            while (red.Read()) CmbFun.AddItem(red["Dataset1"], red.GetString("Caption")).Tag = red["Dataset2"];
            // Selecting index 0 raises SelectedIndexChanged, which loads that entry's text into
            // the editor.
            if (CmbFun.Items.Count > 0) CmbFun.SelectedIndex = 0;
            
            BtDeleteFun.Enabled =  CmbFun.Items.Count > 0;
        }
        
    }

}
