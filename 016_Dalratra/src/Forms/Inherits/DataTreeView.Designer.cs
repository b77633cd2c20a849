using System;
using System.Windows.Forms;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.Inherits
{
    partial class DataTreeView
    {

        /// <summary>
        /// المكونات تحت إدارة المصمم
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ObdavoSplitContainer obdavoSplitContainer1;
        public AutoSaveData EGMain;
        private ObdavoToolStrip TsMain;
        private ObdavoToolStripButton BtReafresh;
        private ObdavoToolStripButton BtSearch;
        private ObdavoToolStripButton BtBrcSearch;
        private ToolStripTextBox TxSearch;
        private ToolStripSeparator toolStripSeparator1;
        private ObdavoToolStripButton BTSave;
        private ObdavoToolStripTextBox TxBarcode;
        private ObdavoToolStripLabel TsLpBarcode;
        private ToolStripSeparator toolStripSeparator2;
        private ContextMenuExtenderProvider contextMenuExtenderProvider1;

        /// <summary>
        /// تنظيف أي موارد مستخدمة
        /// </summary>
        /// <param name="disposing">توافه إذا ما كان يجب التخلص من الموارد المدارة أم لا</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region تعليمات مصمم النماذج والعناصر

        /// <summary>
        /// طريقة دعم المصمم - لا تعدّل
        /// محتوى هذه الطريقة باستخدام محرّر التعليمات البرمجية
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern1 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern2 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern3 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern4 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern5 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern6 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern7 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern8 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern9 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern10 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern11 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern12 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern13 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern14 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern15 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern16 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern17 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern18 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern19 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern20 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern21 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern22 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern23 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern1 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern2 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern3 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern4 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern5 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern6 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern7 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern8 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern9 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern10 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern11 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern12 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern13 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern14 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern15 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern16 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern17 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern18 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern19 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern20 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern21 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern22 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern23 = new EvteRio.Windows.iGridLib.iGCellPattern();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataTreeView));
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.EGMain = new Dalratra.Controls.EnterData.AutoSaveData();
            this.TsMain = new Dalratra.Controls.VSControls.ObdavoToolStrip();
            this.BtReafresh = new Dalratra.Controls.VSControls.ObdavoToolStripButton();
            this.TxSearch = new System.Windows.Forms.ToolStripTextBox();
            this.BtSearch = new Dalratra.Controls.VSControls.ObdavoToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BTSave = new Dalratra.Controls.VSControls.ObdavoToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TsLpBarcode = new Dalratra.Controls.VSControls.ObdavoToolStripLabel();
            this.TxBarcode = new Dalratra.Controls.VSControls.ObdavoToolStripTextBox();
            this.BtBrcSearch = new Dalratra.Controls.VSControls.ObdavoToolStripButton();
            this.contextMenuExtenderProvider1 = new Elegant.Ui.ContextMenuExtenderProvider();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EGMain)).BeginInit();
            this.TsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.contextMenuExtenderProvider1.SetContextPopupMenu(this.obdavoSplitContainer1, null);
            this.obdavoSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obdavoSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(0, 46);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.contextMenuExtenderProvider1.SetContextPopupMenu(this.obdavoSplitContainer1.Panel1, null);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.contextMenuExtenderProvider1.SetContextPopupMenu(this.obdavoSplitContainer1.Panel2, null);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.EGMain);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(782, 423);
            this.obdavoSplitContainer1.SplitterDistance = 335;
            this.obdavoSplitContainer1.TabIndex = 4;
            // 
            // EGMain
            // 
            this.EGMain.AllowAddRows = true;
            this.EGMain.AllowDeleteRow = true;
            this.EGMain.AllowPasteData = true;
            this.EGMain.AutoFillColumnSize = false;
            this.EGMain.AutoLoadFormData = true;
            this.EGMain.AutoRecalc = true;
            this.EGMain.AutoSave = false;
            this.EGMain.AutoSaveWithForm = true;
            this.contextMenuExtenderProvider1.SetContextPopupMenu(this.EGMain, null);
            this.EGMain.CurrentID = "";
            this.EGMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EGMain.EntersColumns = new string[0];
            this.EGMain.FieldsToFill = "";
            this.EGMain.FieldToReturn = "";
            this.EGMain.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.EGMain.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EGMain.GroupBox.Visible = true;
            this.EGMain.Header.Height = 20;
            this.EGMain.IDField = "ID";
            this.EGMain.IsNeeded = true;
            this.EGMain.KeyField = "PaperID";
            this.EGMain.LoadFromSource = "";
            this.EGMain.Location = new System.Drawing.Point(0, 0);
            this.EGMain.MainField = "PaperID";
            this.EGMain.Name = "EGMain";
            this.EGMain.OrderByColumn = "";
            this.EGMain.ProcessEnter = false;
            this.EGMain.RecalcCol1 = false;
            this.EGMain.ReCalcMyForm = false;
            this.EGMain.RowHieght = 16;
            this.EGMain.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGRowPattern1,
            iGRowPattern2,
            iGRowPattern3,
            iGRowPattern4,
            iGRowPattern5,
            iGRowPattern6,
            iGRowPattern7,
            iGRowPattern8,
            iGRowPattern9,
            iGRowPattern10,
            iGRowPattern11,
            iGRowPattern12,
            iGRowPattern13,
            iGRowPattern14,
            iGRowPattern15,
            iGRowPattern16,
            iGRowPattern17,
            iGRowPattern18,
            iGRowPattern19,
            iGRowPattern20,
            iGRowPattern21,
            iGRowPattern22,
            iGRowPattern23}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
            iGCellPattern1,
            iGCellPattern2,
            iGCellPattern3,
            iGCellPattern4,
            iGCellPattern5,
            iGCellPattern6,
            iGCellPattern7,
            iGCellPattern8,
            iGCellPattern9,
            iGCellPattern10,
            iGCellPattern11,
            iGCellPattern12,
            iGCellPattern13,
            iGCellPattern14,
            iGCellPattern15,
            iGCellPattern16,
            iGCellPattern17,
            iGCellPattern18,
            iGCellPattern19,
            iGCellPattern20,
            iGCellPattern21,
            iGCellPattern22,
            iGCellPattern23});
            this.EGMain.RowsCount = 0;
            this.EGMain.SaveInTable = "";
            this.EGMain.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGMain.ShowControlsInAllCells = false;
            this.EGMain.Size = new System.Drawing.Size(443, 423);
            this.EGMain.SortByLevels = true;
            this.EGMain.TabIndex = 6;
            this.EGMain.TreeCol = null;
            this.EGMain.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.EGMain.UseProgramStyle = true;
            this.EGMain.UseUltraColors = true;
            this.EGMain.Word = "";
            this.EGMain.BeforePasteData += new System.ComponentModel.CancelEventHandler(this.EGMain_BeforePasteData);
            this.EGMain.CurCellChanged += new System.EventHandler(this.EGMain_CurCellChanged_1);
            // 
            // TsMain
            // 
            this.TsMain.AutoSize = false;
            this.contextMenuExtenderProvider1.SetContextPopupMenu(this.TsMain, null);
            this.TsMain.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtReafresh,
            this.TxSearch,
            this.BtSearch,
            this.toolStripSeparator1,
            this.BTSave,
            this.toolStripSeparator2,
            this.TsLpBarcode,
            this.TxBarcode,
            this.BtBrcSearch});
            this.TsMain.Location = new System.Drawing.Point(0, 0);
            this.TsMain.Name = "TsMain";
            this.TsMain.Size = new System.Drawing.Size(782, 46);
            this.TsMain.TabIndex = 3;
            this.TsMain.Text = "obdavoToolStrip1";
            // 
            // BtReafresh
            // 
            this.BtReafresh.AutoSize = false;
            this.BtReafresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtReafresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtReafresh.Image = ((System.Drawing.Image)(resources.GetObject("BtReafresh.Image")));
            this.BtReafresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtReafresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtReafresh.Name = "BtReafresh";
            this.BtReafresh.Size = new System.Drawing.Size(43, 41);
            this.BtReafresh.Text = "obdavoToolStripButton1";
            this.BtReafresh.Word = "Refresh";
            this.BtReafresh.Click += new System.EventHandler(this.BtReafresh_Click);
            // 
            // TxSearch
            // 
            this.TxSearch.AutoSize = false;
            this.TxSearch.Name = "TxSearch";
            this.TxSearch.Size = new System.Drawing.Size(150, 46);
            this.TxSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxSearch_KeyDown);
            this.TxSearch.TextChanged += new System.EventHandler(this.TxSearch_TextChanged);
            // 
            // BtSearch
            // 
            this.BtSearch.AutoSize = false;
            this.BtSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtSearch.Image = ((System.Drawing.Image)(resources.GetObject("BtSearch.Image")));
            this.BtSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtSearch.Name = "BtSearch";
            this.BtSearch.Size = new System.Drawing.Size(43, 43);
            this.BtSearch.Text = "obdavoToolStripButton1";
            this.BtSearch.Visible = false;
            this.BtSearch.Word = "";
            this.BtSearch.Click += new System.EventHandler(this.BtSearch_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 46);
            // 
            // BTSave
            // 
            this.BTSave.AutoSize = false;
            this.BTSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BTSave.Image = ((System.Drawing.Image)(resources.GetObject("BTSave.Image")));
            this.BTSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BTSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BTSave.Name = "BTSave";
            this.BTSave.Size = new System.Drawing.Size(43, 43);
            this.BTSave.Text = "obdavoToolStripButton1";
            this.BTSave.Visible = false;
            this.BTSave.Word = "حفظ البيانات";
            this.BTSave.Click += new System.EventHandler(this.BTSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 46);
            // 
            // TsLpBarcode
            // 
            this.TsLpBarcode.Name = "TsLpBarcode";
            this.TsLpBarcode.Size = new System.Drawing.Size(86, 43);
            this.TsLpBarcode.Text = "رقـم الباركود";
            this.TsLpBarcode.Visible = false;
            this.TsLpBarcode.Word = "Barcode";
            // 
            // TxBarcode
            // 
            this.TxBarcode.AutoSize = false;
            this.TxBarcode.Name = "TxBarcode";
            this.TxBarcode.Size = new System.Drawing.Size(150, 46);
            this.TxBarcode.Visible = false;
            this.TxBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxBarcode_KeyDown);
            // 
            // BtBrcSearch
            // 
            this.BtBrcSearch.AutoSize = false;
            this.BtBrcSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtBrcSearch.Image = ((System.Drawing.Image)(resources.GetObject("BtBrcSearch.Image")));
            this.BtBrcSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtBrcSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtBrcSearch.Name = "BtBrcSearch";
            this.BtBrcSearch.Size = new System.Drawing.Size(43, 43);
            this.BtBrcSearch.Text = "obdavoToolStripButton1";
            this.BtBrcSearch.Visible = false;
            this.BtBrcSearch.Word = "";
            this.BtBrcSearch.Click += new System.EventHandler(this.BtBrcSearch_Click);
            // 
            // DataTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 469);
            this.contextMenuExtenderProvider1.SetContextPopupMenu(this, null);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Controls.Add(this.TsMain);
            this.Name = "DataTreeView";
            this.Text = "DataTreeView";
            this.Load += new System.EventHandler(this.DataTreeView_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataTreeView_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EGMain)).EndInit();
            this.TsMain.ResumeLayout(false);
            this.TsMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
