/*
 * A point-of-sale form built on POS that rearranges the inherited layout and adds an
 * LpPaymentsControl for splitting a bill across several payment entries. Payments move both ways:
 * edits in the panel are rewritten into BtPayments.MyData as rows with DocCode, DocNumber and
 * TotalPayment, and a change in BtPayments reloads the panel from those rows. Both directions
 * share the InSetPayments flag, so one update does not trigger the other. After a payment change,
 * a record load or a recalculation, NmbRent becomes the net total minus the panel total. A save
 * with payment method 1 is cancelled when those two totals differ.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Xtra.Enums;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.Reports;
using Dalratra.Controls.Dialogs;


namespace Dalratra.Forms.DataEntry.Warehouses
{
    public class FrmPOS12 : POS
    {
        /// <summary>
        /// Payment panel created in the constructor; its Total feeds NmbRent and the check before
        /// saving.
        /// </summary>
        LpPaymentsControl Pl;
        /// <summary>
        /// Re-entry guard shared by the panel-to-grid and grid-to-panel paths; while it is true,
        /// neither path starts.
        /// </summary>
        bool InSetPayments;

        /// <summary>
        /// Positions are often assigned more than once, and the last assignment wins; BtTg1, for
        /// example, is placed first at x 860 and finally beside InDate.
        /// </summary>
        public FrmPOS12()
       {
           InSetPayments = false;
            Pl = new LpPaymentsControl();
            this.Controls.Add(Pl);
            Pl.Location = new Point(330, 360);
            Pl.Height = 230;
            // Every edit in the panel goes through Pl_ValueChanged, which writes the payments back
            // into BtPayments.
            Pl.ValueChanged += Pl_ValueChanged;
            Pl.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
           RemoveControl(BtAddQty);
           RemoveControl(BtDeleteQty);
           RemoveControl(BtOpenCash);
           HideControl(NmbOrderNumber);
           NmbRate.Visible = false;
           SrhCurrency.Visible = false;
           SrhStore.Visible = false;
           AutoLoadStyle = false;
           // LoadMine runs before the repositioning, so its ClientSize of 1008 by 728 is in place
           // first; the Width of 1200 set further down then overrides the width.
           LoadMine();
           SrhAgent.Location = SrhCurrency.Location;
           // The chained assignment copies SrhCurrency's anchor to all four controls in a single
           // statement.
           SrhCostCenter.Anchor = SrhAgAccount.Anchor = CmbPayMethod.Anchor = SrhAgent.Anchor = SrhCurrency.Anchor;
           SrhCurrency.Top = SrhAgent.Top + 27;
           SrhAgent.LabelAreaWidthTemplate = SrhCurrency.LabelAreaWidthTemplate   = xtrDataNumber1.LabelAreaWidthTemplate;
           NmbRate.Location = new Point(220, SrhCurrency.Top);
           NmbRate.Width = 150;
           CmbPayMethod.Location = new Point(310, SrhAgent.Top);
           BtTg1.Location = new Point(860, SrhCurrency.Top);
           BtTg1.Size = BtTg2.Size = new Size(140, 21);
           SrhAgAccount.Location = new Point(482, SrhAgent.Top);
           CmbPayMethod.Width = 158;
           SrhAgAccount.LabelAreaWidthTemplate = 1642944.ToString().ToMyString();
           SrhCostCenter.LabelAreaWidthTemplate = 1642962.ToString().ToMyString();
           SrhCostCenter.Width = 214;
           SrhAgAccount.Width = 246;
           SrhCostCenter.Location = new Point(760, SrhAgent.Top);
           TxNotes.Location = new Point(SrhAgent.Left, SrhCurrency.Top + 27);
           TxNotes.LabelAreaWidthTemplate = SrhAgent.LabelAreaWidthTemplate;
           TxNotes.Width = 360;
           BtTg2.Location = new Point(860, TxNotes.Top);

          // Adding GrGroups and GrItems to the form's own Controls takes them out of their
          // previous container, so removing POSButtonsPanel does not remove them.
          Controls.Add(GrGroups);
          GrGroups.Location = new Point(10, TxNotes.Top + 27);
          GrGroups.Anchor = AnchorStyles.Top|AnchorStyles.Left;
          GrGroups.Size = new Size(488, 241);
          GrGroups.Dock= GrItems.Dock = DockStyle.None;
          this.Controls.Remove(POSButtonsPanel);
          this.Controls.Add(GrItems);
          GrItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
          // Places GrItems just under GrGroups: GrGroups starts at TxNotes.Top + 27 and is 241
          // high, and this top is 245 + TxNotes.Top + 28.
          GrItems.Location = new Point(10, 245 + TxNotes.Top + 27+1);
          GrItems.Size = new Size(488, 300);
          EGDetails.Location = new Point(502,GrGroups.Top);
          EGDetails.Width = 500;
          EGDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left| AnchorStyles.Right;
          this.Controls.Add(SrhBrnch);
          this.Controls.Add(SrhPrjct);
          SrhBrnch.Location = new Point(380, NmbRate.Top);
          SrhPrjct.Location = new Point(620, NmbRate.Top);
          SrhBrnch.Word = 346.ToString().ToMyString();
          SrhPrjct.Word = 328.ToString().ToMyString();
          SrhPrjct.LabelAreaWidthTemplate= SrhBrnch.LabelAreaWidthTemplate = 1642984.ToString().ToMyString();
          SrhPrjct.Size = SrhBrnch.Size = new Size(210, 21);
          NmbOrderNumber.Location = new Point(502, 400);
          TxNote2.Location = new Point(SrhBrnch.Left, TxNotes.Top);
          TxNote2.Width = 236;
          TxNote3.Location = new Point(SrhPrjct.Left, TxNotes.Top);
          TxNote3.Width = 236;
          // Chained assignments read right to left: NmbTotal and NmbLcTax take NmbEx's old top,
          // NmbEx and LpNetTotal then take NmbDs's old top, and only after that is NmbDs moved to
          // 486.
          NmbTotal.Top = NmbLcTax.Top = NmbEx.Top;
          NmbEx.Top = LpNetTotal.Top = NmbDs.Top;
          NmbDs.Top = 486;
          LpDiscRatio.Top = LpDisc.Top = 510;
          // Reads NmbDownPayment.Top before the next statement moves it to 553, so this is 25
          // above the older position.
          NmbDisc.Top = NbDiscRatio.Top = NmbDownPayment.Top - 25;
          NmbDownPayment.Top = NmbRent.Top = 553;
          NmbNetTotal.Top = 525;
          BtOpenCash.Location = new Point(NmbOrderNumber.Left + NmbOrderNumber.Width + 4, NmbOrderNumber.Top-5);
          BtOpenCash.Size = new Size(180, 31);
          BtReturn.Location = new Point(899, BtOpenCash.Top);
          xtrToggleButton1.Location = new Point(10, 670);
          xtrToggleButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
          xtrToggleButton1.Size = new Size(185, 23);
          TxNotes.Anchor = TxNote2.Anchor = TxNote3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
          NmbOrderNumber.MinimumSize = NmbOrderNumber.Size;
          EGDetails.Height = 275;


          SrhCreditCard.Location = BtnPayments.Location = new Point(7, TxNotes.Top + 27);
          BtnPayments.Size = new Size(240,22);
          SrhCreditCard.Anchor = BtnPayments.Anchor= AnchorStyles.Bottom | AnchorStyles.Left;
          SrhCreditCard.Size = new Size(210, 22);

          CmbTables.Left = GrPrints.Left = NmbDownPayment.Left = NmbDisc.Left=LpDisc.Left= NmbEx.Left = NmbDs.Left = NmbTotal.Left = 502;
          // CmbTables takes GrPrints' current top, then GrPrints moves 30 pixels down below it.
          CmbTables.Top = GrPrints.Top;
          GrPrints.Top=CmbTables.Top + 30;

          CmbTables.Width = GrPrints.Width = NmbDownPayment.Width = NmbEx.Width = NmbDs.Width = NmbTotal.Width=270;
          GrPrints.Height = 110;
          NmbDisc.Width = LpDisc.Width = 180;
          LpDiscRatio.Left = NbDiscRatio.Left = 683;

          BtRBill.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
          BtRBill.Location = new Point(BtPayments.Left, xtrToggleButton1.Top);
                    
          BtRBill.Size = BtPayments.Size;
          BtRBill.Visible = true;
          NmbNetTotal.Font = new Font(NmbNetTotal.Font.Name, 20);
          LpNetTotal.Top += 20;

          NmbDisc.Top += 27;
          NbDiscRatio.Top += 27;
          NmbEx.Top += 27;
          NmbTotal.Top += 27;
          NmbLcTax.Top += 27;

          NmbNetTotal.Top -= 10;
          NmbRent.Top += 5;

          GrPrints.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
          // These Bottom|Left anchors are replaced by the Bottom|Right loop that follows, which
          // also covers GrPrints.
          foreach (Control Cr in new Control[] { NmbOrderNumber, BtOpenCash, NmbTotal, NmbDisc, NmbDs, NmbDownPayment, NmbEx, NmbTax })
          {
              Cr.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
          }
          this.Width = 1200;
          NmbLcTax.Location = NmbTax.Location = new Point(NmbTotal.Left, NmbDs.Top + 30);
          NmbLcTax.Size = NmbTax.Size= NmbTotal.Size;
          NmbNetTotal.Size = new Size(300, 40);
          // With Width 1200, NmbNetTotal's left edge is 870, leaving 30 pixels past its 300-pixel
          // width.
          NmbNetTotal.Location = new Point(this.Width- 330, NmbTax.Top - 20);
          NmbNetTotal.Font = new Font(NmbNetTotal.Font.FontFamily ,24);
          LpNetTotal.Size = NmbNetTotal.Size;
          LpNetTotal.Location = new Point(NmbNetTotal.Left, NmbNetTotal.Top - 50);
          foreach (Control Cr in new Control[] { NmbOrderNumber, BtOpenCash, NmbTotal, NmbDisc, NmbDs, NmbDownPayment, NmbEx, NmbTax, GrPrints })
          {
              Cr.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
          }
          GrGroups.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
          GrItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
          EGDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;


            FormLoaded += FrmPOS2_FormLoaded;
          TxNote2.Anchor= TxNote3.Anchor= TxNote4.Anchor= TxNote5.Anchor= TxNotes.Anchor;
          TxNote5.Width = TxNote4.Width = TxNote3.Width= TxNote2.Width = TxNotes.Width;
          TxNote4.Location = new Point(TxNotes.Left + TxNotes.Width + 5, TxNotes.Top);
          TxNote4.Visible = true;
          TxNote5.Location = new Point(TxNote4.Left + TxNote4.Width + 5, TxNotes.Top);
          TxNote5.Visible = true;
          TxNote2.Location = new Point(TxNotes.Left, TxNotes.Top - 27);
          TxNote2.Visible = true;
          TxNote3.Location = new Point(TxNote4.Left, TxNotes.Top - 27);
          TxNote3.Visible = true;
          BtTg1.Width = BtTg2.Width = 90;
          BtTg1.Location = new Point(InDate.Left + InDate.Width + 5, InDate.Top);
          BtTg2.Location = new Point(BtTg1.Left + BtTg1.Width + 5, BtTg1.Top);
          SrhCostCenter.Location = new Point(TxNote3.Left + TxNote3.Width + 5, TxNote3.Top);
          TsRecord.Top += 30;
          TxNote4.Anchor = TxNote5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
          GrGroups.Top += 30;
          GrGroups.Height -= 30;
          BtnInsert.Top = GrPrints.Top;
          BtnInsert.Height = 50;
          GrPrints.Left += 250;
          GrPrints.Width -= 250;

          // Stacks the four totals in Pl's column from GrPrints.Top in 26-pixel steps; with a
          // start of T they sit at T, T+26, T+52 and T+78.
          int i = GrPrints.Top;
          foreach (Control Cr in new Control[] { NmbTotal, NmbLcTax, NmbDs, NmbEx })
          {
              Cr.Location = new Point(Pl.Left, i);
              Cr.Width=240;
              i += 26;
          }


          // Places the net-total label 5 pixels to the right of the payment panel, then stacks
          // NmbNetTotal, NmbDownPayment and NmbRent below it, each 5 pixels apart.
          LpNetTotal.Location = new Point(Pl.Left + Pl.Width + 5, Pl.Top+5);
          LpNetTotal.Width = 250;
          NmbNetTotal.Width = LpNetTotal.Width;
          NmbNetTotal.Location = new Point(LpNetTotal.Left, LpNetTotal.Top + LpNetTotal.Height + 5);
          NmbDownPayment.Location = new Point(NmbNetTotal.Left, NmbNetTotal.Top + NmbNetTotal.Height + 5);
          NmbDownPayment.Width = NmbNetTotal.Width;
          // NmbDownPayment keeps its slot in the stack so that NmbRent can be placed under it, but
          // it is hidden; the Shown handler hides it again.
          NmbDownPayment.Hide();

          NmbRent.Location = new Point(NmbDownPayment.Left, NmbDownPayment.Top + NmbDownPayment.Height + 5);
          NmbRent.Width = NmbDownPayment.Width;
          Shown += FrmPOS12_Shown;
          BtPayments.ValueChanged += BtPayments_ValueChanged;
          // Loading, new-record, calculation and save events keep the panel, BtPayments and
          // NmbRent consistent.
          DataRecordLoaded += FrmPOS12_DataRecordLoaded;
          DataRecordNew += FrmPOS12_DataRecordNew;
          ValueCalculated += FrmPOS12_ValueCalculated;
          BeforeDataSave += FrmPOS12_BeforeDataSave;
          RecordWillBeShown += FrmPOS12_RecordWillBeShown;
          NmbDownPayment.Width = 0;
       }

       private void FrmPOS12_RecordWillBeShown(object sender, CancelEventArgs e)
       {
       }

       /// <summary>
       /// Only payment method 1 must be fully covered by the panel. Both totals are rounded to 4
       /// places, so 100.00004 against 100 passes and 100.0001 against 100 blocks the save; both
       /// amount fields are flagged.
       /// </summary>
       private void FrmPOS12_BeforeDataSave(object sender, CancelEventArgs e)
       {
           int Pm = Classes.SpFun.CInt(CmbPayMethod.Value);
           if (Pm != 1) return;
           if (Math.Round(NmbNetTotal.Value,4) != Math.Round(Pl.Total,4))
           {
               ShowError(NmbNetTotal);
               ShowError(NmbRent);
               e.Cancel = true;
           }
       }

       /// <summary>
       /// Each base recalculation may change NmbNetTotal, so the remainder is recomputed after it.
       /// </summary>
       private void FrmPOS12_ValueCalculated(object sender, EventArgs e)
       {
           Recalcall();
       }
        private void FrmPOS12_DataRecordNew( object sender, EventArgs e)
        {
            // Empties the panel so that a new record starts with no payments.
            Pl.Clear();
        }
        private void FrmPOS12_DataRecordLoaded(object sender, EventArgs e)
        {
            // Refills the panel from the loaded BtPayments rows, then recomputes NmbRent against
            // the loaded net total.
            LoadPayments();
            Recalcall();
        }

        private void Pl_ValueChanged(object sender, EventArgs e)
        {
            // Ignores panel changes made while payments are being loaded, a record is shown or a
            // new record is set up, so that loading does not write back into BtPayments.
            if (InSetPayments || InShowData || InSetNewRecord) return;
            InSetPayments = true;
            BtPayments.MyData.Rows.Clear();
            // A table with fewer than 3 columns has no payment schema yet, so it is replaced by
            // the empty structure that GetBillPayments("") returns before any rows are added.
            if (BtPayments.MyData.Columns.Count < 3) BtPayments.MyData = Classes.DatabaseValues.GetBillPayments("");
            foreach (TowStringsAndDouble Nmb in Pl.GetValues())
            {
                DataRow Dr = BtPayments.MyData.NewRow();
                // An entry without a document code gets ValueType -1 and leaves DocCode unset; an
                // entry with a code stores it instead.
                if (Classes.SpFun.NoText(Nmb.Value1)) Dr["ValueType"] = -1;
                if (!Classes.SpFun.NoText(Nmb.Value1)) Dr["DocCode"] = Nmb.Value1;
                if (!Classes.SpFun.NoText(Nmb.Value2)) Dr["DocNumber"] = Nmb.Value2;
                Dr["TotalPayment"] = Nmb.Number;
                BtPayments.MyData.Rows.Add(Dr);
            }
            Recalcall();
            // The flag is cleared only after Recalcall, so any event raised while NmbRent changes
            // cannot re-enter this handler.
            InSetPayments = false;
        }
        private void Recalcall()
        {
            // Remainder still owed: a net total of 500 with 300 entered in the panel gives 200,
            // and overpaying gives a negative value.
            NmbRent.Value = NmbNetTotal.Value - Pl.Total;
        }

       private void HideControl( Control Cr)
       {
           Cr.Visible = false;
       }
       /// <summary>
       /// Sets the balance field, scaling, size, name, title and grid save keys. It then resumes
       /// layout for POSButtonsPanel and the form and ends Errp's initialization, so the
       /// constructor's later moves apply to a laid-out form.
       /// </summary>
       private void LoadMine()
       {
           TxBlnce.LabelAreaWidthTemplate = 135002.ToString().ToMyString();
           TxBlnce.Size = new Size(177, 21);
           TxBlnce.TextEditorWidth = 126;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 728);
            this.Name = 1643000.ToString().ToMyString();
            this.Text = 1643020.ToString().ToMyString();
            GrGroups.SaveValue = 1181160.ToString().ToMyString();
            GrItems.SaveValue = 1181274.ToString().ToMyString();
            POSButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
       }
        void Nmbs_ButtonClicked(NumberSingleButton sender, ButtonEventArgs e)
        {
            // Recomputes the totals through RecalcTotals when a numeric field's button is clicked.
            RecalcTotals();
        }
        

        void FrmPOS2_FormLoaded(object sender, EventArgs e)
        {
            // Applies the stored customization once the form has loaded, then shortens the form by
            // 30 pixels.
            LoadCustomize();
            Height -= 30;
        }
        void FrmPOS12_Shown (object sender, EventArgs e)
        {
            BtPayments.ValueChanged += BtPayments_ValueChanged;
            // Hides NmbDownPayment once the form is visible; the constructor has already hidden it
            // and set its width to 0.
            NmbDownPayment.Visible = false;
        }

        void BtPayments_ValueChanged(object sender, EventArgs e)
        {
            if (InSetPayments) return;
            // Sets the guard before reloading; LoadPayments clears it at the end, so panel change
            // events raised during the reload return early.
            InSetPayments = true;
            LoadPayments();
        }
        void LoadPayments()
        {
            // Rebuilds the panel from scratch. Each row assigns its TotalPayment to the panel
            // entry keyed by DocCode, so rows that share a DocCode are written to the same key.
            Pl.Clear();
            foreach (DataRow Dr in BtPayments.MyData.Rows)
                {
                Pl[SpFun.CString(Dr["DocCode"])] = SpFun.CNumber(Dr["TotalPayment"]);
            }
            // Clears the guard on every call, including calls from DataRecordLoaded where the
            // guard was never set.
            InSetPayments = false;
        }
    }
}
