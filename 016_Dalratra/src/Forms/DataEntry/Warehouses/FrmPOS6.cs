/*
 * A point-of-sale form that keeps FrmPOS2's controls and only rearranges them: designer setup adds
 * button images and reorders the controls, then localPrepare resizes and re-anchors the grids.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra;
using System.Drawing;
using Elegant.Ui;
using System.Drawing.Drawing2D;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public class FrmPOS6 : FrmPOS2
    {
        private System.ComponentModel.IContainer components = null;

        public FrmPOS6()
        {
            InitializeComponent();
            // Must run after InitializeComponent, since it copies EGDetails.Height and
            // NmbOrderNumber.Top as they stand once designer setup has finished.
            localPrepare();
        }
        private void localPrepare()
        {
            Nmbs.Height = GrGroups.Height = EGDetails.Height;
            GrItems.Top = NmbOrderNumber.Top;
            GrItems.Height = 265;

            Nmbs.Anchor = GrGroups.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            // Without a Top anchor, GrItems keeps its fixed 265-pixel height and follows the
            // form's bottom edge when resized.
            GrItems.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Replaces the anchor just given to GrGroups, adding Right so it widens with the form
            // while Nmbs stays pinned left.
            GrGroups.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPOS6));
            POSButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // EGDetails
            // 
            this.EGDetails.Header.Height = 20;
            this.EGDetails.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            // 
            // BtAddQty
            // 
            this.BtAddQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::StaticClasses.Defualt.NoName(32664), ((System.Drawing.Image)(resources.GetObject("resource.Image9"))))});
            // 
            // BtDeleteQty
            // 
            this.BtDeleteQty.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::StaticClasses.Defualt.NoName(32664), ((System.Drawing.Image)(resources.GetObject("resource.Image10"))))});
            this.BtDeleteQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::StaticClasses.Defualt.NoName(32664), ((System.Drawing.Image)(resources.GetObject("resource.Image11"))))});
            // 
            // BtReturn
            // 
            this.BtReturn.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::StaticClasses.Defualt.NoName(32664), ((System.Drawing.Image)(resources.GetObject("resource.Image12"))))});
            // 
            // FrmPOS6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 728);
            this.Name = global::StaticClasses.Defualt.NoName(1697430);
            this.Text = global::StaticClasses.Defualt.NoName(1697430);
            this.Controls.SetChildIndex(this.EGDetails, 0);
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
            this.Controls.SetChildIndex(this.xtrDataDate1, 0);
            this.Controls.SetChildIndex(this.TxNote3, 0);
            this.Controls.SetChildIndex(this.NmbRound, 0);
            this.Controls.SetChildIndex(this.BtReturn, 0);
            this.POSButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
