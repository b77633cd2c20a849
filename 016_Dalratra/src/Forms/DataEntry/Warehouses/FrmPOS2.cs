/*
 * Builds a point-of-sale form by taking the base POS form and rearranging its inherited controls
 * into a fixed layout, adding a number keypad. The constructor calls LoadMine first to set the
 * form size and resume layout, then places every control with absolute coordinates and anchors.
 * Keypad and pay-method handlers are attached only when FormLoaded fires. After that, each keypad
 * click recalculates totals, and each pay-method change moves and resizes the keypad.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrRibbon;
using DataSet = System.Data.DataSet;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class FrmPOS2 : POS
    {
        internal Dalratra.Controls.EnterDataXtra.NumberButtons Nmbs;
        private IContainer components;

        public FrmPOS2()
        {
            // Left null here; Dispose checks for null before disposing it.
            components = null;
            AutoLoadStyle = false;
            // Runs before the positioning below, so the client area is already 1008×728 when the
            // fixed coordinates are applied.
            LoadMine();

            // The agent search takes the currency search's old slot, and currency drops one
            // 27-pixel row below it; 27 is the row step used throughout.
            SrhAgent.Location = SrhCurrency.Location;
            SrhCostCenter.Anchor = CmbPayMethod.Anchor = SrhAgent.Anchor = SrhAgAccount.Anchor = SrhCurrency.Anchor;
            SrhCurrency.Top = SrhAgent.Top + 27;
            SrhCurrency.LabelAreaWidthTemplate = SrhAgent.LabelAreaWidthTemplate = this.xtrDataNumber1.LabelAreaWidthTemplate;

            this.NmbRate.Location = new Point(220, this.SrhCurrency.Top);
            this.NmbRate.Width = 150;
            this.CmbPayMethod.Location = new Point(310, this.SrhAgent.Top);
            BtTg1.Location = new Point(860, this.SrhCurrency.Top);
            this.BtTg2.Size = BtTg1.Size = new Size(140, 21);
            SrhAgAccount.Location = new Point(482, this.SrhAgent.Top);
            CmbPayMethod.Width = 158;
            SrhAgAccount.LabelAreaWidthTemplate = n("1642944");
            SrhCostCenter.LabelAreaWidthTemplate = n("1642962");
            this.SrhCostCenter.Width = 214;
            this.SrhAgAccount.Width = 246;
            // Places cost center 5 pixels right of the rate box: 220 + 150 + 5 = 375.
            this.SrhCostCenter.Location = new Point(this.NmbRate.Left + this.NmbRate.Width + 5, this.NmbRate.Top);

            this.Nmbs = new Dalratra.Controls.EnterDataXtra.NumberButtons();
            this.Nmbs.Name = "Nmbs";
            this.Controls.Add(this.Nmbs);
            this.TxNotes.Location = new Point(this.SrhAgent.Left, this.SrhCurrency.Top + 27);
            TxNotes.LabelAreaWidthTemplate = SrhAgent.LabelAreaWidthTemplate;
            this.TxNotes.Width = 360;

            this.BtTg2.Location = new Point(860, this.TxNotes.Top);
            this.Nmbs.Location = new Point(7, this.TxNotes.Top + 27);
            this.Nmbs.Size = new Size(240, 245);
            this.Controls.Add(this.GrGroups);
            // One pixel right of the keypad: 7 + 240 + 1 = 248.
            GrGroups.Location = new Point(this.Nmbs.Left + this.Nmbs.Width + 1, this.Nmbs.Top);
            GrGroups.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            GrGroups.Size = new Size(250, 241);

            // The buttons panel is dropped and the items grid is added straight to the form, so it
            // can be positioned freely once docking is cleared.
            this.Controls.Remove(this.POSButtonsPanel);
            this.Controls.Add(this.GrItems);
            this.GrItems.Dock = this.GrGroups.Dock = DockStyle.None;
            GrItems.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            // Starts one pixel under the keypad's bottom edge (keypad top + 245 + 1).
            GrItems.Location = new Point(10, this.Nmbs.Height + this.Nmbs.Top + 1);
            GrItems.Size = new Size(488, 300);
            this.EGDetails.Location = new Point(502, GrGroups.Top);
            EGDetails.Width = 500;
            this.Controls.Add(this.SrhBrnch);
            this.Controls.Add(SrhPrjct);
            this.SrhBrnch.Location = new Point(380, this.NmbRate.Top);
            this.SrhPrjct.Location = new Point(620, this.NmbRate.Top);

            SrhBrnch.Word = "Branch";
            SrhPrjct.Word = "Project";
            SrhBrnch.LabelAreaWidthTemplate = SrhPrjct.LabelAreaWidthTemplate = n("1642984");
            this.SrhPrjct.Size = this.SrhBrnch.Size = new Size(210, 21);
            this.NmbOrderNumber.Location = new Point(502, 400);
            TxNote2.Location = new Point(this.SrhBrnch.Left, this.TxNotes.Top);
            TxNote2.Width = 236;
            TxNote3.Location = new Point(this.SrhPrjct.Left, this.TxNotes.Top);
            TxNote3.Width = 236;
            // Order matters: each row first takes the current top of the control below it, and
            // only then is that control moved. NmbTotal and NmbLcTax take NmbEx's old top, NmbEx
            // takes NmbDs's old top, and NmbDs then goes to 486.
            NmbTotal.Top = NmbLcTax.Top = NmbEx.Top;
            NmbEx.Top = this.LpNetTotal.Top = NmbDs.Top;
            NmbDs.Top = 486;
            LpDiscRatio.Top = LpDisc.Top = 510;
            NmbDisc.Top = NbDiscRatio.Top = NmbDownPayment.Top - 25;
            NmbDownPayment.Top = NmbRent.Top = 553;
            this.NmbNetTotal.Top = 525;
            BtOpenCash.Location = new Point(NmbOrderNumber.Left + NmbOrderNumber.Width + 4, NmbOrderNumber.Top - 5);
            xtrToggleButton1.Size = new Size(185, 23);
            BtOpenCash.Size = new Size(180, 31);
            BtDeleteQty.Location = new Point(971, BtOpenCash.Top);
            BtAddQty.Location = new Point(935, BtOpenCash.Top);
            BtReturn.Location = new Point(899, BtOpenCash.Top);
            xtrToggleButton1.Location = new Point(10, 670);
            xtrToggleButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            TxNotes.Anchor = TxNote2.Anchor = TxNote3.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            NmbOrderNumber.MinimumSize = NmbOrderNumber.Size;
            EGDetails.Height = 275;
            // Credit card search and payments button sit exactly where the keypad is; the
            // pay-method handler moves the keypad out of their way.
            SrhCreditCard.Location = BtnPayments.Location = Nmbs.Location;
            BtnPayments.Size = new Size(Nmbs.Width, 22);
            SrhCreditCard.Anchor = BtnPayments.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            SrhCreditCard.Size = new Size(Nmbs.Width - 30, 22);

            //payments ,etc

            NmbDs.Left = NmbTotal.Left = NmbEx.Left = LpDisc.Left = NmbDisc.Left = NmbDownPayment.Left = GrPrints.Left = CmbTables.Left = 502;
            // CmbTables takes the print group's old top, then the print group moves 30 pixels
            // below it.
            CmbTables.Top = GrPrints.Top;
            GrPrints.Top = CmbTables.Top + 30;

            CmbTables.Width = GrPrints.Width = NmbDownPayment.Width = NmbEx.Width = NmbDs.Width = NmbTotal.Width = 270;
            GrPrints.Height = 110;
            LpDisc.Width = this.NmbDisc.Width = 180;
            LpDiscRatio.Left = NbDiscRatio.Left = 683;
            NmbNetTotal.Font = new Font(NmbNetTotal.Font.Name, 20);
            // These shifts are relative, so they add to the tops set above. For example, NmbDisc
            // ends 27 pixels below its assigned value, while NmbDs stays at 486.
            LpNetTotal.Top += 20;
            NmbDisc.Top += 27;
            NbDiscRatio.Top += 27;
            NmbEx.Top += 27;
            NmbTotal.Top += 27;
            NmbLcTax.Top += 27;
            NmbNetTotal.Top -= 10;
            NmbRent.Top += 5;
            TsRecord.Top += 30;



            TxNote4.Location = new Point(TxNote2.Left, TxNote2.Top + 25);
            TxNote5.Location = new Point(TxNote3.Left, TxNote4.Top);
            TxNote4.Size = TxNote2.Size;
            TxNote5.Size = TxNote3.Size;
            TxNote4.Anchor = TxNote5.Anchor = AnchorStyles.Top | AnchorStyles.Left;

            // The handlers are attached here rather than in the constructor, so layout changes
            // made while building the form do not fire them.
            this.FormLoaded += FrmPOS2_FormLoaded;
        }

        #region Class Events

        /// <summary>
        /// Any keypad press recomputes totals, keeping them in step with the edited value.
        /// </summary>
        private void Nmbs_ButtonClicked(NumberSingleButton sender, ButtonEventArgs e)
        {
            this.RecalcTotals();
        }

        private void FrmPOS2_FormLoaded(object sender, EventArgs e)
        {
            this.Nmbs.ButtonClicked += new ButtonEventHandler(Nmbs_ButtonClicked);
            this.CmbPayMethod.SelectedIndexChanged += new EventHandler(CmbPayMethod_SelectedIndexChanged);
            LoadCustomize();
        }

        /// <summary>
        /// Matches payment method two written as either an Arabic-Indic or an ASCII digit. In that
        /// case the keypad moves 25 pixels down, clearing the 22-pixel payments button that shares
        /// its original spot, and shrinks to 241 - 20 = 221 pixels. Any other value returns the
        /// keypad to its constructor position, with a height of 241 + 5 = 246.
        /// </summary>
        private void CmbPayMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            string v = CmbPayMethod.Value;
            if (v == "٢" || v == "2")
            {
                Nmbs.Location = new Point(7, this.BtnPayments.Top + 25);
                Nmbs.Size = new Size(240, GrGroups.Height - 20);
                return;
            }
            Nmbs.Location = new Point(7, this.TxNotes.Top + 27);
            Nmbs.Size = new Size(240, GrGroups.Height + 5);
        }

        #endregion Class Events

        protected override void Dispose(bool disposing)
        {
            // Only the local container is disposed here; base.Dispose handles the rest.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the balance box, scaling, size, name and caption. It then finishes Errp
        /// initialization, resumes layout and runs a single layout pass. The constructor relies on
        /// this state before it repositions controls.
        /// </summary>
        private void LoadMine()
        {
            TxBlnce.LabelAreaWidthTemplate = n("135002");
            TxBlnce.Size = new Size(177, 21);
            TxBlnce.TextEditorWidth = 126;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1008, 728);
            Name = n("1652726");
            Text = n("1643020");

            POSButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
