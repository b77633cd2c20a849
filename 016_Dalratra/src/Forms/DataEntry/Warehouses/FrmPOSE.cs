/*
 * Turns the inherited POS entry form into a reduced variant by hiding or detaching the controls it
 * does not use. The constructor runs InitializeComponent first, so the hidden group box GrD and
 * its inner panel PnlNoneUsed exist before anything else happens. It then hides a few inherited
 * controls and removes the POS button panel and the cash button from the form. Last, StoreControls
 * moves selected inherited fields into GrD, where they stay created but off screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.XtraControls.XtrGrid;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms;
using Dalratra.Controls.Winform;

namespace Dalratra.Forms.DataEntry.Warehouses {
    public class FrmPOSE : POS {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hidden panel nested inside GrD that holds inherited controls this form keeps but never
        /// shows.
        /// </summary>
        internal YXPanel PnlNoneUsed;
        /// <summary>
        /// Invisible group box that becomes the parent of the moved inherited controls, so they
        /// keep existing but are not displayed.
        /// </summary>
        public ObdavoGroupBox GrD;

        public FrmPOSE() {
            InitializeComponent();

            EdDoneIN.Visible = false;
            securityComboBox1.Visible = false;
            BtTg1.Visible = BtTg2.Visible = false;

            // Controls.Remove detaches the panel from the form without disposing it.
            Controls.Remove(POSButtonsPanel);

            Controls.Remove(BtOpenCash);
            StoreControls();
            this.FormLoaded += new EventHandler(FrmPOSE_FormLoaded);

        }

        private void FrmPOSE_FormLoaded(object sender,EventArgs e){
          
        }
        /// <summary>
        /// A control can have only one parent, so each Add here takes the control away from its
        /// inherited position. NmbOrderNumber and CmbTables are first put in GrD and then added
        /// again to PnlNoneUsed, so the later calls decide where they end up. The Location values
        /// are relative to whichever container finally holds each control.
        /// </summary>
        private void StoreControls(){
            GrD.Controls.Add(SrhCurrency);
            GrD.Controls.Add(NmbRate);
            GrD.Controls.Add(NmbOrderNumber);
            GrD.Controls.Add(SrhCostCenter);
            GrD.Controls.Add(CmbPayMethod);
            GrD.Controls.Add(SrhAgAccount);
            GrD.Controls.Add(SrhStore);
            GrD.Controls.Add(CmbTables);

            SrhCurrency.Location = new System.Drawing.Point(5, 15);
            NmbRate.Location = new System.Drawing.Point(5, 40);
            NmbOrderNumber.Location = new System.Drawing.Point(5, 65);
            SrhCostCenter.Location = new System.Drawing.Point(5, 90);
            SrhAgent.Location = new System.Drawing.Point(5, 365);
            CmbPayMethod.Location = new System.Drawing.Point(5, 140);
            SrhAgAccount.Location = new System.Drawing.Point(5, 165);
            SrhStore.Location = new System.Drawing.Point(5, 190);
            CmbTables.Location = new System.Drawing.Point(5, 215);


            PnlNoneUsed.Controls.Add(NmbOrderNumber);
            PnlNoneUsed.Controls.Add(CmbTables);
            PnlNoneUsed.Controls.Add(BtnPayments);
            PnlNoneUsed.Controls.Add(NmbLcTax);
            PnlNoneUsed.Controls.Add(NmbEx);
            PnlNoneUsed.Controls.Add(NmbRent);
            PnlNoneUsed.Controls.Add(NmbDs);
            PnlNoneUsed.Controls.Add(TxNotes);
            PnlNoneUsed.Controls.Add(LpDiscRatio);
            PnlNoneUsed.Controls.Add(NbDiscRatio);
            PnlNoneUsed.Controls.Add(NmbDownPayment);
            PnlNoneUsed.Controls.Add(TxNote2);
            PnlNoneUsed.Controls.Add(TxNote3);
            PnlNoneUsed.Controls.Add(xtrDataDate1);

            
            
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.GrD = new ObdavoGroupBox();
            this.PnlNoneUsed = new YXPanel();
            this.POSButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrD.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrD
            // 
            this.GrD.BackColor = System.Drawing.Color.Transparent;
            this.GrD.Controls.Add(this.PnlNoneUsed);
            this.GrD.Location = new System.Drawing.Point(326, 241);
            this.GrD.Name = "GrD";
            this.GrD.RelatedControl = null;
            this.GrD.ReplasmentLabel = "";
            this.GrD.Size = new System.Drawing.Size(356, 247);
            this.GrD.TabIndex = 55;
            this.GrD.TabStop = false;
            this.GrD.Visible = false;
            this.GrD.Word = "";
            // 
            // PnlNoneUsed
            // 
            this.PnlNoneUsed.BackColor = System.Drawing.Color.LightYellow;
            this.PnlNoneUsed.Location = new System.Drawing.Point(8, 188);
            this.PnlNoneUsed.Name = "PnlNoneUsed";
            this.PnlNoneUsed.Size = new System.Drawing.Size(214, 52);
            this.PnlNoneUsed.TabIndex = 60;
            this.PnlNoneUsed.Visible = false;
            // 
            // FrmPOSE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 728);
            this.Controls.Add(this.GrD);
            this.Name = "FrmPOSE";
            this.Text = "FrmPOSE";
            this.POSButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrD.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
