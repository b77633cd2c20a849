/*
 * Builds a point-of-sale entry form from the POS base form by laying its inherited controls out
 * again in code. The constructor hides the rate, currency and store pickers and calls LoadMine for
 * base sizing. It then sets control positions, sizes and anchors in many passes, so later
 * assignments override earlier ones. It adds the branch and project pickers, wires FormLoaded, and
 * leaves the final height change to the load handler, which runs LoadCustomize.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class FrmPOS10 : POS
    {
        public FrmPOS10()
        {
            this.NmbRate.Visible = false;
            this.SrhCurrency.Visible = false;
            this.SrhStore.Visible = false;
            // Switched off before LoadMine so the code below, not the automatic style, sets the
            // look.
            AutoLoadStyle = false;
            // LoadMine sets a 1008x728 client area, font scaling and the save keys of GrGroups and
            // GrItems, then resumes and performs layout, so the moves below take effect on a
            // laid-out form.
            LoadMine();
            SrhAgent.Location = SrhCurrency.Location;

            var SrhcostCenter = this.SrhCostCenter;
            var ag = this.SrhAgAccount;
            var cb = this.CmbPayMethod;
            // A chained assignment gives these four controls the anchor SrhCurrency has at this
            // point.
            SrhcostCenter.Anchor = ag.Anchor = cb.Anchor = SrhAgent.Anchor = SrhCurrency.Anchor;
            SrhCurrency.Top = SrhAgent.Top + 27;
            SrhCurrency.LabelAreaWidthTemplate = SrhAgent.LabelAreaWidthTemplate = xtrDataNumber1.LabelAreaWidthTemplate;
            NmbRate.Location = new Point(220, SrhCurrency.Top);
            NmbRate.Width = 150;
            CmbPayMethod.Location = new Point(310, SrhAgent.Top);
            BtTg1.Location = new Point(860, SrhCurrency.Top);
            BtTg2.Size = BtTg1.Size = new Size(140, 21);
            SrhAgAccount.Location = new Point(482, SrhAgent.Top);
            CmbPayMethod.Width = 158;
            SrhAgAccount.LabelAreaWidthTemplate = "265120";
            SrhCostCenter.LabelAreaWidthTemplate = "265138";
            SrhCostCenter.Width = 214;
            SrhAgAccount.Width = 246;
            SrhCostCenter.Location = new Point(760, SrhAgent.Top);
            TxNotes.Location = new Point(SrhAgent.Left, SrhCurrency.Top + 27);
            TxNotes.LabelAreaWidthTemplate = SrhAgent.LabelAreaWidthTemplate;
            TxNotes.Width = 360;
            BtTg2.Location = new Point(860, TxNotes.Top);
            // GrGroups and GrItems are added straight to the form's own controls, and
            // POSButtonsPanel is removed from them.
            this.Controls.Add(GrGroups);
            GrGroups.Location = new Point(10, TxNotes.Top + 27);
            GrGroups.Anchor = AnchorStyles.Left | AnchorStyles.Top;
            GrGroups.Size = new Size(488, 241);
            this.Controls.Remove(POSButtonsPanel);
            this.Controls.Add(GrItems);
            GrItems.Dock = GrGroups.Dock = DockStyle.None;
            GrItems.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;
            // GrGroups runs from TxNotes.Top+27 to TxNotes.Top+268 (height 241); this y of
            // TxNotes.Top+273 leaves a 5-pixel gap below it.
            GrItems.Location = new Point(10, (245 + TxNotes.Top + 27) + 1);
            GrItems.Size = new Size(488, 300);
            EGDetails.Location = new Point(502, GrGroups.Top);
            EGDetails.Width = 500;
            EGDetails.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.Add(SrhBrnch);
            Controls.Add(SrhPrjct);
            SrhBrnch.Location = new Point(380, NmbRate.Top);
            SrhPrjct.Location = new Point(620, NmbRate.Top);
            SrhBrnch.Word = "Branch";
            SrhPrjct.Word = "Project";
            SrhPrjct.LabelAreaWidthTemplate = SrhBrnch.LabelAreaWidthTemplate = "265160";
            SrhBrnch.Size = SrhPrjct.Size = new Size(210, 21);
            NmbOrderNumber.Location = new Point(502, 400);
            TxNote2.Left = SrhBrnch.Left;
            TxNote2.Top = TxNotes.Top;
            TxNote2.Width = 236;
            TxNote3.Left = SrhPrjct.Left;
            TxNote3.Top = TxNotes.Top;
            TxNote3.Width = 236;
            // NmbTotal and NmbLcTax take NmbEx's top from before NmbEx itself moves on the next
            // line.
            NmbTotal.Top = NmbLcTax.Top = NmbEx.Top;
            NmbEx.Top = LpNetTotal.Top = NmbDs.Top;
            NmbDs.Top = 486;
            LpDisc.Top = LpDiscRatio.Top = 510;
            // Reads NmbDownPayment.Top before the next line sets it to 553.
            NmbDisc.Top = NbDiscRatio.Top = NmbDownPayment.Top - 25;
            NmbDownPayment.Top = NmbRent.Top = 553;
            NmbNetTotal.Top = 525;
            BtOpenCash.Location = new Point(NmbOrderNumber.Left + NmbOrderNumber.Width + 4, NmbOrderNumber.Top - 5);
            xtrToggleButton1.Size = new Size(185, 23);
            BtOpenCash.Size = new Size(180, 31);
            BtDeleteQty.Location = new Point(971, BtOpenCash.Top);
            BtAddQty.Location = new Point(935, BtOpenCash.Top);
            BtReturn.Location = new Point(899, BtOpenCash.Top);
            xtrToggleButton1.Location = new Point(10, 670);
            xtrToggleButton1.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            TxNotes.Anchor = TxNote2.Anchor = TxNote3.Anchor = AnchorStyles.Left | AnchorStyles.Top;
            NmbOrderNumber.MinimumSize = NmbOrderNumber.Size;
            EGDetails.Height = 275;
            SrhCreditCard.Location = BtnPayments.Location = new Point(7, TxNotes.Top + 27);
            BtnPayments.Size = new Size(240, 22);
            SrhCreditCard.Anchor = BtnPayments.Anchor = AnchorStyles.Left | AnchorStyles.Top;
            SrhCreditCard.Size = new Size(210, 22);
            // Puts this column at x 502, the same left edge as EGDetails.
            CmbTables.Left = GrPrints.Left = NmbDownPayment.Left = NmbDisc.Left = LpDisc.Left = NmbEx.Left = NmbDs.Left = NmbTotal.Left = 502;
            // CmbTables takes GrPrints' current top, then GrPrints moves 30 pixels down below it.
            CmbTables.Top = GrPrints.Top;
            GrPrints.Top = CmbTables.Top + 30;
            CmbTables.Width = GrPrints.Width = NmbDownPayment.Width = NmbEx.Width = NmbTotal.Width = NmbDs.Width = 270;
            GrPrints.Height = 110;
            LpDisc.Width = NmbDisc.Width = 180;
            NbDiscRatio.Left = LpDiscRatio.Left = 683;
            BtRBill.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtRBill.Location = new Point(BtPayments.Left, xtrToggleButton1.Top);
            BtRBill.Size = BtPayments.Size;
            BtRBill.Visible = true;
            NmbNetTotal.Font = new Font(NmbNetTotal.Font.Name, 20);
            LpNetTotal.Top += 20;
            NmbDisc.Top+= 27;
            NbDiscRatio.Top += 27;
            NmbEx.Top += 27;
            NmbTotal.Top += 27;
            NmbLcTax.Top += 27;
            NmbNetTotal.Top -= 10;
            NmbRent.Top += 5;
            GrPrints.Anchor = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            // These Bottom|Left anchors are replaced by the Bottom|Right loop further down, which
            // also covers GrPrints.
            foreach (var v in new Control[] {NmbOrderNumber, BtOpenCash, NmbTotal, NmbDisc,
                NmbDs, NmbDownPayment, NmbEx, NmbTax })
            {
                v.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left); 
            }
            // Controls anchored both left and right at this point, such as EGDetails and GrPrints,
            // stretch with the new width.
            Width = 1200;
            // NmbDs.Top is 486, so both tax fields sit at y 516, x 502, and share NmbTotal's size.
            NmbTax.Location = NmbLcTax.Location = new Point(NmbTotal.Left, NmbDs.Top + 30);
            NmbTax.Size = NmbLcTax.Size = NmbTotal.Size;
            NmbNetTotal.Size = new Size(300, 40);
            // With Width 1200 this gives x 870 and a right edge at 1170; y is 516 - 20 = 496.
            NmbNetTotal.Location = new Point(Width - 330, NmbTax.Top-20);
            // Replaces the size-20 font set earlier with size 24 in the same family.
            NmbNetTotal.Font = new Font(NmbNetTotal.Font.FontFamily, 24);
            LpNetTotal.Size = NmbNetTotal.Size;
            // The label sits 50 pixels above the net total, at y 446 in the traced case.
            LpNetTotal.Location = new Point(NmbNetTotal.Left, NmbNetTotal.Top-50);
            foreach (var c in new Control[] { NmbOrderNumber, BtOpenCash, NmbTotal, NmbDisc,
                NmbDs, NmbDownPayment, NmbEx, NmbTax, GrPrints })
            {
                c.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            }
            GrGroups.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            GrItems.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            EGDetails.Anchor = AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            // The later steps (pay-method hookup, LoadCustomize, height change) wait until the
            // form raises FormLoaded.
            FormLoaded += FrmPOS2_FormLoaded;
            TxNote5.Anchor = TxNote4.Anchor = TxNote3.Anchor = TxNote2.Anchor = TxNotes.Anchor;
            // All five notes boxes take TxNotes' width of 360.
            TxNote5.Width = TxNote4.Width = TxNote3.Width = TxNote2.Width = TxNotes.Width;
            // TxNote4 and TxNote5 follow TxNotes on its row, each 365 pixels (width plus 5)
            // further right.
            TxNote4.Location = new Point(TxNotes.Left + TxNotes.Width + 5, TxNotes.Top);
            TxNote4.Visible = true;
            TxNote5.Location = new Point(TxNote4.Left + TxNote4.Width + 5, TxNotes.Top);
            TxNote5.Visible = true;
            // TxNote2 and TxNote3 move one 27-pixel row above TxNotes, replacing the positions set
            // earlier from the branch and project pickers.
            TxNote2.Location = new Point(TxNotes.Left, TxNotes.Top - 27);
            TxNote2.Visible = true;
            TxNote3.Left = TxNote4.Left;
            TxNote3.Top = TxNotes.Top - 27;
            TxNote3.Visible = true;
            BtTg2.Width = BtTg1.Width = 90;
            // Both toggle buttons, now 90 wide, line up on the InDate row with 5-pixel gaps.
            BtTg1.Location = new Point(InDate.Left + InDate.Width + 5, InDate.Top);
            BtTg2.Location = new Point(BtTg1.Left + BtTg1.Width + 5, BtTg1.Top);
            SrhCostCenter.Location = new Point(TxNote3.Left + TxNote3.Width + 5, TxNote3.Top);
            TsRecord.Top += 30;
            TxNote4.Anchor = TxNote5.Anchor = AnchorStyles.Left | AnchorStyles.Top;
            // Moving down 30 and shrinking by 30 keeps the GrGroups bottom edge where it was, so
            // the gap above GrItems stays 5 pixels.
            GrGroups.Top += 30;
            GrGroups.Height -= 30;
        }

        /// <summary>
        /// Any click on the sender's button triggers RecalcTotals; the sender and event arguments
        /// are not read.
        /// </summary>
        private void Nmbs_ButtonClicked(NumberSingleButton sender, ButtonEventArgs e)
        {
            RecalcTotals();
        }

        private void FrmPOS2_FormLoaded(object sender, EventArgs e)
        {
            // The pay-method handler is attached only once the form has loaded, not in the
            // constructor.
            CmbPayMethod.SelectedIndexChanged += CmbPayMethod_SelectedIndexChanged;
            LoadCustomize();
            // The 30-pixel height cut comes after LoadCustomize.
            Height -= 30;
        }

        private void CmbPayMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void FrmPOS10_Shown(object sender, EventArgs e)
        {
           
        }
    }
}
