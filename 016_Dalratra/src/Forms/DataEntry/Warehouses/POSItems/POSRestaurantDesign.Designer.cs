namespace Dalratra.Forms.DataEntry.Warehouses.POSItems
{
    partial class POSRestaurantDesign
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSRestaurantDesign));
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.buttonGroup1 = new Dalratra.Controls.Ribbon.ObdavoButtonGroup();
            this.BtTable = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.Lp = new Elegant.Ui.Label();
            this.EGp = new Dalratra.Controls.Report.DesignCard.ObdavoGridProperties();
            this.CmbItems = new Dalratra.Controls.EnterData.EnterComboData();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.Tv = new Dalratra.Controls.Report.DesignCard.nUnderControl();
            this.ObdavoTs = new Dalratra.Controls.VSControls.ObdavoToolStrip();
            this.BTSave = new Dalratra.Controls.VSControls.ObdavoToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BtAlUp = new System.Windows.Forms.ToolStripButton();
            this.BtAlDn = new System.Windows.Forms.ToolStripButton();
            this.BtAlLft = new System.Windows.Forms.ToolStripButton();
            this.BtAlRt = new System.Windows.Forms.ToolStripButton();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            this.buttonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EGp)).BeginInit();
            this.ObdavoTs.SuspendLayout();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.obdavoSplitContainer1);
            this.obdavoPanel1.Controls.Add(this.ObdavoTs);
            this.obdavoPanel1.Size = new System.Drawing.Size(775, 471);
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obdavoSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(0, 44);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.buttonGroup1);
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.Lp);
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.EGp);
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.CmbItems);
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.obdavoLabel1);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.AutoScroll = true;
            this.obdavoSplitContainer1.Panel2.BackColor = System.Drawing.Color.Silver;
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.Tv);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(775, 427);
            this.obdavoSplitContainer1.SplitterDistance = 221;
            this.obdavoSplitContainer1.TabIndex = 1;
            // 
            // buttonGroup1
            // 
            this.buttonGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGroup1.Controls.Add(this.BtTable);
            this.buttonGroup1.Id = "POSRestaurantDesign.buttonGroup1";
            this.buttonGroup1.Location = new System.Drawing.Point(3, 31);
            this.buttonGroup1.Name = "buttonGroup1";
            this.buttonGroup1.Size = new System.Drawing.Size(218, 217);
            this.buttonGroup1.TabIndex = 5;
            // 
            // BtTable
            // 
            this.BtTable.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtTable.Id = "POSRestaurantDesign.BtTable";
            this.BtTable.Location = new System.Drawing.Point(0, 0);
            this.BtTable.MyCommand = "";
            this.BtTable.Name = "BtTable";
            this.BtTable.Size = new System.Drawing.Size(64, 63);
            this.BtTable.StartLocation = new System.Drawing.Point(0, 0);
            this.BtTable.TabIndex = 0;
            this.BtTable.Text = "Table";
            this.BtTable.Word = "Table";
            this.BtTable.Click += new System.EventHandler(this.BtTable_Click);
            // 
            // Lp
            // 
            this.Lp.AutoSize = false;
            this.Lp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Lp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lp.Id = "POSRestaurantDesign.Lp";
            this.Lp.Location = new System.Drawing.Point(0, 395);
            this.Lp.Name = "Lp";
            this.Lp.Size = new System.Drawing.Size(221, 32);
            this.Lp.TabIndex = 4;
            this.Lp.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lp.UseVisualThemeForForeground = false;
            // 
            // EGp
            // 
            this.EGp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EGp.AutoFillColumnSize = true;
            this.EGp.FieldsToFill = "";
            this.EGp.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.EGp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EGp.Header.Height = 20;
            this.EGp.Location = new System.Drawing.Point(2, 275);
            this.EGp.MyLabel = this.Lp;
            this.EGp.Name = "EGp";
            this.EGp.RecalcCol1 = false;
            this.EGp.RowHieght = 16;
            this.EGp.Size = new System.Drawing.Size(216, 115);
            this.EGp.SortByLevels = true;
            this.EGp.TabIndex = 3;
            this.EGp.TextWord = "Properties";
            this.EGp.TreeCol = null;
            this.EGp.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.EGp.UseProgramStyle = true;
            this.EGp.UseUltraColors = true;
            this.EGp.Word = "";
            // 
            // CmbItems
            // 
            this.CmbItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbItems.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbItems.DroppedDown = false;
            this.CmbItems.Editable = false;
            this.CmbItems.FormatInfo = null;
            this.CmbItems.FormatString = "";
            this.CmbItems.FormattingEnabled = false;
            this.CmbItems.Id = "POSRestaurantDesign.CmbItems";
            this.CmbItems.IsNeeded = false;
            this.CmbItems.LabelAreaWidthTemplate = "Items";
            this.CmbItems.LoadFromTable = "";
            this.CmbItems.Location = new System.Drawing.Point(10, 251);
            this.CmbItems.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbItems.Name = "CmbItems";
            this.CmbItems.SaveInField = "";
            this.CmbItems.Size = new System.Drawing.Size(202, 21);
            this.CmbItems.Sorted = false;
            this.CmbItems.TabIndex = 2;
            this.CmbItems.TermValueMember = "";
            this.CmbItems.TextEditorWidth = 90;
            this.CmbItems.ValueText = "";
            this.CmbItems.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbItems.Word = "Items";
            this.CmbItems.SelectedIndexChanged += new System.EventHandler(this.CmbItems_SelectedIndexChanged);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.obdavoLabel1.Id = "POSRestaurantDesign.obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(0, 0);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(221, 28);
            this.obdavoLabel1.TabIndex = 1;
            this.obdavoLabel1.Text = "Design";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "Design";
            // 
            // Tv
            // 
            this.Tv.AllowResize = true;
            this.Tv.BackColor = System.Drawing.Color.White;
            this.Tv.Location = new System.Drawing.Point(3, 3);
            this.Tv.Name = "Tv";
            this.Tv.Size = new System.Drawing.Size(850, 425);
            this.Tv.TabIndex = 0;
            this.Tv.Text = "Tv";
            this.Tv.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.Tv_ControlAdded);
            this.Tv.SelectedItemsChanged += new System.EventHandler(this.Tv_SelectedItemsChanged);
            this.Tv.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Tv_ControlRemoved);
            // 
            // ObdavoTs
            // 
            this.ObdavoTs.AutoSize = false;
            this.ObdavoTs.BackColor = System.Drawing.Color.Transparent;
            this.ObdavoTs.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ObdavoTs.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ObdavoTs.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.ObdavoTs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BTSave,
            this.toolStripSeparator1,
            this.BtAlUp,
            this.BtAlDn,
            this.BtAlLft,
            this.BtAlRt});
            this.ObdavoTs.Location = new System.Drawing.Point(0, 0);
            this.ObdavoTs.Name = "ObdavoTs";
            this.ObdavoTs.Size = new System.Drawing.Size(775, 44);
            this.ObdavoTs.TabIndex = 2;
            this.ObdavoTs.Text = "ObdavoTs";
            // 
            // BTSave
            // 
            this.BTSave.AutoSize = false;
            this.BTSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BTSave.Image = ((System.Drawing.Image)(resources.GetObject("BTSave.Image")));
            this.BTSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BTSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BTSave.Name = "BTSave";
            this.BTSave.Size = new System.Drawing.Size(41, 41);
            this.BTSave.Text = "Save";
            this.BTSave.Word = "Save";
            this.BTSave.Click += new System.EventHandler(this.BTSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
            // 
            // BtAlUp
            // 
            this.BtAlUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtAlUp.Image = ((System.Drawing.Image)(resources.GetObject("BtAlUp.Image")));
            this.BtAlUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtAlUp.Name = "BtAlUp";
            this.BtAlUp.Size = new System.Drawing.Size(44, 41);
            this.BtAlUp.Click += new System.EventHandler(this.BtAlUp_Click);
            // 
            // BtAlDn
            // 
            this.BtAlDn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtAlDn.Image = ((System.Drawing.Image)(resources.GetObject("BtAlDn.Image")));
            this.BtAlDn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtAlDn.Name = "BtAlDn";
            this.BtAlDn.Size = new System.Drawing.Size(44, 41);
            this.BtAlDn.Click += new System.EventHandler(this.BtAlDn_Click);
            // 
            // BtAlLft
            // 
            this.BtAlLft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtAlLft.Image = ((System.Drawing.Image)(resources.GetObject("BtAlLft.Image")));
            this.BtAlLft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtAlLft.Name = "BtAlLft";
            this.BtAlLft.Size = new System.Drawing.Size(44, 41);
            this.BtAlLft.Click += new System.EventHandler(this.BtAlLft_Click);
            // 
            // BtAlRt
            // 
            this.BtAlRt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtAlRt.Image = ((System.Drawing.Image)(resources.GetObject("BtAlRt.Image")));
            this.BtAlRt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtAlRt.Name = "BtAlRt";
            this.BtAlRt.Size = new System.Drawing.Size(44, 41);
            this.BtAlRt.Click += new System.EventHandler(this.BtAlRt_Click);
            // 
            // POSRestaurantDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 471);
            this.Name = "POSRestaurantDesign";
            this.Text = "POSRestaurantDesign";
            this.obdavoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel1.PerformLayout();
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.ResumeLayout(false);
            this.buttonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EGp)).EndInit();
            this.ObdavoTs.ResumeLayout(false);
            this.ObdavoTs.PerformLayout();
            this.ResumeLayout(false);

        }

        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        private Elegant.Ui.Label Lp;
        private Dalratra.Controls.Report.DesignCard.ObdavoGridProperties EGp;
        private Dalratra.Controls.EnterData.EnterComboData CmbItems;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.Report.DesignCard.nUnderControl Tv;
        private Dalratra.Controls.Ribbon.ObdavoButtonGroup buttonGroup1;
        private Dalratra.Controls.Ribbon.ObdavoButton BtTable;
        private Dalratra.Controls.VSControls.ObdavoToolStrip ObdavoTs;
        private Dalratra.Controls.VSControls.ObdavoToolStripButton BTSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton BtAlUp;
        private System.Windows.Forms.ToolStripButton BtAlDn;
        private System.Windows.Forms.ToolStripButton BtAlLft;
        private System.Windows.Forms.ToolStripButton BtAlRt;
    }
}
