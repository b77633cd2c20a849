/*
 * Builds a point-of-sale entry form on the POS base form, moving its inherited controls and adding
 * a round-amount caption whose visibility follows the NmbRound field. Print buttons are set up
 * only once the base form raises NeedToLoadView.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Controls.GenaralControls;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using StaticClasses;
using Form = System.Windows.Forms.Form;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;
using System.ComponentModel;
using Dalratra.Classes;
using System.Data.SqlClient;
using Dalratra.Forms.Reports;


namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class FrmPOS4 : POS
    {
        private System.ComponentModel.IContainer components = null;

        private Dalratra.Controls.Ribbon.ObdavoLabel LpRound;

        public FrmPOS4()
        {
            components = null;
            InitializeComponent();
            // Moves the print group and the extra-commands button up from where the base form
            // places them.
            GrPrints.Top -= 30;
            BtnExtraCommands.Top -= 25;
            NeedToLoadView += FrmPOS4_NeedToLoadView;
        }

        private void FrmPOS4_NeedToLoadView(object sender, EventArgs e)
        {
            InitializeView();
        }

        #region Sub For Initialilization
        public void InitializeView()
        {
            // When printing buttons are off, the whole print group is hidden. Otherwise the
            // POSPrintButtons instance is not kept in a field.
            if (ShowPrintingButtons)
            {
                var P = new POSPrintButtons(this);
            }
            else
                GrPrints.Visible = false;
        }
        #endregion

        #region Events

        /// <summary>
        /// LpRound starts hidden and only mirrors NmbRound, so the caption appears and disappears
        /// with the field.
        /// </summary>
        private void NmbRound_VisibleChanged(object sender, EventArgs e)
        {
            LpRound.Visible = NmbRound.Visible;
        }


        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex(…, 0) brings a control to the front of the z-order, so the control
        /// listed last ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPOS4));
            this.LpRound = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.POSButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // POSButtonsPanel
            // 
            this.POSButtonsPanel.Location = new System.Drawing.Point(-6, 173);
            this.POSButtonsPanel.Size = new System.Drawing.Size(10, 24);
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
            this.EGDetails.Location = new System.Drawing.Point(10, 145);
            this.EGDetails.Size = new System.Drawing.Size(990, 373);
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
            // 
            // BtAddQty
            // 
            this.BtAddQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.BtAddQty.Location = new System.Drawing.Point(947, 112);
            this.BtAddQty.Size = new System.Drawing.Size(53, 27);
            this.BtAddQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages1")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages2")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages3")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages4")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages5")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages6")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages7")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages8"))))});
            // 
            // BtDeleteQty
            // 
            this.BtDeleteQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.BtDeleteQty.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages1")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages2")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages3")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages4")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages5")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages6")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages7")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages8"))))});
            this.BtDeleteQty.Location = new System.Drawing.Point(892, 112);
            this.BtDeleteQty.Size = new System.Drawing.Size(53, 27);
            this.BtDeleteQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages1")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages2")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages3")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages4")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages5")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages6")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages7")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages8"))))});
            // 
            // LpNetTotal
            // 
            this.LpNetTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpNetTotal.Location = new System.Drawing.Point(347, 553);
            // 
            // NmbNetTotal
            // 
            this.NmbNetTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbNetTotal.Location = new System.Drawing.Point(347, 590);
            // 
            // LpDiscRatio
            // 
            this.LpDiscRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpDiscRatio.Location = new System.Drawing.Point(123, 575);
            // 
            // NbDiscRatio
            // 
            this.NbDiscRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NbDiscRatio.Location = new System.Drawing.Point(123, 593);
            // 
            // LpDisc
            // 
            this.LpDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpDisc.Location = new System.Drawing.Point(10, 575);
            // 
            // NmbDisc
            // 
            this.NmbDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDisc.Location = new System.Drawing.Point(10, 593);
            // 
            // NmbDs
            // 
            this.NmbDs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDs.Location = new System.Drawing.Point(170, 527);
            this.NmbDs.Size = new System.Drawing.Size(173, 21);
            this.NmbDs.TextEditorWidth = 88;
            // 
            // NmbTotal
            // 
            this.NmbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbTotal.Location = new System.Drawing.Point(347, 527);
            this.NmbTotal.Size = new System.Drawing.Size(221, 21);
            this.NmbTotal.TextEditorWidth = 170;
            // 
            // NmbLcTax
            // 
            this.NmbLcTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbLcTax.Location = new System.Drawing.Point(10, 552);
            // 
            // NmbEx
            // 
            this.NmbEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbEx.Location = new System.Drawing.Point(10, 527);
            this.NmbEx.Size = new System.Drawing.Size(158, 21);
            this.NmbEx.TextEditorWidth = 107;
            // 
            // NmbRent
            // 
            this.NmbRent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbRent.Location = new System.Drawing.Point(214, 619);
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
            this.NmbDownPayment.Location = new System.Drawing.Point(10, 619);
            // 
            // TxBlnce
            // 
            this.TxBlnce.Location = new System.Drawing.Point(10, 645);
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
            this.NmbRound.Location = new System.Drawing.Point(214, 593);
            this.NmbRound.Size = new System.Drawing.Size(129, 21);
            this.NmbRound.TextEditorWidth = 123;
            this.NmbRound.Word = "";
            this.NmbRound.VisibleChanged += new System.EventHandler(this.NmbRound_VisibleChanged);
            // 
            // BtReturn
            // 
            this.BtReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtReturn.Location = new System.Drawing.Point(846, 55);
            this.BtReturn.Size = new System.Drawing.Size(44, 27);
            this.BtReturn.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages1")))),
            new Elegant.Ui.ControlImage("AddRow", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages2"))))});
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(898, 640);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(912, 612);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(784, 612);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(784, 640);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(784, 524);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(845, 612);
            // 
            // LpRound
            // 
            this.LpRound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpRound.Id = "LpRound";
            this.LpRound.Location = new System.Drawing.Point(214, 575);
            this.LpRound.Name = "LpRound";
            this.LpRound.Size = new System.Drawing.Size(129, 16);
            this.LpRound.TabIndex = 53;
            this.LpRound.Text = "פיצוח לעשרות";
            this.LpRound.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpRound.Visible = false;
            this.LpRound.Word = "פיצוח לעשרות";
            // 
            // POS4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 671);
            this.Controls.Add(this.LpRound);
            this.Name = "POS4";
            this.Text = "POS4";
            this.Controls.SetChildIndex(this.NmbRent, 0);
            this.Controls.SetChildIndex(this.NmbDownPayment, 0);
            this.Controls.SetChildIndex(this.BtReturn, 0);
            this.Controls.SetChildIndex(this.LpRound, 0);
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
            this.Controls.SetChildIndex(this.NmbDs, 0);
            this.Controls.SetChildIndex(this.NmbDisc, 0);
            this.Controls.SetChildIndex(this.LpDisc, 0);
            this.Controls.SetChildIndex(this.NbDiscRatio, 0);
            this.Controls.SetChildIndex(this.LpDiscRatio, 0);
            this.Controls.SetChildIndex(this.NmbLcTax, 0);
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
    }
}
