namespace Dalratra.Forms.DataEntry.HR.HRRelatedClasses {
    partial class RelatedLeavesAndEntrances {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer Spp;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox Grp1;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TmAbTv;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox Grp2;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            Spp = new Controls.VSControls.ObdavoSplitContainer();
            Grp1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            Grp2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            TmAbTv = new Controls.EnterDataXtra.XtrEnterDataGrid();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Tv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Spp).BeginInit();
            Spp.Panel1.SuspendLayout();
            Spp.Panel2.SuspendLayout();
            Spp.SuspendLayout();
            Grp1.SuspendLayout();
            Grp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TmAbTv).BeginInit();
            SuspendLayout();
            // 
            // Tv
            // 
            Tv.AfectRowSaveEvent = false;
            Tv.AllowAddRows = true;
            Tv.AllowDeleteRows = true;
            Tv.AllowRemoveSeparateCol = true;
            Tv.AllowUserToSortData = true;
            Tv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Tv.AutoLoadData = true;
            Tv.AutoRecalculate = true;
            Tv.AutoSaveData = true;
            Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            Tv.BackColorOddRows = System.Drawing.Color.White;
            Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.FixedSingle;
            Tv.ClearOnNew = true;
            Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            Tv.Color_HoverCell = System.Drawing.Color.Empty;
            Tv.CurrencyField = "";
            Tv.CustomShowSource = "";
            Tv.DefaultCol.CellStyle = xtrEnterDataGrid1DefaultCellStyle;
            Tv.DefaultCol.ColHdrStyle = xtrEnterDataGrid1DefaultColHdrStyle;
            Tv.EndEditByArrows = true;
            Tv.IsNeeded = true;
            Tv.Location = new System.Drawing.Point(3, 16);
            Tv.MainField = "";
            Tv.MinRowsCount = 25;
            Tv.Name = "Tv";
            Tv.NeedToSetChange = true;
            Tv.ProcessEnter = false;
            Tv.ProcessTab = false;
            Tv.RecordGuideField = "";
            Tv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            Tv.SaveinTable = "";
            Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            Tv.ShowControlsInAllCells = false;
            Tv.ShowNumbers = true;
            Tv.Size = new System.Drawing.Size(572, 175);
            Tv.TabIndex = 3;
            Tv.UniqueRowKey = false;
            Tv.UseProgramStyle = true;
            Tv.WindowKey = "";
            Tv.Word = "";
            // 
            // Spp
            // 
            Spp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Spp.BackColor = System.Drawing.Color.Transparent;
            Spp.Location = new System.Drawing.Point(8, 8);
            Spp.Name = "Spp";
            Spp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // Spp.Panel1
            // 
            Spp.Panel1.Controls.Add(Grp1);
            Spp.Panel1Word = "";
            // 
            // Spp.Panel2
            // 
            Spp.Panel2.Controls.Add(Grp2);
            Spp.Panel2Word = "";
            Spp.Size = new System.Drawing.Size(578, 323);
            Spp.SplitterDistance = 194;
            Spp.TabIndex = 4;
            // 
            // Grp1
            // 
            Grp1.BackColor = System.Drawing.Color.Transparent;
            Grp1.Controls.Add(Tv);
            Grp1.Dock = System.Windows.Forms.DockStyle.Fill;
            Grp1.Location = new System.Drawing.Point(0, 0);
            Grp1.Name = "Grp1";
            Grp1.RelatedControl = null;
            Grp1.ReplasmentLabel = "";
            Grp1.Size = new System.Drawing.Size(578, 194);
            Grp1.TabIndex = 0;
            Grp1.TabStop = false;
            Grp1.Text = "الإجازات المتعلقة باليوم";
            Grp1.Word = "الإجازات المتعلقة باليوم";
            // 
            // Grp2
            // 
            Grp2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Grp2.BackColor = System.Drawing.Color.Transparent;
            Grp2.Controls.Add(TmAbTv);
            Grp2.Location = new System.Drawing.Point(0, 0);
            Grp2.Name = "Grp2";
            Grp2.RelatedControl = null;
            Grp2.ReplasmentLabel = "";
            Grp2.Size = new System.Drawing.Size(578, 125);
            Grp2.TabIndex = 0;
            Grp2.TabStop = false;
            Grp2.Text = "الأذونات المتعلقة باليوم";
            Grp2.Word = "الأذونات المتعلقة باليوم";
            // 
            // TmAbTv
            // 
            TmAbTv.AfectRowSaveEvent = false;
            TmAbTv.AllowAddRows = false;
            TmAbTv.AllowDeleteRows = false;
            TmAbTv.AllowRemoveSeparateCol = true;
            TmAbTv.AllowUserToSortData = true;
            TmAbTv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TmAbTv.AutoLoadData = true;
            TmAbTv.AutoRecalculate = true;
            TmAbTv.AutoSaveData = true;
            TmAbTv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            TmAbTv.BackColorOddRows = System.Drawing.Color.White;
            TmAbTv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.FixedSingle;
            TmAbTv.ClearOnNew = true;
            TmAbTv.Color_CurrentCell = System.Drawing.Color.Empty;
            TmAbTv.Color_HoverCell = System.Drawing.Color.Empty;
            TmAbTv.CurrencyField = "";
            TmAbTv.CustomShowSource = "";
            TmAbTv.EndEditByArrows = true;
            TmAbTv.IsNeeded = true;
            TmAbTv.Location = new System.Drawing.Point(3, 16);
            TmAbTv.MainField = "";
            TmAbTv.MinRowsCount = 100;
            TmAbTv.Name = "TmAbTv";
            TmAbTv.NeedToSetChange = true;
            TmAbTv.ProcessEnter = false;
            TmAbTv.ProcessTab = false;
            TmAbTv.ReadOnly = true;
            TmAbTv.RecordGuideField = "";
            TmAbTv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            TmAbTv.SaveinTable = "";
            TmAbTv.ShowControlsInAllCells = false;
            TmAbTv.ShowNumbers = true;
            TmAbTv.Size = new System.Drawing.Size(572, 106);
            TmAbTv.TabIndex = 0;
            TmAbTv.UniqueRowKey = false;
            TmAbTv.UseProgramStyle = true;
            TmAbTv.WindowKey = "";
            TmAbTv.Word = "";
            // 
            // RelatedLeavesAndEntrances
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(594, 376);
            Controls.Add(Spp);
            Font = new System.Drawing.Font("Tahoma", 8.5F);
            Name = "RelatedLeavesAndEntrances";
            Text = "الإجازات المتعلقة باليوم";
            Word = "الإجازات المتعلقة باليوم";
            Accepted += RelatedLeavesAndEntrances_Accepted;
            FormLoaded += RelatedLeavesAndEntrances_FormLoaded;
            FormWillBeLoad += RelatedLeavesAndEntrances_FormWillBeLoad;
            Controls.SetChildIndex(Spp, 0);
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            ((System.ComponentModel.ISupportInitialize)Tv).EndInit();
            Spp.Panel1.ResumeLayout(false);
            Spp.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Spp).EndInit();
            Spp.ResumeLayout(false);
            Grp1.ResumeLayout(false);
            Grp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TmAbTv).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
