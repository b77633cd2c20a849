/*
 * Walks a container's control tree to fill the combo with one caption per recognized control, and
 * raises SelectedControlChanged with the chosen control when the user picks one.
 * LoadControls(Control, bool) does the recursive walk and builds each caption with
 * GetControlCaption. LoadControls(Control) and ReLoadControls copy the result into the combo, and
 * ReLoadControls clears it first. When the property grid's current row changes, the label below
 * the grid shows a caption for that row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.DataEntry.Custumize.Tools;


namespace Dalratra.Forms.DataEntry.Custumize
{ 
    /// <summary>
    /// Lists the controls of a designed form in a combo and shows the chosen control's properties
    /// in the grid. Closing by the user only hides the window.
    /// </summary>
    public class PropertiesForm : Dalratra.Controls.Forms.XtrForm
    {
        public Dalratra.Controls.XtraControls.XtrGrid.PropetiesGrid Tv;
        public event EventHandler SelectedControlChanged;

        private IContainer components;

        #region inIt
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Tv = new Dalratra.Controls.XtraControls.XtrGrid.PropetiesGrid();
            this.propetiesGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.propetiesGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.propetiesGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.LpCap = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.Cmp = new Dalratra.Controls.EnterDataXtra.XtrComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            this.SuspendLayout();

            // 
            // Tv
            // 
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.AutoRecalculate = true;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.FixedSingle;
            this.Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.Tv.Color_HoverCell = System.Drawing.Color.Empty;
            this.Tv.DefaultCol.CellStyle = this.propetiesGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.propetiesGrid1DefaultColHdrStyle;
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.EndEditByArrows = true;
            this.Tv.LevelIndent = 10;
            this.Tv.Location = new System.Drawing.Point(0, 0);
            this.Tv.Name = "Tv";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.ShowUnifyWidthMenu = true;
            this.Tv.Size = new System.Drawing.Size(348, 669);
            this.Tv.TabIndex = 1;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.CurCellChanged += new System.EventHandler(this.Tv_CurCellChanged);


            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor =((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(5, 37);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            this.obdavoSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.Tv);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.LpCap);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(348, 720);
            this.obdavoSplitContainer1.SplitterDistance = 669;
            this.obdavoSplitContainer1.TabIndex = 2;
            // 
            // LpCap
            // 
            this.LpCap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LpCap.Id = "22";
            this.LpCap.Location = new System.Drawing.Point(0, 0);
            this.LpCap.Name = "LpCap";
            this.LpCap.Size = new System.Drawing.Size(348, 47);
            this.LpCap.TabIndex = 0;
            this.LpCap.Word = "";
            // 
            // Cmp
            // 
            this.Cmp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Cmp.DroppedDown = false;
            this.Cmp.Editable = false;
            this.Cmp.FormatInfo = null;
            this.Cmp.FormatString = "";
            this.Cmp.FormattingEnabled = false;
            this.Cmp.Id = "56";
            this.Cmp.LabelAreaWidthTemplate = "MMva:";
            this.Cmp.LabelText = "انتخاب کنترل";
            this.Cmp.Location = new System.Drawing.Point(39, 8);
            this.Cmp.Name = "Cmp";
            this.Cmp.Size = new System.Drawing.Size(290, 21);
            this.Cmp.Sorted = false;
            this.Cmp.TabIndex = 3;
            this.Cmp.TextEditorWidth = 271;
            this.Cmp.Word = "انتخاب کنترل";
            this.Cmp.SelectedIndexChanged += new System.EventHandler(this.Cmp_SelectedIndexChanged);


            // 
            // FrmCustomize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 761);
            this.Controls.Add(this.Cmp);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Font = new System.Drawing.Font("Comic Sans MS", 8.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Location = new System.Drawing.Point(10, 90);
            this.Name = "FrmCustomize";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ویژگی های کنترل";
            this.Word = "ویژگی های کنترل";
            this.FormClosing +=new FormClosingEventHandler(PropertiesForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).EndInit();
            this.obdavoSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion 

        public PropertiesForm()
        {
            InLoad = false;
            CaptionType = 0;
            components = null;
            InitializeComponent();
            // Because this empty handler is always subscribed, SelectedControlChanged is never
            // null, so Cmp_SelectedIndexChanged can raise it without a null check.
            SelectedControlChanged += new EventHandler(PropertiesForm_SelectedControlChanged);
        }

        void PropertiesForm_SelectedControlChanged(object sender, EventArgs e)
        {

        }

        public bool InEdit { get { return Tv.IsEditing; } }

        public void Reload() { Tv.Reload(); }

        public void ReLoadControls(Control MCr)
        {
            // LoadControls alone appends to the combo, so without this clear every control would
            // be listed again on each reload.
            Cmp.Items.Clear();
            LoadControls(MCr);
        }
        public void LoadControls(Control MCr)
        {
            StringsAndControlCollection Mc = LoadControls(MCr, false);
            foreach (StringAndControl v in Mc.Order())
            {
                Cmp.AddItem(v.Control, v.Value, null);
            }
        }

        public Control SelectedControl
        {
            get {
                if (Cmp.SelectedIndex >= 0)
                    if (Cmp.SelectedItem is XtrComboboxItem)
                    {
                        XtrComboboxItem xx = (XtrComboboxItem) Cmp.SelectedItem;
                        // The item's Value is returned as a Control; null comes back when nothing
                        // is selected or the item is not an XtrComboboxItem.
                        return (Control) xx.Value;
                    }
                return null;
            }
        }

        string GetControlCaption(Control Cr)
        {
            ControlType Cg = Dalratra.Forms.DataEntry.Custumize.Tools.CustomizeTools.GetCrType(Cr);
            // A negative type gives an empty caption, which keeps the control out of the list;
            // LoadControls still walks its children.
            if (Cg < 0)return "";
            string MsgB = "";
            // CaptionType 1 uses the control's Text; any other value, including the default 0,
            // uses its Name.
            switch (CaptionType)
            {
                case 1:
                    MsgB = SpFun.CString(Cr.Text);
                    break;
                default:
                    MsgB = SpFun.CString(Cr.Name);
                    break;
            }
            string Gn = SpFun.GetSaveInField(Cr);
            // For a control named B1 with no save-in field, the caption is "B1 - " followed by the
            // type name. With save-in field F it becomes "F - type - B1 - ", which ends in a
            // separator.
            if (SpFun.NoText(Gn)) MsgB = MsgB + " - " + Cg.ToString();
            else              
                MsgB = Gn + " - " + Cg.ToString() + " - " + MsgB + " - ";

            return MsgB;
        }

        bool InLoad;
        public int CaptionType;
        public StringsAndControlCollection LoadControls(Control MCr, bool SortAll)
        {
            InLoad = true;
            StringsAndControlCollection Mc = new StringsAndControlCollection();
            // Depth-first: each control's caption comes before its descendants' captions, and a
            // control with an empty caption is skipped but its children are still searched.
            foreach (Control Cr in MCr.Controls)
            {
                string MsgB = GetControlCaption(Cr);
                if(!SpFun.NoText(MsgB))Mc.AddItems(MsgB, Cr);
                StringsAndControlCollection Me = LoadControls(Cr,false);
                foreach (StringAndControl Mq in Me.Items) Mc.AddItems(Mq.Value,(Control) Mq.Control);
            }
            InLoad = false;
            return Mc;

        }

        private void PropertiesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling a user close and hiding keeps the form and its loaded list for reuse.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.Hide();
        }

        private void Tv_CurCellChanged(object sender, EventArgs e)
        {
            if (Tv.CurCell == null) return;
            // The label combines the current row's key with the text in its first column.
            LpCap.Text = CustomizeTools.OptionCaption(Tv.CurCell.RowKey, SpFun.CString(Tv.Cells[Tv.CurCell.RowIndex, 0].Value));
        }

        private void Cmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's Value is passed as the sender, so handlers receive the control
            // itself; nothing is raised while InLoad is true or when the selection index is -1.
            if (!InLoad && Cmp.SelectedIndex > -1)
                SelectedControlChanged(((XtrComboboxItem)Cmp.SelectedItem).Value, e);
        }

        private EvteRio.Windows.iGridLib.iGCellStyle propetiesGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle propetiesGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle propetiesGrid1RowTextColCellStyle;
        public Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpCap;
        private Dalratra.Controls.EnterDataXtra.XtrComboBox Cmp;
    }
}
