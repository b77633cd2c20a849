namespace Dalratra.Forms.Tools.Messages
{
partial class MsgSelectForm
{
    private System.ComponentModel.IContainer components = null;
    private Dalratra.Controls.EnterDataXtra.XtrDataCombo Cmb;
    private Dalratra.Controls.Ribbon.ObdavoLabel Lpl;
    private System.Windows.Forms.PictureBox Pic;
    private Dalratra.Controls.ForProgram.ObdavoCancelButton BtCancel;
    private Dalratra.Controls.ForProgram.ObdavoOKButton BTOK;
    private Dalratra.Controls.EnterDataXtra.XtrDataCombo SCmb;
    private Dalratra.Controls.Ribbon.ObdavoLabel Lpl2;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsgSelectForm));
        this.Cmb = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
        this.Lpl = new Dalratra.Controls.Ribbon.ObdavoLabel();
        this.Pic = new System.Windows.Forms.PictureBox();
        this.BtCancel = new Dalratra.Controls.ForProgram.ObdavoCancelButton();
        this.BTOK = new Dalratra.Controls.ForProgram.ObdavoOKButton();
        this.SCmb = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
        this.Lpl2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
        ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Pic)).BeginInit();
        this.SuspendLayout();
        // 
        // Cmb
        // 
        this.Cmb.ClearOnNew = false;
        this.Cmb.DataValue = null;
        this.Cmb.DefaultValue = null;
        this.Cmb.DisplayMemberIsTerm = false;
        this.Cmb.DrawMode = System.Windows.Forms.DrawMode.Normal;
        this.Cmb.DroppedDown = false;
        this.Cmb.Editable = false;
        this.Cmb.FormatInfo = null;
        this.Cmb.FormatString = "";
        this.Cmb.FormattingEnabled = false;
        this.Cmb.Id = "3f2c9a41-7d1e-4b8a-9c53-1e6a2b7d4f01";
        this.Cmb.IsNeeded = false;
        this.Cmb.Location = new System.Drawing.Point(136, 37);
        this.Cmb.Name = "Cmb";
        this.Cmb.OrderField = "Name";
        this.Cmb.ReserveWord = "";
        this.Cmb.SaveInField = "";
        this.Cmb.SearchCondition = "";
        this.Cmb.Size = new System.Drawing.Size(350, 21);
        this.Cmb.Sorted = false;
        this.Cmb.SourceStatement = "";
        this.Cmb.TabIndex = 17;
        this.Cmb.TextEditorWidth = 331;
        this.Cmb.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
        this.Cmb.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
        this.Cmb.Word = "";
        // 
        // Lpl
        // 
        this.Lpl.Id = "8b4e6d27-2a9f-4c31-b7e5-5d0c3a9f6e12";
        this.Lpl.Location = new System.Drawing.Point(128, 17);
        this.Lpl.Name = "Lpl";
        this.Lpl.Size = new System.Drawing.Size(355, 18);
        this.Lpl.TabIndex = 14;
        this.Lpl.Text = "CATEGORY";
        this.Lpl.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lpl.Word = "CATEGORY";
        // 
        // Pic
        // 
        this.Pic.BackColor = System.Drawing.Color.Transparent;
        this.Pic.Image = ((System.Drawing.Image)(resources.GetObject("Pic.Image")));
        this.Pic.Location = new System.Drawing.Point(10, 12);
        this.Pic.Name = "Pic";
        this.Pic.Size = new System.Drawing.Size(111, 133);
        this.Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.Pic.TabIndex = 13;
        this.Pic.TabStop = false;
        // 
        // BtCancel
        // 
        this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
        this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.BtCancel.Id = "c61a0f93-4e7b-4d25-8a1c-9b3e7f2d5a23";
        this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.BtCancel.Location = new System.Drawing.Point(276, 111);
        this.BtCancel.MyCommand = "";
        this.BtCancel.Name = "BtCancel";
        this.BtCancel.Size = new System.Drawing.Size(112, 36);
        this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
        this.BtCancel.TabIndex = 12;
        this.BtCancel.Text = "CANCEL";
        this.BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.BtCancel.Word = "CANCEL";
        this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
        // 
        // BTOK
        // 
        this.BTOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.BTOK.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
        this.BTOK.Id = "5d9e2b84-1c6f-4a37-9e08-2f7a4c1b6d34";
        this.BTOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.BTOK.Location = new System.Drawing.Point(401, 111);
        this.BTOK.MyCommand = "";
        this.BTOK.Name = "BTOK";
        this.BTOK.Size = new System.Drawing.Size(112, 36);
        this.BTOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
        new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BTOK.SmallImages"))))});
        this.BTOK.StartLocation = new System.Drawing.Point(0, 0);
        this.BTOK.TabIndex = 11;
        this.BTOK.Text = "OK";
        this.BTOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.BTOK.Word = "OK";
        this.BTOK.Click += new System.EventHandler(this.BTOK_Click);
        // 
        // SCmb
        // 
        this.SCmb.ClearOnNew = false;
        this.SCmb.DataValue = null;
        this.SCmb.DefaultValue = null;
        this.SCmb.DisplayMemberIsTerm = false;
        this.SCmb.DrawMode = System.Windows.Forms.DrawMode.Normal;
        this.SCmb.DroppedDown = false;
        this.SCmb.Editable = false;
        this.SCmb.FormatInfo = null;
        this.SCmb.FormatString = "";
        this.SCmb.FormattingEnabled = false;
        this.SCmb.Id = "e07b3c52-9a4d-4f16-b2c8-7a5e1d9c3f45";
        this.SCmb.IsNeeded = false;
        this.SCmb.Location = new System.Drawing.Point(136, 83);
        this.SCmb.Name = "SCmb";
        this.SCmb.OrderField = "Name";
        this.SCmb.ReserveWord = "";
        this.SCmb.SaveInField = "";
        this.SCmb.SearchCondition = "";
        this.SCmb.Size = new System.Drawing.Size(350, 21);
        this.SCmb.Sorted = false;
        this.SCmb.SourceStatement = "";
        this.SCmb.TabIndex = 19;
        this.SCmb.TextEditorWidth = 331;
        this.SCmb.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
        this.SCmb.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
        this.SCmb.Word = "";
        // 
        // Lpl2
        // 
        this.Lpl2.Id = "a2f8d613-6b5c-4e49-8d71-3c9b0e4a7f56";
        this.Lpl2.Location = new System.Drawing.Point(128, 63);
        this.Lpl2.Name = "Lpl2";
        this.Lpl2.Size = new System.Drawing.Size(355, 18);
        this.Lpl2.TabIndex = 18;
        this.Lpl2.Text = "PAGE";
        this.Lpl2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lpl2.Word = "PAGE";
        // 
        // MsgSelectForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(524, 156);
        this.Controls.Add(this.SCmb);
        this.Controls.Add(this.Lpl2);
        this.Controls.Add(this.Cmb);
        this.Controls.Add(this.Lpl);
        this.Controls.Add(this.Pic);
        this.Controls.Add(this.BtCancel);
        this.Controls.Add(this.BTOK);
        this.Font = new System.Drawing.Font("Tahoma", 8.5F);
        this.Name = "MsgSelectForm";
        this.Text = "MsgSelectForm";
        this.Shown += new System.EventHandler(this.MsgTowCombos_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Pic)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
