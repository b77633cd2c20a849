/*
 * Wires up and handles the bill form's lifecycle events. On load it builds a bill-relations
 * dropdown bound to the header controls and configured from MyOrd settings; when that dropdown
 * raises Calculated with related bill guids, their discount rows are copied into EGOthers and
 * totals are recalculated. Before an update it cancels the save when the bill already has
 * follow-up records in Servicing or Entries, and before a delete it applies account and lock-date
 * rules. Before an insert it stamps the current time of day onto InDate, and after a record loads
 * a positive ClosedStatus blocks editing.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Text;

using Dalratra.Classes;

using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;

using Dalratra.Controls;
using Dalratra.Controls.GenaralControls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class FrmBill : FormDataEntryXtra
    {
        void FrmBill_FormLoaded(object sender, EventArgs e)
        {
            // The last argument is the negation of DisableBillRelationForBill, and the bill type
            // comes from the BType setting.
            DrpBl = new BillRelationsDropDown(BtRBill, this, EGDetails, MyOrd.GetString("BType"), !MyOrd.GetBoolean("DisableBillRelationForBill"));
            DrpBl.AutoLinkOnNew = MyOrd.GetBoolean("BillAutoRelation");
            DrpBl.CheckBillType = !MyOrd.GetBoolean("BillRelationptions");
            DrpBl.AddGenerateBillButton(MyOrd.GetString("GenerateBillBtText"));

            // Each control registered here is handed to DrpBl. TxNote2 is added only when
            // BillBasedOnTV is off, and xtrDataNumber1 only when CardNumberOption is on.
            DrpBl.AddControl(SrhCurrency);
            DrpBl.AddControl(SrhCurrentStage);
            DrpBl.AddControl(NmbRate);
            DrpBl.AddControl(SrhAgent);
            DrpBl.AddControl(SrhAgAccount);
            DrpBl.AddControl(SrhCostCenter);
            DrpBl.AddControl(SrhStore);
            DrpBl.AddControl(SrhProject);
            DrpBl.AddControl(SrhProductAc);
            DrpBl.AddControl(SrhBranch);
            DrpBl.AddControl(xtrDataText1);
            if (!MyOrd.GetBoolean("BillBasedOnTV")) DrpBl.AddControl(TxNote2);
            DrpBl.AddControl(TxNote3);
            DrpBl.AddControl(TxNote4);
            DrpBl.AddControl(TxNote5);
            DrpBl.AddControl(CmbPayMethod);
            if (MyOrd.GetBoolean("CardNumberOption"))
                DrpBl.AddControl(xtrDataNumber1);
            DrpBl.Calculated += new EventHandler(DrpBl_Calculated);
            if(TaxTools!=null)
                TaxTools.RelateToBillTolls(MyBillsTools);
            if (ClM != null && BCls != null)
            {
                // Only when both ClM and BCls exist do BCls and the grandparent of EGDetails each
                // lose 30 pixels of height.
                BCls.Height -= 30;
                EGDetails.Parent.Parent.Height -= 30;
            }
            DataEntryMethods.PrepareFormWithGroupRules(this,SrhCostCenter,SrhProject,SrhBranch,SrhStore);

            // Value changes are tracked only for users whose PrintingUnSaved level is below 1.
            if(this.AccessLevel.PrintingUnSaved<1)
                this.ValueChanged+=new EventHandler(FrmBill_ValueChanged);
            // The execution time is shown only when the general property is set and BType converts
            // to zero or more.
            xtrDataTime1.Visible=DatabaseProperties.GeneralProperties.GetBoolean("ShowOrdExecutionTime") && SpFun.CInt(MyOrd["BType"])>=0;
            DataEntryMethods.CheckAndPrepareDataNumber(xtrDataNumber1, this, SrhCostCenter, SrhProject, SrhBranch);
            xtrDataNumber1.AllowSaveData = this.AccessLevel.ChangeCardNumber && MyOrd.GetBoolean("BillRelationOption");
        }

        void DrpBl_Calculated(object sender, EventArgs e)
        {
            // The sender carries the payload. Only a List<string> of bill guids triggers discount
            // copying, while any other non-empty sender just refreshes whether NmbRate is enabled.
            if (!SpFun.NoText(sender))
            {
                if (sender is List<string>)
                {
                    foreach (string bill in (List<string>)sender)
                    {
                        // Quotes in the guid are doubled so it stays inside the SQL literal, and a
                        // null entry becomes an empty string.
                        TBReader r = SpFun.GetTBReader("Select * from BillDiscounts where BillGuid='" + (bill ?? "").Replace("'", "''") + "'", DataAccessingType.ReadData);
                        while (r.Read())
                        {
                            // Each discount record takes the first free row of EGOthers, which
                            // grows when no free row is left.
                            int RowNum = GetDiscountRow();
                            EGOthers["Dsc", RowNum] = r["Dsc"];
                            EGOthers["Qt", RowNum] = r["Qt"];
                            EGOthers["Qt2", RowNum] = r["Qt2"];
                            EGOthers["Mfd", RowNum] = r["Mfd"];
                            EGOthers["ExDt", RowNum] = r["ExDt"];
                            EGOthers["Unt", RowNum] = r["Unt"];
                            EGOthers["Unt2", RowNum] = r["Unt2"];
                            // The unit price is total value over total quantity. For example, Vt
                            // 100, Vt2 20, Qt 3 and Qt2 1 give Pr = 120 / 4 = 30. When the
                            // quantities sum to zero, Pr is left as it was.
                            double TotalQt = r.GetDouble("Qt2") + r.GetDouble("Qt");
                            if (TotalQt != 0)
                                EGOthers["Pr", RowNum] = (r.GetDouble("Vt") + r.GetDouble("Vt2")) / TotalQt;
                            EGOthers["Vt", RowNum] = r.GetDouble("Vt");
                            EGOthers["Vt2", RowNum] = r.GetDouble("Vt2");
                        }
                    }
                    // Totals are recalculated once, after the discounts of every bill have been
                    // copied.
                    RecalcTotals();
                }

                // The rate is editable only when the selected currency differs from the default
                // one.
                NmbRate.Enabled = SrhCurrency.Value != DatabaseProperties.DefaultCurrency;
            }
        }

        /// <summary>
        /// Scans every row except the last for an empty Dsc aux value and returns the first one
        /// found. If none is found, the loop ends with i equal to the old last index and the grid
        /// grows by one row. For example, with 3 rows where rows 0 and 1 are filled, the grid grows
        /// to 4 rows and 2 is returned.
        /// </summary>
        private int GetDiscountRow()
        {
            int i = 0;
            for (i = 0; i < EGOthers.Rows.Count - 1; i++)
            {
                if (SpFun.NoText(EGOthers.Cells[i, "Dsc"].AuxValue))
                    return i;
            }
            XtrGridTools.SetRowsCount(EGOthers.Rows.Count + 1, EGOthers);
            return i;
        }

        void FrmBill_Shown(object sender, EventArgs e)
        {
            if (LocalAdminTax > 0)
                ShowLocalAdminTax();
            // Records whether the account search was enabled at the moment the form was shown.
            EnableCashAc = SrhAgAccount.Enabled;
        }

        private void FrmBill_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
            // An earlier handler's cancellation is honoured without running any query.
            if (e.Cancel) return;
            // A non-empty BillSort, or any Servicing row that references this bill, cancels the
            // update.
            if(!SpFun.NoText(MyReader["BillSort"])
                || SpFun.GetNumber("Select count(*) from Servicing where BillGuid='" + CurrentGuide + "' or OrderGuid='" + CurrentGuide + "' And Quantity!=0",DataAccessingType.ReadData)>0)
            {
                SpFun.MsgBox(StaticTextVariables.DocumentProcessingPreventsChanges);
                e.Cancel = true;
                return;
            }
            // With cost transfer on, Servicing rows that start from this bill also block the
            // change, except those belonging to PreviousOrderGuid when it is set.
            if (MyOrd.GetBoolean("BillWithCostTransfer"))
            {
                string CommandText = "Select count(*) from Servicing where StartOrderGuid='" + CurrentGuide + "' And Quantity!=0";
                if(!SpFun.NoText(MyOrd["PreviousOrderGuid"]))
                    CommandText+=" and OrderGuid!='"+(SpFun.CString(MyOrd["PreviousOrderGuid"]) ?? "").Replace("'", "''")+"' And Quantity!=0";
                if (SpFun.GetNumber(CommandText, DataAccessingType.ReadData) > 0)
                {
                    SpFun.MsgBox(StaticTextVariables.DocumentProcessingPreventsChanges);
                    e.Cancel = true;
                    return;
                }
            }
            // Any Entries row whose parent is this bill cancels the update, and the message shows
            // the first row's note.
            TBReader r=SpFun.GetTBReader("Select Note from Entries where ParentGuid='" +
                    CurrentGuide + "'", DataAccessingType.ReadData);
            if (r.Read())
            {
                SpFun.MsgBox(Term(StaticTextVariables.DocumentProcessingPreventsChanges) + ":" + r.GetString(0));
                e.Cancel = true;
            }
        }

        private void BtnPayments_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void FrmBill_BeforeDataDelete(object sender, CancelEventArgs e)
        {
            // The checks are chained: the lock date is only tested when the account rule has not
            // already cancelled the delete.
            if (!e.Cancel) e.Cancel = !PublicMessages.ChangesAllowedForAccount(SrhAgAccount.Value, NmbNetTotal.Value, InDate.Value);
            // The lock date is checked against the earlier of EdDoneIN and InDate.
            if (!e.Cancel) e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.DateValue > InDate.DateValue ? InDate.Value : EdDoneIN.Value);
        }

        private void FrmBill_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (CTmr != null) CTmr.Stop();
        }

        private void FrmBill_BeforeDataInsert(object sender, CancelEventArgs e)
        {
        }

        private void FrmBill_AfterRecordLoad(object sender, EventArgs e)
        {
            // With no record loaded, there is nothing to check.
            if(MyReader.Count==0)
                return;
            if (MyReader.GetInt("ClosedStatus") > 0)
            {
                BlockEditing();
            }
        }

        private void FrmBill_DataDeletedSuccessfully(object sender, EventArgs e)
        {
            // The same check runs whether the delete succeeded or failed.
            DatabaseValues.CheckAfterDeleteBill(CurrentGuide);
        }

        private void FrmBill_DataDeleteFailed(object sender, EventArgs e)
        {
            DatabaseValues.CheckAfterDeleteBill(CurrentGuide);
        }

        private void FrmBill_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            PrepareForSave();
        }

        void PrepareForSave()
        {
            // Keeps the entered day but replaces its time with the current hour, minute and
            // second, dropping milliseconds. For example, a day entered at midnight and saved at
            // 14:07:33 becomes that day at 14:07:33. BreakDateChange is raised only around this
            // assignment.
            DateTime d = SpFun.Now();
            BreakDateChange = true;
            InDate.Value = InDate.Value.Date.AddHours(d.Hour).AddMinutes(d.Minute).AddSeconds(d.Second);
            BreakDateChange = false;
        }

        private void FrmBill_DataWillBeUpdated(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
