using Ln = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto;
using Dalratra.Classes;
namespace Dalratra.Forms.Tools
{
    partial class FrmSpTerms
    {
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.VSControls.StyledIconTreeView Lv;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        private Dalratra.Controls.XtraControls.XtrGrid.xGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEditableGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEditableGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEditableGrid1RowTextColCellStyle;
        private Dalratra.Controls.EnterDataXtra.XtrDataText Tx;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSave;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtRestore;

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
            this.components = new System.ComponentModel.Container();
            this.Lv = new Dalratra.Controls.VSControls.StyledIconTreeView();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.Tv = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            this.xtrEditableGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrEditableGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xtrEditableGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.Tx = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtSave = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtRestore = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Lv
            // 
            this.Lv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lv.FullRowSelect = true;
            this.Lv.HideSelection = false;
            this.Lv.HotTracking = true;
            this.Lv.ImageIndex = 0;
            this.Lv.ImageSize = new System.Drawing.Size(36, 36);
            this.Lv.Location = new System.Drawing.Point(0, 0);
            this.Lv.Name = Ln.qZdWvqGMnV(135580);
            this.Lv.SelectedImageIndex = 0;
            this.Lv.ShowRootLines = false;
            this.Lv.Size = new System.Drawing.Size(201, 276);
            this.Lv.StyledColor = false;
            this.Lv.TabIndex = 0;
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.IsSplitterFixed = true;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(7, 41);
            this.obdavoSplitContainer1.Name = Ln.qZdWvqGMnV(160622);
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.Lv);
            this.obdavoSplitContainer1.Panel1Word = "";
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.Tv);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(762, 276);
            this.obdavoSplitContainer1.SplitterDistance = 201;
            this.obdavoSplitContainer1.TabIndex = 2;
            // 
            // Tv
            // 
            this.Tv.AllowUserToSortData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.Tv.DefaultCol.CellStyle = this.xtrEditableGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEditableGrid1DefaultColHdrStyle;
            this.Tv.DefaultRow.Height = 22;
            this.Tv.DefaultRow.NormalCellHeight = 22;
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 19;
            this.Tv.Location = new System.Drawing.Point(0, 0);
            this.Tv.Name = Ln.qZdWvqGMnV(105910);
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RowHeader.Visible = true;
            this.Tv.RowHeader.Width = 5;
            this.Tv.RowTextCol.CellStyle = this.xtrEditableGrid1RowTextColCellStyle;
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.Size = new System.Drawing.Size(557, 276);
            this.Tv.TabIndex = 0;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // xtrEditableGrid1DefaultCellStyle
            // 
            this.xtrEditableGrid1DefaultCellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            // 
            // Tx
            // 
            this.Tx.CharsList = "";
            this.Tx.ClearOnNew = true;
            this.Tx.Id = Ln.qZdWvqGMnV(248658);
            this.Tx.IsNeeded = false;
            this.Tx.IsUnique = false;
            this.Tx.LabelAreaWidthTemplate = Ln.qZdWvqGMnV(105584);
            this.Tx.LabelText = Ln.qZdWvqGMnV(130312);
            this.Tx.Location = new System.Drawing.Point(12, 9);
            this.Tx.MaxLength = 256;
            this.Tx.Name = Ln.qZdWvqGMnV(212570);
            this.Tx.RelatedLabel = null;
            this.Tx.ReserveWord = "";
            this.Tx.SaveInField = "";
            this.Tx.Size = new System.Drawing.Size(305, 21);
            this.Tx.TabIndex = 3;
            this.Tx.TextEditorWidth = 200;
            this.Tx.ValueEquation = "";
            this.Tx.Word = Ln.qZdWvqGMnV(130312);
            // 
            // BtSave
            // 
            this.BtSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtSave.Id = Ln.qZdWvqGMnV(248734);
            this.BtSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtSave.Location = new System.Drawing.Point(480, 328);
            this.BtSave.MyCommand = FormCommand.None;
            this.BtSave.Name = Ln.qZdWvqGMnV(94766);
            this.BtSave.Size = new System.Drawing.Size(139, 30);
            this.BtSave.TabIndex = 14;
            this.BtSave.Text = Ln.qZdWvqGMnV(247180);
            this.BtSave.Word = Ln.qZdWvqGMnV(247180);
            this.BtSave.Click += new System.EventHandler(this.BtSave_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Id = Ln.qZdWvqGMnV(248810);
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(628, 328);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = Ln.qZdWvqGMnV(129498);
            this.BtClose.Size = new System.Drawing.Size(139, 30);
            this.BtClose.TabIndex = 15;
            this.BtClose.Text = Ln.qZdWvqGMnV(94836);
            this.BtClose.Word = Ln.qZdWvqGMnV(94836);
            // 
            // BtRestore
            // 
            this.BtRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRestore.Id = Ln.qZdWvqGMnV(248886);
            this.BtRestore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtRestore.Location = new System.Drawing.Point(12, 328);
            this.BtRestore.MyCommand = FormCommand.None;
            this.BtRestore.Name = Ln.qZdWvqGMnV(248962);
            this.BtRestore.Size = new System.Drawing.Size(139, 30);
            this.BtRestore.TabIndex = 14;
            this.BtRestore.Text = Ln.qZdWvqGMnV(248984);
            this.BtRestore.Word = Ln.qZdWvqGMnV(248984);
            this.BtRestore.Click += new System.EventHandler(this.BtRestore_Click);
            // 
            // FrmSpTerms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 367);
            this.Controls.Add(this.BtRestore);
            this.Controls.Add(this.BtSave);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.Tx);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Font = new System.Drawing.Font(Ln.qZdWvqGMnV(106784), 8.5F);
            this.Name = Ln.qZdWvqGMnV(249024);
            this.Text = Ln.qZdWvqGMnV(34000);
            this.Word = Ln.qZdWvqGMnV(34000);
            this.FormWillBeLoad += new System.EventHandler(this.FrmSpTerms_FormWillBeLoad);
            this.FormLoaded += new System.EventHandler(this.FrmSpTerms_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
