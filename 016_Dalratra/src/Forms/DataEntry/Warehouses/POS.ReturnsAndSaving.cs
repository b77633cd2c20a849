/*
 * Handles return lines and save hooks for the point-of-sale bill form. ReadFromBill and
 * BtReturn_Click put negative-quantity lines into the EGDetails grid: the first copies a picked
 * bill's lines, the second mirrors the current row. The Before* handlers can cancel an insert,
 * update or delete, either on a database count or on account and lock-date checks. PrepareForSave,
 * run on the insert hook, stamps the current time of day onto the bill date. The key and ellipsis
 * handlers route F3 to the down payment and F12 or the FastSearch button to the related-items
 * view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;

using Dalratra.Classes;

using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.DataEntry.Warehouses.POSItems;
using Dalratra.Forms.DataEntry.Tools;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class POS : FormDataEntryXtra
    {
        /// <summary>
        /// Lets the user pick a bill for the selected agent. With the UseReturn option, only the
        /// picked ID is kept in ReturnedBillID. Otherwise the bill's header and detail lines are
        /// copied into the grid as return lines.
        /// </summary>
        private void ReadFromBill()
        {
            FrmSetBondForBill FrmSrh = new FrmSetBondForBill(true);
            // The AgID filter passes SrhAgent.Value, so only that agent's bills are offered. When
            // nothing is picked, ResType.Bool is false and the method does nothing.
            ListStringBooleanCardType ResType = FrmSrh.SelectBill(this, "", BillType, new List<TowStringsValue>() { new TowStringsValue("AgID", SrhAgent.Value) });
            if (ResType.Bool)
            {
                if (MyOrd.GetBoolean("UseReturn")) ReturnedBillID = ResType.Value[0];
                else
                {
                    string BillID = SpFun.CString(ResType.Value[0]).Replace("'", "''");
                    TBReader DR = SpFun.GetTBReader("SELECT AgID,Disc FROM TBOrdIN WHERE ID = " + BillID + ";");
                    // NewRecord runs before the header is read, so a bill ID with no header row
                    // leaves a fresh empty record and the method returns before loading any lines.
                    EGDetails.NewRecord();
                    int Inc = 0;
                    if (DR.Read())
                    {
                        SrhAgent.Value = DR.GetString("AgID");
                        // The bill discount is loaded with its sign flipped: a saved Disc of 5
                        // becomes -5 here.
                        NmbDisc.Value = -1 * DR.GetDouble("Disc");
                    }
                    else return;
                    DR = SpFun.GetTBReader("SELECT ItID,ItNm,Qty,LyID,UID,price,Disc_percent,Disc_value,Ex_percent,Add_value,Net_value,Info,Lot_No,Exp_date,CBarcode,outter_value,Comm_percent FROM TBDetailIN WHERE MasterID = " + BillID + " ORDER BY ID;");
                    // Grid events and row recalculation are held off, and MyBillsTools.InSet is
                    // raised, while cells are written. This keeps per-cell handlers from
                    // recomputing each row mid-fill; all three are reset after the loop.
                    EGDetails.PauseEvents = EGDetails.InRecalcRow = true;
                    MyBillsTools.InSet = true;
                    iGRow NewRow;
                    while (DR.Read())
                    {
                        // Rows are filled by position from the first row, and a row is added when
                        // none is left for a detail line of the bill.
                        NewRow = Inc < EGDetails.Rows.Count ? EGDetails.Rows[Inc] : EGDetails.Rows.Add();
                        Inc++;
                        //Обавление Данных
                        NewRow.Cells["ItID"].Value = DR["ItNm"];
                        NewRow.Cells["ItID"].AuxValue = DR["ItID"];

                        // Quantity and price are negated so the line counts as a return: a sold
                        // line of 3 at 10 loads as -3 at -10.
                        EGDetails["Qty", NewRow.Index] = SpFun.CNumber(DR["Qty"]) * -1;
                        EGDetails["price", NewRow.Index] = SpFun.CNumber(DR["price"]) * -1;

                        EGDetails["price", NewRow.Index] = DR.GetDouble("price") * -1;

                        NewRow.Cells["UID"].Value = DR["Info"];
                        NewRow.Cells["UID"].AuxValue = DR["UID"];

                        EGDetails["Disc_value", NewRow.Index] = DR["Disc_value"];


                        // When CardType2 is true the percentages and the added value are negated
                        // as well; otherwise they are copied as stored.
                        EGDetails["Disc_percent", NewRow.Index] = CardType2 ? DR.GetDouble("Disc_percent") * -1 : DR["Disc_percent"];
                        EGDetails["Ex_percent", NewRow.Index] = CardType2 ? DR.GetDouble("Ex_percent") * -1 : DR["Ex_percent"];
                        EGDetails["Comm_percent", NewRow.Index] = CardType2 ? DR.GetDouble("Comm_percent") * -1 : DR["Comm_percent"];
                        EGDetails["Add_value", NewRow.Index] = CardType2 ? DR.GetDouble("Add_value") * -1 : DR["Add_value"];

                        // These amounts are computed from the stored price and percentage rather
                        // than read. For example, price 10 with Disc_percent 5 gives 10*5/100 =
                        // 0.5, or -0.5 when CardType2 is true.
                        EGDetails["Disc_value1", NewRow.Index] = CardType2 ? DR.GetDouble("price") * DR.GetDouble("Disc_percent") * -1 / 100 : DR.GetDouble("price") * DR.GetDouble("Disc_percent") / 100;
                        EGDetails["Ex_value", NewRow.Index] = CardType2 ? DR.GetDouble("price") * DR.GetDouble("Ex_percent") * -1 / 100 : DR.GetDouble("price") * DR.GetDouble("Ex_percent") / 100;
                        EGDetails["Comm_value", NewRow.Index] = CardType2 ? DR.GetDouble("price") * DR.GetDouble("Comm_percent") * -1 / 100 : DR.GetDouble("price") * DR.GetDouble("Comm_percent") / 100;

                        NewRow.Cells["LyID"].Value = DR["LyID"];
                        NewRow.Cells["LyID"].AuxValue = DR["LyID"];

                        EGDetails["Lot_No", NewRow.Index] = DR["Lot_No"];
                        EGDetails["Exp_date", NewRow.Index] = DR["Exp_date"];
                        NewRow.Cells["CBarcode"].Value = DR["CBarcode"];
                        NewRow.Cells["CBarcode"].AuxValue = DR["CBarcode"];

                        NewRow.Cells["Unit"].Value = DR["UID"];
                        NewRow.Cells["Unit"].AuxValue = DR["Unit"];

                        NewRow.Cells["Field1"].Value = DR["Field1Nm"];
                        NewRow.Cells["Field1"].AuxValue = DR["Field1"];
                        NewRow.Cells["Field2"].Value = DR["Field2Nm"];
                        NewRow.Cells["Field2"].AuxValue = DR["Field2"];
                        NewRow.Cells["Field3"].Value = DR["Field3Nm"];
                        NewRow.Cells["Field3"].AuxValue = DR["Field3"];
                        NewRow.Cells["Field4"].Value = DR["Field4Nm"];
                        NewRow.Cells["Field4"].AuxValue = DR["Field4"];

                        EGDetails["dJob1", NewRow.Index] = DR["dJob1"];
                        EGDetails["dJob2", NewRow.Index] = DR["dJob2"];
                        EGDetails["outter_value", NewRow.Index] = DR["outter_value"];
                        EGDetails["dJob3", NewRow.Index] = DR["dJob3"];
                        EGDetails["Field5", NewRow.Index] = DR["Field5"];
                        EGDetails["Field6", NewRow.Index] = DR["Field6"];
                        EGDetails["Field7", NewRow.Index] = DR["Field7"];

                        NewRow.Cells["Field8"].Value = DR["Field8Nm"];
                        NewRow.Cells["Field8"].AuxValue = DR["Field8ID"];
                    }
                    MyBillsTools.InSet = false;
                    EGDetails.PauseEvents = EGDetails.InRecalcRow = false;
                    // Once events resume, totals are recomputed once for all loaded lines, row
                    // numbers are rewritten and CheckNewRow is run on the grid.
                    RecalcTotals();
                    EGDetails.SetRowsNumbers();
                    XtrGridTools.CheckNewRow(EGDetails);
                }
            }

        }
        /// <summary>
        /// F3 jumps to the down payment field. F12 opens related items for the current row, but
        /// only when a cell is current.
        /// </summary>
        private void EGDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) NmbDownPayment.Select(); else if (e.KeyCode == Keys.F12 && EGDetails.CurCell != null)
            {
                ShowRelatedItems(EGDetails.CurCell.RowIndex);
            }
        }
        /// <summary>
        /// Only the FastSearch column's ellipsis button opens related items; clicks in other
        /// columns are ignored.
        /// </summary>
        private void EGDetails_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
            string ColName = EGDetails.Cols[e.ColIndex].Key;
            if (!(ColName == "FastSearch")) return;
            ShowRelatedItems(e.RowIndex);
        }
        /// <summary>
        /// When a table name is entered and BtTg2 is not pressed, this counts callsDevices rows
        /// with no ClosingID for this device and table. Any match cancels the insert and shows a
        /// tip on the table box.
        /// </summary>
        private void POS_BeforeDataInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!SpFun.NoText(CmbTables.Text.Length) && !BtTg2.Pressed)
            {
                if (SpFun.GetNumber("SELECT COUNT(*) FROM callsDevices WHERE ClosingID IS Null AND DiviceName = '" + SpFun.CString(KeysToSave["DiviceName"]).Replace("'", "''") + "' AND ItNm = '" + CmbTables.Text.Replace("'", "''") + "';") > 0)
                {
                    ShowTip(CmbTables, ProgramLanguage.Term("CurrIDUsedByAnotheruser"));
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Adds a return line for the item in the current row, or grows an existing one. The
        /// current row must have an item and a positive quantity.
        /// </summary>
        private void BtReturn_Click(object sender, EventArgs e)
        {
            bool NewRec = false;
            if (EGDetails.CurCell == null) return;
            int CurRow = EGDetails.CurCell.RowIndex;
            string CurID = SpFun.CString(EGDetails["ItID", CurRow]).ToLowerInvariant();
            if (SpFun.NoText(CurID)) return;

            double Qty = SpFun.CNumber(EGDetails["Qty", CurRow]);
            if (Qty <= 0) return;

            bool Found = false;
            int NewRow = 0;
            // The search stops at the first row that is empty, or that already returns the same
            // item (compared case-insensitively) with a negative quantity. If there is no such
            // row, one is appended.
            for (NewRow = 0; NewRow < EGDetails.Rows.Count; NewRow++)
            {
                if (SpFun.NoText(EGDetails["ItID", NewRow]) || SpFun.CString(EGDetails["ItID", NewRow]).ToLowerInvariant() == CurID && SpFun.CNumber(EGDetails["Qty", NewRow]) < 0)
                {
                    Found = true;
                    break;
                }
            }
            if (!Found) NewRow = EGDetails.Rows.Add().Index;
            if (SpFun.NoText(EGDetails["ItID", NewRow]))
            {
                EGDetails["ItID", NewRow] = CurID;
                NewRec = true;
            }
            double QtyNew = SpFun.CNumber(EGDetails["Qty", NewRow]);
            // A new return row starts at 1. An existing one grows by one until it reaches the
            // current row's quantity: with current Qty 3, a return of -2 becomes -3, and a further
            // click leaves it at -3.
            if (NewRec) QtyNew = 1; else
            {
                if (QtyNew < 0) QtyNew *= -1;
                if (QtyNew < Qty) QtyNew++;
            }
            // The quantity is stored negative, the source row's Disc_value is copied, and
            // SetAsReturn finishes the row.
            EGDetails["Qty", NewRow] = -QtyNew;
            EGDetails["Disc_value", NewRow] = EGDetails["Disc_value", CurRow];
            SetAsReturn(NewRow);
        }
        private void NmbDownPayment_MouseHover(object sender, EventArgs e)
        {
            ShowTip(NmbDownPayment, ProgramLanguage.Term("DontComputeTaxAddValue") + "\r\n Alt Q");
        }

        #region Save Processing
        private void POS_BeforeDataUpdate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // AllowUpdate being false blocks the save with a message and cancels the update.
            if (!AllowUpdate)
            {
                // Bill is Already updated to another Bill, Can't Update
                SpFun.MsgBox("BillWasAlreadyReturned");
                e.Cancel = true;
            }
        }

        private void BtRecipt_Click(object sender, EventArgs e)
        {
            // LoadCashTools is called right after ShowMe, so the form's cash tools are reloaded
            // once the receipt form has been used.
            new ReciptBill().ShowMe(this.Name);
            LoadCashTools();
        }
        #endregion Saving

        private void POS_BeforeDataDelete(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A handler that already set Cancel is respected. The account check takes the agent
            // account, the net total and the bill date. The lock-date check then uses the earlier
            // of EdDoneIN and InDate.
            if (!e.Cancel) e.Cancel = !PublicMessages.ChangesAllowedForAccount(SrhAgAccount.Value, NmbNetTotal.Value, InDate.Value);
            if (!e.Cancel) e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.DateValue > InDate.DateValue ? InDate.Value : EdDoneIN.Value);
        }
        private void POS_DataDeletedSuccessfully(object sender, System.EventArgs e)
        {
            // After a successful delete, the bill's CurrentGuide is passed to
            // CheckAfterDeleteBill.
            DatabaseValues.CheckAfterDeleteBill(CurrentGuide);
        }
        private void POS_DataWillBeInserted_1(object sender, BooleanEventArgs e)
        {
            PrepareForSave();
        }
        /// <summary>
        /// Keeps the bill's date but replaces its time of day with the current time from SpFun.Now.
        /// A bill dated at midnight and saved at 14:05:30 gets 14:05:30 on that same date.
        /// </summary>
        private void PrepareForSave()
        {
            DateTime TD = SpFun.Now();
            InDate.Value = InDate.Value.Date.AddHours(TD.Hour).AddMinutes(TD.Minute).AddSeconds(TD.Second);

        }
        /// <summary>
        /// Nothing is done before an update, so the time stamp from PrepareForSave is applied only
        /// on insert.
        /// </summary>
        private void POS_DataWillBeUpdated_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The designer components container is disposed only when disposing is true and it exists;
        /// base disposal always runs after.
        /// </summary>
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
