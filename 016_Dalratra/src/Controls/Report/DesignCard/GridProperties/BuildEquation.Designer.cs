namespace Dalratra.Controls.Report.DesignCard.GridProperties
{
    partial class BuildEquation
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuildEquation));
            this.Tv = new ObdavoEquationRichText();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.obdavoSplitContainer2 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.MyTree = new ControlsTree();
            this.TvValue = new Dalratra.Controls.VSControls.ObdavoStyledList();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.MyImgs = new System.Windows.Forms.ImageList(this.components);
            this.BtCancel = new Dalratra.Controls.ForProgram.ObdavoCancelButton();
            this.BTOK = new Dalratra.Controls.ForProgram.ObdavoOKButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            this.obdavoSplitContainer2.Panel1.SuspendLayout();
            this.obdavoSplitContainer2.Panel2.SuspendLayout();
            this.obdavoSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.Location = new System.Drawing.Point(0, 0);
            this.Tv.MyCalc = "";
            this.Tv.Name = "Tv";
            this.Tv.SelectedItem = -1;
            this.Tv.Size = new System.Drawing.Size(584, 88);
            this.Tv.TabIndex = 0;
            this.Tv.Text = "";
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            this.obdavoSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.Tv);
            this.obdavoSplitContainer1.Panel1Word = "";
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.obdavoSplitContainer2);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(584, 311);
            this.obdavoSplitContainer1.SplitterDistance = 88;
            this.obdavoSplitContainer1.TabIndex = 1;
            // 
            // obdavoSplitContainer2
            // 
            this.obdavoSplitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obdavoSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.obdavoSplitContainer2.Name = "obdavoSplitContainer2";
            this.obdavoSplitContainer2.Panel1.Controls.Add(this.MyTree);
            this.obdavoSplitContainer2.Panel1Word = "";
            this.obdavoSplitContainer2.Panel2.Controls.Add(this.TvValue);
            this.obdavoSplitContainer2.Panel2Word = "";
            this.obdavoSplitContainer2.Size = new System.Drawing.Size(584, 219);
            this.obdavoSplitContainer2.SplitterDistance = 194;
            this.obdavoSplitContainer2.TabIndex = 0;
            // 
            // MyTree
            // 
            this.MyTree.AllControls = false;
            this.MyTree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MyTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyTree.ImageIndex = 0;
            this.MyTree.Location = new System.Drawing.Point(0, 0);
            this.MyTree.Name = "MyTree";
            this.MyTree.RightToLeftLayout = true;
            this.MyTree.SelectedImageIndex = 0;
            this.MyTree.Size = new System.Drawing.Size(194, 219);
            this.MyTree.TabIndex = 1;
            // 
            // TvValue
            // 
            this.TvValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TvValue.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID});
            this.TvValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvValue.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TvValue.Location = new System.Drawing.Point(0, 0);
            this.TvValue.MultiSelect = false;
            this.TvValue.Name = "TvValue";
            this.TvValue.RightToLeftLayout = true;
            this.TvValue.Size = new System.Drawing.Size(386, 219);
            this.TvValue.SmallImageList = this.MyImgs;
            this.TvValue.TabIndex = 0;
            this.TvValue.UseCompatibleStateImageBehavior = false;
            this.TvValue.View = System.Windows.Forms.View.Details;
            // 
            // ID
            // 
            this.ID.Width = 361;
            // 
            // MyImgs
            // 
            this.MyImgs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("MyImgs.ImageStream")));
            this.MyImgs.TransparentColor = System.Drawing.Color.Transparent;
            this.MyImgs.Images.SetKeyName(0, "Item.png");
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Id = "00000000-0000-0000-0000-000000000001";
            this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtCancel.Location = new System.Drawing.Point(341, 317);
            this.BtCancel.MyCommand = "";
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(112, 36);
            this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCancel.TabIndex = 15;
            this.BtCancel.Text = "Cancel";
            this.BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtCancel.Word = "Cancel";
            this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
            // 
            // BTOK
            // 
            this.BTOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTOK.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BTOK.Id = "00000000-0000-0000-0000-000000000002";
            this.BTOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTOK.Location = new System.Drawing.Point(466, 317);
            this.BTOK.MyCommand = "";
            this.BTOK.Name = "BTOK";
            this.BTOK.Size = new System.Drawing.Size(112, 36);
            this.BTOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BTOK.SmallImages"))))});
            this.BTOK.StartLocation = new System.Drawing.Point(0, 0);
            this.BTOK.TabIndex = 14;
            this.BTOK.Text = "OK";
            this.BTOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTOK.Word = "OK";
            this.BTOK.Click += new System.EventHandler(this.BTOK_Click);
            // 
            // BuildEquation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 359);
            this.Controls.Add(this.BtCancel);
            this.Controls.Add(this.BTOK);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Name = "BuildEquation";
            this.Text = "Build Equation";
            this.Word = "Build Equation";
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.ResumeLayout(false);
            this.obdavoSplitContainer2.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer2.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ObdavoEquationRichText Tv;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        private Dalratra.Controls.ForProgram.ObdavoCancelButton BtCancel;
        public Dalratra.Controls.ForProgram.ObdavoOKButton BTOK;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer2;
        private ControlsTree MyTree;
        private Dalratra.Controls.VSControls.ObdavoStyledList TvValue;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ImageList MyImgs;
    }
}
