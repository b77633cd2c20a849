namespace Dalratra.Forms.DataEntry.Manufacture
{
    partial class FrmViewManufacturing
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.GrManufacturedDetails = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.obdavoSplitContainer3 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.EGBill2Items = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.EGBill2Acc = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.GrForManufactDetails = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.obdavoSplitContainer2 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.EGBill1Items = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.EGBill1Acc = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.Cmb = new Dalratra.Controls.EnterDataXtra.XtrComboBox();
            this.Chk = new Dalratra.Controls.Ribbon.XtrCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrManufacturedDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer3)).BeginInit();
            this.obdavoSplitContainer3.Panel1.SuspendLayout();
            this.obdavoSplitContainer3.Panel2.SuspendLayout();
            this.obdavoSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EGBill2Items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGBill2Acc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            this.GrForManufactDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer2)).BeginInit();
            this.obdavoSplitContainer2.Panel1.SuspendLayout();
            this.obdavoSplitContainer2.Panel2.SuspendLayout();
            this.obdavoSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EGBill1Items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGBill1Acc)).BeginInit();
            this.SuspendLayout();
            // 
            // BtClose
            // 
            this.BtClose.Location = new System.Drawing.Point(768, 477);
            // 
            // GrManufacturedDetails
            // 
            this.GrManufacturedDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrManufacturedDetails.BackColor = System.Drawing.Color.Transparent;
            this.GrManufacturedDetails.Controls.Add(this.obdavoSplitContainer3);
            this.GrManufacturedDetails.Location = new System.Drawing.Point(0, 0);
            this.GrManufacturedDetails.Name = "GrManufacturedDetails";
            this.GrManufacturedDetails.RelatedControl = null;
            this.GrManufacturedDetails.ReplasmentLabel = "";
            this.GrManufacturedDetails.Size = new System.Drawing.Size(872, 148);
            this.GrManufacturedDetails.TabIndex = 89;
            this.GrManufacturedDetails.TabStop = false;
            this.GrManufacturedDetails.Text = "Manufactured Items";
            this.GrManufacturedDetails.Word = "Manufactured Items";
            // 
            // obdavoSplitContainer3
            // 
            this.obdavoSplitContainer3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer3.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer3.Location = new System.Drawing.Point(3, 17);
            this.obdavoSplitContainer3.Name = "obdavoSplitContainer3";
            this.obdavoSplitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // obdavoSplitContainer3.Panel1
            // 
            this.obdavoSplitContainer3.Panel1.Controls.Add(this.EGBill2Items);
            this.obdavoSplitContainer3.Panel1Word = "";
            // 
            // obdavoSplitContainer3.Panel2
            // 
            this.obdavoSplitContainer3.Panel2.Controls.Add(this.EGBill2Acc);
            this.obdavoSplitContainer3.Panel2Word = "";
            this.obdavoSplitContainer3.Size = new System.Drawing.Size(866, 128);
            this.obdavoSplitContainer3.SplitterDistance = 69;
            this.obdavoSplitContainer3.TabIndex = 1;
            // 
            // EGBill2Items
            // 
            this.EGBill2Items.AfectRowSaveEvent = false;
            this.EGBill2Items.AllowAddRows = true;
            this.EGBill2Items.AllowDeleteRows = true;
            this.EGBill2Items.AllowRemoveSeparateCol = true;
            this.EGBill2Items.AllowUserToSortData = true;
            this.EGBill2Items.AutoLoadData = true;
            this.EGBill2Items.AutoRecalculate = true;
            this.EGBill2Items.AutoSaveData = true;
            this.EGBill2Items.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGBill2Items.BackColorOddRows = System.Drawing.Color.White;
            this.EGBill2Items.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.EGBill2Items.ClearOnNew = true;
            this.EGBill2Items.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGBill2Items.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGBill2Items.CurrencyField = "";
            this.EGBill2Items.CustomShowSource = "";
            this.EGBill2Items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EGBill2Items.IsNeeded = true;
            this.EGBill2Items.Location = new System.Drawing.Point(0, 0);
            this.EGBill2Items.MainField = "MainField";
            this.EGBill2Items.MinRowsCount = 100;
            this.EGBill2Items.Name = "EGBill2Items";
            this.EGBill2Items.NeedToSetChange = true;
            this.EGBill2Items.ProcessEnter = false;
            this.EGBill2Items.ProcessTab = false;
            this.EGBill2Items.RecordGuideField = "";
            this.EGBill2Items.SaveinTable = "Bill2ItemsTable";
            this.EGBill2Items.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGBill2Items.ShowControlsInAllCells = false;
            this.EGBill2Items.ShowNumbers = true;
            this.EGBill2Items.Size = new System.Drawing.Size(866, 69);
            this.EGBill2Items.TabIndex = 0;
            this.EGBill2Items.UniqueRowKey = false;
            this.EGBill2Items.UseProgramStyle = true;
            this.EGBill2Items.WindowKey = "";
            this.EGBill2Items.Word = "Items";
            // 
            // EGBill2Acc
            // 
            this.EGBill2Acc.AfectRowSaveEvent = false;
            this.EGBill2Acc.AllowAddRows = true;
            this.EGBill2Acc.AllowDeleteRows = true;
            this.EGBill2Acc.AllowRemoveSeparateCol = true;
            this.EGBill2Acc.AllowUserToSortData = true;
            this.EGBill2Acc.AutoLoadData = true;
            this.EGBill2Acc.AutoRecalculate = true;
            this.EGBill2Acc.AutoSaveData = true;
            this.EGBill2Acc.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGBill2Acc.BackColorOddRows = System.Drawing.Color.White;
            this.EGBill2Acc.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.EGBill2Acc.ClearOnNew = true;
            this.EGBill2Acc.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGBill2Acc.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGBill2Acc.CurrencyField = "";
            this.EGBill2Acc.CustomShowSource = "";
            this.EGBill2Acc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EGBill2Acc.IsNeeded = false;
            this.EGBill2Acc.Location = new System.Drawing.Point(0, 0);
            this.EGBill2Acc.MainField = "MainField";
            this.EGBill2Acc.MinRowsCount = 25;
            this.EGBill2Acc.Name = "EGBill2Acc";
            this.EGBill2Acc.NeedToSetChange = true;
            this.EGBill2Acc.ProcessEnter = false;
            this.EGBill2Acc.ProcessTab = false;
            this.EGBill2Acc.RecordGuideField = "";
            this.EGBill2Acc.SaveinTable = "Bill2AccTable";
            this.EGBill2Acc.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGBill2Acc.ShowControlsInAllCells = false;
            this.EGBill2Acc.ShowNumbers = true;
            this.EGBill2Acc.Size = new System.Drawing.Size(866, 55);
            this.EGBill2Acc.TabIndex = 0;
            this.EGBill2Acc.UniqueRowKey = false;
            this.EGBill2Acc.UseProgramStyle = true;
            this.EGBill2Acc.WindowKey = "";
            this.EGBill2Acc.Word = "Accounts";
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(6, 6);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            this.obdavoSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.GrForManufactDetails);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.GrManufacturedDetails);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(872, 463);
            this.obdavoSplitContainer1.SplitterDistance = 311;
            this.obdavoSplitContainer1.TabIndex = 1;
            // 
            // GrForManufactDetails
            // 
            this.GrForManufactDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrForManufactDetails.BackColor = System.Drawing.Color.Transparent;
            this.GrForManufactDetails.Controls.Add(this.obdavoSplitContainer2);
            this.GrForManufactDetails.Location = new System.Drawing.Point(0, 0);
            this.GrForManufactDetails.Name = "GrForManufactDetails";
            this.GrForManufactDetails.RelatedControl = null;
            this.GrForManufactDetails.ReplasmentLabel = "";
            this.GrForManufactDetails.Size = new System.Drawing.Size(872, 311);
            this.GrForManufactDetails.TabIndex = 88;
            this.GrForManufactDetails.TabStop = false;
            this.GrForManufactDetails.Text = "Designated Items";
            this.GrForManufactDetails.Word = "Designated Items";
            // 
            // obdavoSplitContainer2
            // 
            this.obdavoSplitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer2.Location = new System.Drawing.Point(3, 17);
            this.obdavoSplitContainer2.Name = "obdavoSplitContainer2";
            this.obdavoSplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // obdavoSplitContainer2.Panel1
            // 
            this.obdavoSplitContainer2.Panel1.Controls.Add(this.EGBill1Items);
            this.obdavoSplitContainer2.Panel1Word = "";
            // 
            // obdavoSplitContainer2.Panel2
            // 
            this.obdavoSplitContainer2.Panel2.Controls.Add(this.EGBill1Acc);
            this.obdavoSplitContainer2.Panel2Word = "";
            this.obdavoSplitContainer2.Size = new System.Drawing.Size(866, 291);
            this.obdavoSplitContainer2.SplitterDistance = 179;
            this.obdavoSplitContainer2.TabIndex = 1;
            // 
            // EGBill1Items
            // 
            this.EGBill1Items.AfectRowSaveEvent = false;
            this.EGBill1Items.AllowAddRows = true;
            this.EGBill1Items.AllowDeleteRows = true;
            this.EGBill1Items.AllowRemoveSeparateCol = true;
            this.EGBill1Items.AllowUserToSortData = true;
            this.EGBill1Items.AutoLoadData = true;
            this.EGBill1Items.AutoRecalculate = true;
            this.EGBill1Items.AutoSaveData = true;
            this.EGBill1Items.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGBill1Items.BackColorOddRows = System.Drawing.Color.White;
            this.EGBill1Items.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.EGBill1Items.ClearOnNew = true;
            this.EGBill1Items.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGBill1Items.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGBill1Items.CurrencyField = "";
            this.EGBill1Items.CustomShowSource = "";
            this.EGBill1Items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EGBill1Items.IsNeeded = true;
            this.EGBill1Items.Location = new System.Drawing.Point(0, 0);
            this.EGBill1Items.MainField = "MainField";
            this.EGBill1Items.MinRowsCount = 100;
            this.EGBill1Items.Name = "EGBill1Items";
            this.EGBill1Items.NeedToSetChange = true;
            this.EGBill1Items.ProcessEnter = false;
            this.EGBill1Items.ProcessTab = false;
            this.EGBill1Items.RecordGuideField = "";
            this.EGBill1Items.SaveinTable = "Bill1ItemsTable";
            this.EGBill1Items.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGBill1Items.ShowControlsInAllCells = false;
            this.EGBill1Items.ShowNumbers = true;
            this.EGBill1Items.Size = new System.Drawing.Size(866, 179);
            this.EGBill1Items.TabIndex = 0;
            this.EGBill1Items.UniqueRowKey = false;
            this.EGBill1Items.UseProgramStyle = true;
            this.EGBill1Items.WindowKey = "";
            this.EGBill1Items.Word = "Items";
            // 
            // EGBill1Acc
            // 
            this.EGBill1Acc.AfectRowSaveEvent = false;
            this.EGBill1Acc.AllowAddRows = true;
            this.EGBill1Acc.AllowDeleteRows = true;
            this.EGBill1Acc.AllowRemoveSeparateCol = true;
            this.EGBill1Acc.AllowUserToSortData = true;
            this.EGBill1Acc.AutoLoadData = true;
            this.EGBill1Acc.AutoRecalculate = true;
            this.EGBill1Acc.AutoSaveData = true;
            this.EGBill1Acc.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGBill1Acc.BackColorOddRows = System.Drawing.Color.White;
            this.EGBill1Acc.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.EGBill1Acc.ClearOnNew = true;
            this.EGBill1Acc.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGBill1Acc.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGBill1Acc.CurrencyField = "";
            this.EGBill1Acc.CustomShowSource = "";
            this.EGBill1Acc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EGBill1Acc.IsNeeded = false;
            this.EGBill1Acc.Location = new System.Drawing.Point(0, 0);
            this.EGBill1Acc.MainField = "MainField";
            this.EGBill1Acc.MinRowsCount = 25;
            this.EGBill1Acc.Name = "EGBill1Acc";
            this.EGBill1Acc.NeedToSetChange = true;
            this.EGBill1Acc.ProcessEnter = false;
            this.EGBill1Acc.ProcessTab = false;
            this.EGBill1Acc.RecordGuideField = "";
            this.EGBill1Acc.SaveinTable = "Bill1AccTable";
            this.EGBill1Acc.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGBill1Acc.ShowControlsInAllCells = false;
            this.EGBill1Acc.ShowNumbers = true;
            this.EGBill1Acc.Size = new System.Drawing.Size(866, 108);
            this.EGBill1Acc.TabIndex = 0;
            this.EGBill1Acc.UniqueRowKey = false;
            this.EGBill1Acc.UseProgramStyle = true;
            this.EGBill1Acc.WindowKey = "";
            this.EGBill1Acc.Word = "Accounts";
            // 
            // Cmb
            // 
            this.Cmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cmb.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Cmb.DroppedDown = false;
            this.Cmb.Editable = false;
            this.Cmb.FormatInfo = null;
            this.Cmb.FormatString = "";
            this.Cmb.FormattingEnabled = false;
            this.Cmb.Id = "CmbArrangementId";
            this.Cmb.LabelText = "Arrangement";
            this.Cmb.Location = new System.Drawing.Point(26, 477);
            this.Cmb.Name = "Cmb";
            this.Cmb.Size = new System.Drawing.Size(248, 21);
            this.Cmb.Sorted = false;
            this.Cmb.TabIndex = 10;
            this.Cmb.TextEditorWidth = 229;
            this.Cmb.Word = "Arrangement";
            this.Cmb.SelectedIndexChanged += new System.EventHandler(this.Cmb_SelectedIndexChanged);
            // 
            // Chk
            // 
            this.Chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Chk.Checked = true;
            this.Chk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk.Id = "ChkShowAccountsId";
            this.Chk.Location = new System.Drawing.Point(296, 477);
            this.Chk.Name = "Chk";
            this.Chk.Size = new System.Drawing.Size(128, 23);
            this.Chk.TabIndex = 11;
            this.Chk.Text = "Show Accounts";
            this.Chk.Word = "Show Accounts";
            this.Chk.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // FrmViewManufacturing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 515);
            this.Controls.Add(this.Chk);
            this.Controls.Add(this.Cmb);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmViewManufacturing";
            this.Text = "View Manufacturing";
            this.Word = "View Manufacturing";
            this.FormLoaded += new System.EventHandler(this.FrmViewManufacturing_FormLoaded);
            this.Controls.SetChildIndex(this.obdavoSplitContainer1, 0);
            this.Controls.SetChildIndex(this.Cmb, 0);
            this.Controls.SetChildIndex(this.Chk, 0);
            this.Controls.SetChildIndex(this.BtClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrManufacturedDetails.ResumeLayout(false);
            this.obdavoSplitContainer3.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer3)).EndInit();
            this.obdavoSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EGBill2Items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGBill2Acc)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).EndInit();
            this.obdavoSplitContainer1.ResumeLayout(false);
            this.GrForManufactDetails.ResumeLayout(false);
            this.obdavoSplitContainer2.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer2)).EndInit();
            this.obdavoSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EGBill1Items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGBill1Acc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrManufacturedDetails;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer3;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrForManufactDetails;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer2;
        private Dalratra.Controls.EnterDataXtra.XtrComboBox Cmb;
        private Dalratra.Controls.Ribbon.XtrCheckBox Chk;
        public Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGBill1Acc;
        public Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGBill2Acc;
        public Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGBill2Items;
        public Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGBill1Items;
    }
}
