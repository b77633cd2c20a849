using Dalratra.Forms.DataEntry.Warehouses.POS3Components;
using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Warehouses
{
	#region Frm Class
    partial class FrmPOS3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPOS3));
            this.LsG = new Dalratra.Forms.DataEntry.Warehouses.POS3Components.ListBottons();
            this.Nmbs = new Dalratra.Forms.DataEntry.Warehouses.POS3Components.NumberAndText();
            this.LsC = new Dalratra.Forms.DataEntry.Warehouses.POS3Components.ListBottons();
            this.BtCats = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.Fv = new Dalratra.Controls.VSControls.FlowGridPanel();
            this.Tg1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.Tg2 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.PnlItems = new Dalratra.Controls.Winform.YXPanel();
            this.LpTckt = new Elegant.Ui.Label();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbPiece = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SpA = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.LpPhone = new Elegant.Ui.Label();
            this.BtClear = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.spSearchData1 = new Dalratra.Controls.ElnoRa.SpSearchData();
            this.GrD.SuspendLayout();
            this.POSButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.PnlItems.SuspendLayout();
            this.obdavoGroupBox1.SuspendLayout();
            this.SpA.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrD
            // 
            this.GrD.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrD.Location = new System.Drawing.Point(285, 116);
            this.GrD.Size = new System.Drawing.Size(299, 247);
            // 
            // InDate
            // 
            this.InDate.Location = new System.Drawing.Point(213, 6);
            // 
            // BtnPayments
            // 
            this.BtnPayments.Location = new System.Drawing.Point(380, 245);
            // 
            // SrhAgAccount
            // 
            this.SrhAgAccount.Location = new System.Drawing.Point(-52, 165);
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.Location = new System.Drawing.Point(-52, 90);
            // 
            // CmbPayMethod
            // 
            this.CmbPayMethod.Location = new System.Drawing.Point(-52, 140);
            // 
            // SrhAgent
            // 
            this.SrhAgent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SrhAgent.Location = new System.Drawing.Point(5, 408);
            // 
            // BtAddQty
            // 
            this.BtAddQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAddQty.Location = new System.Drawing.Point(591, 303);
            this.BtAddQty.Size = new System.Drawing.Size(32, 31);
            this.BtAddQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                        new Elegant.Ui.ControlImage("OperationAdd", ((System.Drawing.Image)(resources.GetObject("resource.Image"))))});
            // 
            // BtDeleteQty
            // 
            this.BtDeleteQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDeleteQty.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                        new Elegant.Ui.ControlImage("OperationSubtract", ((System.Drawing.Image)(resources.GetObject("resource.Image1"))))});
            this.BtDeleteQty.Location = new System.Drawing.Point(743, 304);
            this.BtDeleteQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                        new Elegant.Ui.ControlImage("OperationSubtract", ((System.Drawing.Image)(resources.GetObject("resource1.Image"))))});
            // 
            // LpNetTotal
            // 
            this.LpNetTotal.Location = new System.Drawing.Point(332, 366);
            this.LpNetTotal.Size = new System.Drawing.Size(184, 33);
            // 
            // NmbNetTotal
            // 
            this.NmbNetTotal.Location = new System.Drawing.Point(101, 413);
            this.NmbNetTotal.Size = new System.Drawing.Size(184, 50);
            this.NmbNetTotal.TextEditorWidth = 178;
            // 
            // LpDisc
            // 
            this.LpDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpDisc.Location = new System.Drawing.Point(86, 366);
            this.LpDisc.Size = new System.Drawing.Size(66, 13);
            // 
            // NmbDisc
            // 
            this.NmbDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDisc.Location = new System.Drawing.Point(86, 382);
            this.NmbDisc.ReadOnly = true;
            this.NmbDisc.Size = new System.Drawing.Size(66, 21);
            this.NmbDisc.TextEditorWidth = 60;
            // 
            // NmbTotal
            // 
            this.NmbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbTotal.LabelAreaWidthTemplate = "";
            this.NmbTotal.LabelText = "";
            this.NmbTotal.Location = new System.Drawing.Point(160, 382);
            this.NmbTotal.Size = new System.Drawing.Size(66, 21);
            this.NmbTotal.TextEditorWidth = 60;
            this.NmbTotal.Word = "";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.Location = new System.Drawing.Point(198, 33);
            // 
            // BtReturn
            // 
            this.BtReturn.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                        new Elegant.Ui.ControlImage("rRetailDataEntry", ((System.Drawing.Image)(resources.GetObject("resource2.Image")))),
                        new Elegant.Ui.ControlImage("rRetailDataEntry", ((System.Drawing.Image)(resources.GetObject("resource3.Image"))))});
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(675, 533);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(561, 534);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(670, 506);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(561, 418);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(463, 533);
            // 
            // LsG
            // 
            this.LsG.BackColor = System.Drawing.Color.LightYellow;
            this.LsG.ButtinSize = new System.Drawing.Size(100, 40);
            this.LsG.ButtonsType = Dalratra.Forms.DataEntry.Warehouses.POS3Components.ButtonsType.Vertical;
            this.LsG.Dock = System.Windows.Forms.DockStyle.Left;
            this.LsG.Location = new System.Drawing.Point(0, 0);
            this.LsG.Name = "LsG";
            this.LsG.Size = new System.Drawing.Size(88, 247);
            this.LsG.TabIndex = 52;
            this.LsG.Text = "listBottons1";
            // 
            // Nmbs
            // 
            this.Nmbs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Nmbs.Location = new System.Drawing.Point(590, 70);
            this.Nmbs.Name = "Nmbs";
            this.Nmbs.Size = new System.Drawing.Size(192, 233);
            this.Nmbs.TabIndex = 53;
            this.Nmbs.EndInput += new System.EventHandler(this.Nmbs_EndInput);
            // 
            // LsC
            // 
            this.LsC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LsC.BackColor = System.Drawing.Color.LightYellow;
            this.LsC.ButtinSize = new System.Drawing.Size(100, 40);
            this.LsC.ButtonsType = Dalratra.Forms.DataEntry.Warehouses.POS3Components.ButtonsType.Horizontal;
            this.LsC.Location = new System.Drawing.Point(91, 463);
            this.LsC.Name = "LsC";
            this.LsC.Size = new System.Drawing.Size(461, 63);
            this.LsC.TabIndex = 55;
            this.LsC.Text = "listBottons1";
            this.LsC.Visible = false;
            // 
            // BtCats
            // 
            this.BtCats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtCats.Id = "itsCatItem1";
            this.BtCats.Location = new System.Drawing.Point(9, 463);
            this.BtCats.MyCommand = FormCommand.None;
            this.BtCats.Name = "itsCatItem";
            this.BtCats.Size = new System.Drawing.Size(75, 63);
            this.BtCats.TabIndex = 56;
            this.BtCats.Visible = false;
            this.BtCats.Word = "";
            // 
            // Fv
            // 
            this.Fv.BackColor = System.Drawing.Color.Transparent;
            this.Fv.DefaultButtonSize = new System.Drawing.Size(75, 52);
            this.Fv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Fv.Location = new System.Drawing.Point(88, 0);
            this.Fv.Name = "Fv";
            this.Fv.RelatedControl = null;
            this.Fv.ReplasmentLabel = "";
            this.Fv.SaveValue = "";
            this.Fv.Size = new System.Drawing.Size(211, 247);
            this.Fv.TabIndex = 57;
            this.Fv.TabStop = false;
            this.Fv.Word = "";
            // 
            // Tg1
            // 
            this.Tg1.Id = "xtrToggleButton1";
            this.Tg1.Location = new System.Drawing.Point(285, 62);
            this.Tg1.Name = "Tg1";
            this.Tg1.Pressed = true;
            this.Tg1.Size = new System.Drawing.Size(148, 38);
            this.Tg1.TabIndex = 58;
            this.Tg1.Text = "نقر بالنماذج";
            this.Tg1.Word = "نقر بالنماذج";
            this.Tg1.PressedChanged += new System.EventHandler(this.Tg1_PressedChanged);
            // 
            // Tg2
            // 
            this.Tg2.Id = "xtrToggleButton2";
            this.Tg2.Location = new System.Drawing.Point(435, 62);
            this.Tg2.Name = "Tg2";
            this.Tg2.Size = new System.Drawing.Size(148, 38);
            this.Tg2.TabIndex = 58;
            this.Tg2.Text = "يدوي";
            this.Tg2.Word = "يدوي";
            this.Tg2.PressedChanged += new System.EventHandler(this.Tg2_PressedChanged);
            // 
            // PnlItems
            // 
            this.PnlItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlItems.Controls.Add(this.Fv);
            this.PnlItems.Controls.Add(this.LsG);
            this.PnlItems.Location = new System.Drawing.Point(285, 116);
            this.PnlItems.Name = "PnlItems";
            this.PnlItems.Size = new System.Drawing.Size(299, 247);
            this.PnlItems.TabIndex = 59;
            // 
            // LpTckt
            // 
            this.LpTckt.BackColor = System.Drawing.Color.Transparent;
            this.LpTckt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LpTckt.Id = "xmlLabel1";
            this.LpTckt.Location = new System.Drawing.Point(3, 17);
            this.LpTckt.Name = "LpTckt";
            this.LpTckt.Size = new System.Drawing.Size(186, 58);
            this.LpTckt.TabIndex = 60;
            this.LpTckt.Text = "تيكت علي كرتونة";
            this.LpTckt.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.LightYellow;
            this.obdavoGroupBox1.Controls.Add(this.LpTckt);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(590, 337);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(192, 78);
            this.obdavoGroupBox1.TabIndex = 61;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "التكت";
            this.obdavoGroupBox1.Word = "التكت";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.obdavoLabel1.Id = "xmlLabel3";
            this.obdavoLabel1.Location = new System.Drawing.Point(160, 366);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(66, 13);
            this.obdavoLabel1.TabIndex = 62;
            this.obdavoLabel1.Text = "الصافي";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "الصافي";
            // 
            // NmbPiece
            // 
            this.NmbPiece.AllowNegative = true;
            this.NmbPiece.AllowPart = true;
            this.NmbPiece.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbPiece.AutoNumber = false;
            this.NmbPiece.CharsList = "";
            this.NmbPiece.ClearOnNew = true;
            this.NmbPiece.DefaultValue = 0D;
            this.NmbPiece.FormatCostom = "0,0.0";
            this.NmbPiece.FormatType = IFormatetype.Custom;
            this.NmbPiece.Id = "xtrDataNumber";
            this.NmbPiece.IsNeeded = false;
            this.NmbPiece.IsUnique = false;
            this.NmbPiece.LabelAreaWidthTemplate = "";
            this.NmbPiece.Location = new System.Drawing.Point(11, 382);
            this.NmbPiece.MaxLength = 256;
            this.NmbPiece.Name = "NmbPiece";
            this.NmbPiece.ReadOnly = true;
            this.NmbPiece.RelatedLabel = null;
            this.NmbPiece.ReserveWord = "type something...";
            this.NmbPiece.SaveInField = "";
            this.NmbPiece.Size = new System.Drawing.Size(66, 21);
            this.NmbPiece.TabIndex = 63;
            this.NmbPiece.TabStop = false;
            this.NmbPiece.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbPiece.TextEditorWidth = 60;
            this.NmbPiece.Value = 0D;
            this.NmbPiece.ValueEquation = "";
            this.NmbPiece.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.obdavoLabel2.Id = "xmlLabel4";
            this.obdavoLabel2.Location = new System.Drawing.Point(11, 366);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(66, 13);
            this.obdavoLabel2.TabIndex = 64;
            this.obdavoLabel2.Text = "العدد";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "العدد";
            // 
            // SpA
            // 
            this.SpA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SpA.BackColor = System.Drawing.Color.Transparent;
            this.SpA.Location = new System.Drawing.Point(4, 62);
            this.SpA.Name = "obdavoSplitContainer1";
            this.SpA.Panel1Word = "";
            this.SpA.Panel2Word = "";
            this.SpA.Size = new System.Drawing.Size(581, 10);
            this.SpA.SplitterDistance = 275;
            this.SpA.TabIndex = 65;
            // 
            // LpPhone
            // 
            this.LpPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpPhone.Id = " itsEData";
            this.LpPhone.Location = new System.Drawing.Point(68, 390);
            this.LpPhone.Name = "LpPhone";
            this.LpPhone.Size = new System.Drawing.Size(204, 23);
            this.LpPhone.TabIndex = 66;
            this.LpPhone.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtClear
            // 
            this.BtClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClear.Id = "xtrButton1";
            this.BtClear.Location = new System.Drawing.Point(642, 303);
            this.BtClear.MyCommand = FormCommand.None;
            this.BtClear.Name = "BtClear";
            this.BtClear.Size = new System.Drawing.Size(75, 31);
            this.BtClear.TabIndex = 67;
            this.BtClear.Text = "تنظيف";
            this.BtClear.Word = "تنظيف";
            this.BtClear.Click += new System.EventHandler(this.BtClear_Click);
            // 
            // spSearchData1
            // 
            this.spSearchData1.BackColor = System.Drawing.Color.Gainsboro;
            this.spSearchData1.ExtraCondition = "";
            this.spSearchData1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.spSearchData1.Image = ((System.Drawing.Image)(resources.GetObject("resource4.Image")));
            this.spSearchData1.ImageSize = new System.Drawing.Size(24, 24);
            this.spSearchData1.Location = new System.Drawing.Point(6, 5);
            this.spSearchData1.Name = "spSearchData1";
            this.spSearchData1.SaveInField = "";
            this.spSearchData1.SearchAutoType = ICardType.AgentsCards;
            this.spSearchData1.Size = new System.Drawing.Size(182, 52);
            this.spSearchData1.TabIndex = 68;
            this.spSearchData1.Text = "spSearchData1";
            this.spSearchData1.Value = "";
            // 
            // FrmPOS3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.spSearchData1);
            this.Controls.Add(this.BtClear);
            this.Controls.Add(this.LpPhone);
            this.Controls.Add(this.SpA);
            this.Controls.Add(this.obdavoLabel2);
            this.Controls.Add(this.NmbPiece);
            this.Controls.Add(this.PnlItems);
            this.Controls.Add(this.Tg2);
            this.Controls.Add(this.Tg1);
            this.Controls.Add(this.Nmbs);
            this.Controls.Add(this.LsC);
            this.Controls.Add(this.BtCats);
            this.Controls.Add(this.obdavoGroupBox1);
            this.Controls.Add(this.obdavoLabel1);
            this.Name = "FrmPOS3";
            this.StartOnControl = this.Nmbs;
            this.Text = "تثليث المواد";
            this.Shown += new System.EventHandler(this.FrmPOS3_Shown);
            this.DataRecordNew += new System.EventHandler(this.FrmPOS3_DataRecordNew);
            this.FormLoaded += new System.EventHandler(this.FrmPOS3_FormLoaded);
            this.Controls.SetChildIndex(this.BtReturn, 0);
            this.Controls.SetChildIndex(this.NmbRound, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.GrD, 0);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.Controls.SetChildIndex(this.obdavoGroupBox1, 0);
            this.Controls.SetChildIndex(this.BtCats, 0);
            this.Controls.SetChildIndex(this.LsC, 0);
            this.Controls.SetChildIndex(this.Nmbs, 0);
            this.Controls.SetChildIndex(this.Tg1, 0);
            this.Controls.SetChildIndex(this.Tg2, 0);
            this.Controls.SetChildIndex(this.PnlItems, 0);
            this.Controls.SetChildIndex(this.LpDisc, 0);
            this.Controls.SetChildIndex(this.NmbDisc, 0);
            this.Controls.SetChildIndex(this.NmbNetTotal, 0);
            this.Controls.SetChildIndex(this.LpNetTotal, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.NmbTotal, 0);
            this.Controls.SetChildIndex(this.EGDetails, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.InDate, 0);
            this.Controls.SetChildIndex(this.SrhCreditCard, 0);
            this.Controls.SetChildIndex(this.TxBlnce, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.BtAddQty, 0);
            this.Controls.SetChildIndex(this.BtDeleteQty, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.NmbPiece, 0);
            this.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.Controls.SetChildIndex(this.SpA, 0);
            this.Controls.SetChildIndex(this.LpPhone, 0);
            this.Controls.SetChildIndex(this.BtClear, 0);
            this.Controls.SetChildIndex(this.spSearchData1, 0);
            this.GrD.ResumeLayout(false);
            this.GrD.PerformLayout();
            this.POSButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.PnlItems.ResumeLayout(false);
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            this.SpA.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private ListBottons LsG;
        private NumberAndText Nmbs;
        private ListBottons LsC;
        private Controls.XtraControls.XtrRibbon.XtrButton BtCats;
        private Controls.VSControls.FlowGridPanel Fv;
        private Controls.XtraControls.XtrRibbon.XtrToggleButton Tg1;
        private Controls.XtraControls.XtrRibbon.XtrToggleButton Tg2;
        private Controls.Winform.YXPanel PnlItems;
        private Elegant.Ui.Label LpTckt;
        private Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        public Controls.EnterDataXtra.XtrDataNumber NmbPiece;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Controls.VSControls.ObdavoSplitContainer SpA;
        private Elegant.Ui.Label LpPhone;
        private Controls.XtraControls.XtrRibbon.XtrButton BtClear;
        private Controls.ElnoRa.SpSearchData spSearchData1;
    }
	#endregion
}
