namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class FrmPOS5
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpRound;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPOS5));
            this.LpRound = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.POSButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // POSButtonsPanel
            // 
            this.POSButtonsPanel.Location = new System.Drawing.Point(-6, 173);
            this.POSButtonsPanel.Size = new System.Drawing.Size(10, 54);
            this.POSButtonsPanel.SplitterDistance = 25;
            this.POSButtonsPanel.Visible = false;
            // 
            // CmbTables
            // 
            this.CmbTables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.CmbTables.Location = new System.Drawing.Point(449, 112);
            // 
            // EGDetails
            // 
            this.EGDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EGDetails.Header.Height = 20;
            this.EGDetails.Location = new System.Drawing.Point(6, 142);
            this.EGDetails.Size = new System.Drawing.Size(990, 433);
            this.EGDetails.TabIndex = 2;
            this.EGDetails.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            // 
            // BtnPayments
            // 
            this.BtnPayments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnPayments.Location = new System.Drawing.Point(536, 61);
            // 
            // TxNote3
            // 
            this.TxNote3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.TxNote3.Location = new System.Drawing.Point(238, 118);
            this.TxNote3.Visible = true;
            // 
            // TxNote2
            // 
            this.TxNote2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.TxNote2.Location = new System.Drawing.Point(11, 118);
            this.TxNote2.Visible = true;
            // 
            // TxNotes
            // 
            this.TxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.TxNotes.Location = new System.Drawing.Point(10, 88);
            this.TxNotes.Size = new System.Drawing.Size(524, 21);
            this.TxNotes.TextEditorWidth = 455;
            // 
            // SrhAgAccount
            // 
            this.SrhAgAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.SrhAgAccount.Location = new System.Drawing.Point(536, 88);
            this.SrhAgAccount.Size = new System.Drawing.Size(305, 21);
            this.SrhAgAccount.TextEditorWidth = 236;
            // 
            // SrhCreditCard
            // 
            this.SrhCreditCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.SrhCreditCard.Location = new System.Drawing.Point(632, 61);
            this.SrhCreditCard.Size = new System.Drawing.Size(209, 21);
            this.SrhCreditCard.TextEditorWidth = 140;
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.SrhCostCenter.Location = new System.Drawing.Point(723, 33);
            this.SrhCostCenter.TabIndex = 1;
            // 
            // CmbPayMethod
            // 
            this.CmbPayMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.CmbPayMethod.Location = new System.Drawing.Point(329, 61);
            // 
            // NmbOrderNumber
            // 
            this.NmbOrderNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbOrderNumber.Location = new System.Drawing.Point(574, 33);
            this.NmbOrderNumber.TabIndex = 100;
            // 
            // xtrToggleButton1
            // 
            this.xtrToggleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrToggleButton1.Location = new System.Drawing.Point(718, 112);
            // 
            // SrhAgent
            // 
            this.SrhAgent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.SrhAgent.Location = new System.Drawing.Point(11, 61);
            this.SrhAgent.TabIndex = 0;
            // 
            // BtAddQty
            // 
            this.BtAddQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.BtAddQty.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtAddQty.Location = new System.Drawing.Point(951, 112);
            this.BtAddQty.Size = new System.Drawing.Size(49, 27);
            this.BtAddQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages")))),
            new Elegant.Ui.ControlImage("Hot", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages1")))),
            new Elegant.Ui.ControlImage("Pressed", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages2")))),
            new Elegant.Ui.ControlImage("Disabled", null),
            new Elegant.Ui.ControlImage("HotChecked", null),
            new Elegant.Ui.ControlImage("PressedChecked", null),
            new Elegant.Ui.ControlImage("DisabledChecked", null),
            new Elegant.Ui.ControlImage("DefaultChecked", null),
            new Elegant.Ui.ControlImage("HotDisabled", null)});
            // 
            // BtDeleteQty
            // 
            this.BtDeleteQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.BtDeleteQty.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages")))),
            new Elegant.Ui.ControlImage("Hot", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages1")))),
            new Elegant.Ui.ControlImage("Pressed", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages2")))),
            new Elegant.Ui.ControlImage("Disabled", null),
            new Elegant.Ui.ControlImage("HotChecked", null),
            new Elegant.Ui.ControlImage("PressedChecked", null),
            new Elegant.Ui.ControlImage("DisabledChecked", null),
            new Elegant.Ui.ControlImage("DefaultChecked", null),
            new Elegant.Ui.ControlImage("HotDisabled", null)});
            this.BtDeleteQty.Location = new System.Drawing.Point(901, 112);
            this.BtDeleteQty.Size = new System.Drawing.Size(49, 27);
            this.BtDeleteQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages")))),
            new Elegant.Ui.ControlImage("Hot", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages1")))),
            new Elegant.Ui.ControlImage("Pressed", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages2")))),
            new Elegant.Ui.ControlImage("Disabled", null),
            new Elegant.Ui.ControlImage("HotChecked", null),
            new Elegant.Ui.ControlImage("PressedChecked", null),
            new Elegant.Ui.ControlImage("DisabledChecked", null),
            new Elegant.Ui.ControlImage("DefaultChecked", null),
            new Elegant.Ui.ControlImage("HotDisabled", null)});
            // 
            // LpNetTotal
            // 
            this.LpNetTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpNetTotal.Location = new System.Drawing.Point(347, 607);
            // 
            // NmbNetTotal
            // 
            this.NmbNetTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbNetTotal.Location = new System.Drawing.Point(347, 644);
            // 
            // LpDiscRatio
            // 
            this.LpDiscRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpDiscRatio.Location = new System.Drawing.Point(123, 629);
            // 
            // NbDiscRatio
            // 
            this.NbDiscRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NbDiscRatio.Location = new System.Drawing.Point(123, 647);
            // 
            // LpDisc
            // 
            this.LpDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpDisc.Location = new System.Drawing.Point(10, 629);
            // 
            // NmbDisc
            // 
            this.NmbDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDisc.Location = new System.Drawing.Point(10, 647);
            // 
            // NmbDs
            // 
            this.NmbDs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDs.Location = new System.Drawing.Point(170, 581);
            this.NmbDs.Size = new System.Drawing.Size(173, 21);
            this.NmbDs.TextEditorWidth = 88;
            // 
            // NmbTotal
            // 
            this.NmbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbTotal.Location = new System.Drawing.Point(347, 581);
            this.NmbTotal.Size = new System.Drawing.Size(221, 21);
            this.NmbTotal.TextEditorWidth = 170;
            // 
            // NmbLcTax
            // 
            this.NmbLcTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbLcTax.Location = new System.Drawing.Point(10, 606);
            // 
            // NmbEx
            // 
            this.NmbEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbEx.Location = new System.Drawing.Point(10, 581);
            this.NmbEx.Size = new System.Drawing.Size(158, 21);
            this.NmbEx.TextEditorWidth = 107;
            // 
            // NmbRent
            // 
            this.NmbRent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbRent.Location = new System.Drawing.Point(214, 673);
            this.NmbRent.Size = new System.Drawing.Size(129, 21);
            this.NmbRent.TextEditorWidth = 78;
            // 
            // BtOpenCash
            // 
            this.BtOpenCash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.BtOpenCash.Location = new System.Drawing.Point(888, 61);
            this.BtOpenCash.Size = new System.Drawing.Size(112, 48);
            // 
            // NmbDownPayment
            // 
            this.NmbDownPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDownPayment.Location = new System.Drawing.Point(10, 673);
            this.NmbDownPayment.TabIndex = 3;
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.Location = new System.Drawing.Point(407, 177);
            // 
            // NmbRound
            // 
            this.NmbRound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbRound.LabelAreaWidthTemplate = "";
            this.NmbRound.LabelText = "";
            this.NmbRound.Location = new System.Drawing.Point(214, 647);
            this.NmbRound.Size = new System.Drawing.Size(129, 21);
            this.NmbRound.TextEditorWidth = 123;
            this.NmbRound.Word = "";
            this.NmbRound.VisibleChanged += new System.EventHandler(this.NmbRound_VisibleChanged);
            // 
            // BtReturn
            // 
            this.BtReturn.Location = new System.Drawing.Point(851, 112);
            this.BtReturn.Size = new System.Drawing.Size(49, 27);
            this.BtReturn.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages"))))});
            // 
            // LpRound
            // 
            this.LpRound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpRound.Id = "LpRound";
            this.LpRound.Location = new System.Drawing.Point(214, 629);
            this.LpRound.Name = "LpRound";
            this.LpRound.Size = new System.Drawing.Size(129, 16);
            this.LpRound.TabIndex = 53;
            this.LpRound.Text = "الفرق بالتقريب";
            this.LpRound.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpRound.Visible = false;
            this.LpRound.Word = "الفرق بالتقريب";
            // 
            // FrmPOS5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 728);
            this.Controls.Add(this.LpRound);
            this.Name = "FrmPOS5";
            this.Text = "FrmPOS5";
            this.Shown += new System.EventHandler(this.FrmPOS5_FormLoaded);
            this.Controls.SetChildIndex(this.BtReturn, 0);
            this.Controls.SetChildIndex(this.EGDetails, 0);
            this.Controls.SetChildIndex(this.LpRound, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.InDate, 0);
            this.Controls.SetChildIndex(this.SrhStore, 0);
            this.Controls.SetChildIndex(this.CmbPayMethod, 0);
            this.Controls.SetChildIndex(this.CmbTables, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.SrhCreditCard, 0);
            this.Controls.SetChildIndex(this.SrhAgAccount, 0);
            this.Controls.SetChildIndex(this.TxNotes, 0);
            this.Controls.SetChildIndex(this.TxNote2, 0);
            this.Controls.SetChildIndex(this.BtnPayments, 0);
            this.Controls.SetChildIndex(this.BtOpenCash, 0);
            this.Controls.SetChildIndex(this.NmbOrderNumber, 0);
            this.Controls.SetChildIndex(this.TxBlnce, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.BtAddQty, 0);
            this.Controls.SetChildIndex(this.BtDeleteQty, 0);
            this.Controls.SetChildIndex(this.NmbNetTotal, 0);
            this.Controls.SetChildIndex(this.LpNetTotal, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.NmbEx, 0);
            this.Controls.SetChildIndex(this.NmbTotal, 0);
            this.Controls.SetChildIndex(this.NmbRent, 0);
            this.Controls.SetChildIndex(this.NmbDs, 0);
            this.Controls.SetChildIndex(this.NmbDisc, 0);
            this.Controls.SetChildIndex(this.LpDisc, 0);
            this.Controls.SetChildIndex(this.NbDiscRatio, 0);
            this.Controls.SetChildIndex(this.LpDiscRatio, 0);
            this.Controls.SetChildIndex(this.NmbLcTax, 0);
            this.Controls.SetChildIndex(this.NmbDownPayment, 0);
            this.Controls.SetChildIndex(this.POSButtonsPanel, 0);
            this.Controls.SetChildIndex(this.xtrDataDate1, 0);
            this.Controls.SetChildIndex(this.TxNote3, 0);
            this.Controls.SetChildIndex(this.NmbRound, 0);
            this.POSButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
