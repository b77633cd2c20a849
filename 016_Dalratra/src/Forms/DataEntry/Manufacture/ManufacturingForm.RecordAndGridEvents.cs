/*
 * Manufacturing entry form logic that keeps two bills in step: bill 1 (EGBill1Items, EGBill1Acc)
 * holds the input amounts and accounts, and bill 2 (EGBill2Items, EGBill2Acc) holds the items
 * whose prices are derived from them. BtRecalc_Click spreads bill-1 item amounts over bill-2 rows
 * through GetTotal and GetOutputTotal, then spreads the net bill-1 account balance as discounts or
 * extras, and it runs from the button, before saving, or after the count changes. Changes to
 * NmbCount are debounced by TmrCount, and OldCnt holds the count that the next rescale is measured
 * against. Record events reset or snapshot that count, fill defaults and stamp times before
 * saving.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Manufacture
{
    public partial class ManufacturingForm : FormDataEntryXtra
    {
        /// <summary>
        /// Copies one stored row into grid row Rw, first adding rows until index Rw exists.
        /// Example: with 3 rows and Rw = 5, three rows are added.
        /// </summary>
        public void AddItem(DataRow Dr, int Rw, XtrEnterDataGrid EGDetails)
        {
            if (Rw > EGDetails.Rows.Count - 1)
            {
                while (Rw > EGDetails.Rows.Count - 1)
                {
                    EGDetails.Rows.Add();
                }
            }

            EGDetails[ItemCode, Rw] = Dr[ItemCode];
            EGDetails[xTxUnit, Rw] = Dr[xTxUnit];

            EGDetails[xTxName, Rw] = Dr[ItemName];
            EGDetails[Save, Rw] = Dr[Save];
            EGDetails[SProperty, Rw] = SrhManufacture.Value;
            // Numbers the second-to-last row with the row count minus one. With 5 rows, row index
            // 3 shows "4".
            EGDetails.Cells[EGDetails.Rows.Count - 2, 0].Value = (EGDetails.Rows.Count - 1).ToString();
            EGDetails.Rows[EGDetails.Rows.Count - 2].Sortable = true;

            EGDetails[xTxQty, Rw] = Dr[xTxQty];
            EGDetails[xTxDescription, Rw] = Dr[xTxDescription];
            // The item-code change is signalled before the quantity is written, and the quantity's
            // dependent cells are updated last.
            EGDetails.SetCellValueChanged(Rw, ItemCode);
            EGDetails[xNmbQty, Rw] = Dr[xNmbQty];
            EGDetails.AffectAfterValueChanged(Rw, EGDetails.Cols[xNmbQty].Index);
        }

        /// <summary>
        /// Copies account columns from Dr into row Rw. Unlike AddItem it adds no rows, so Rw must
        /// already exist.
        /// </summary>
        public void AddAccount(DataRow Dr, int Rw, XtrEnterDataGrid EGDetails)
        {
            EGDetails[AccNo, Rw] = Dr[AccNo];
            EGDetails[xNmbFCAmount, Rw] = Dr[xNmbFCAmount];
            EGDetails[xNmbFCrAmount, Rw] = Dr[xNmbFCrAmount];
            EGDetails[Save, Rw] = Dr[Save];
            EGDetails[xNmbLCAmount, Rw] = Dr[xNmbLCAmount];
            EGDetails[xNmbFLCAmount, Rw] = Dr[xNmbFLCAmount];
            EGDetails[xTxName, Rw] = Dr[xTxName];
            EGDetails[xTxNotes, Rw] = Dr[xTxNotes];
        }

        private void ManufacturingForm_DataRecordNew(object sender, EventArgs e)
        {
            // A new record starts with a count of 1, and OldCnt 0 is treated as 1 by
            // TmrCount_Tick.
            NmbCount.Value = 1;
            OldCnt = 0;
            if (!SrhManufacture.Value.NoText()) ReloadManufacture();
        }

        private void ManufacturingForm_Shown(object sender, EventArgs e)
        {
            // Builds the next record key from TableName and the "NewMax" number formatted with
            // TDPN. It becomes the search source only if it appears among system tables of type 1
            // or 3 and in iFaQManfacturinglst.
            string MySrc = TableName + MyOrd.GetInt("NewMax").ToString(TDPN);
            if (SpFun.GetNumber("Select CT_no from sys7CTables where ([CT_TYPE]=1 Or [CT_TYPE]=3) and [CT_no]='" + MySrc + "'", DataAccessingType.SystemData) > 0)
            {
                if (SpFun.GetNumber("Select SysNo from iFaQManfacturinglst where SysNo='" + MySrc + "'", DataAccessingType.ManufactureData) > 0)
                    SrhManufacture.CustomSearchSource = MySrc;
            }
        }

        private void ManufacturingForm_DataRecordLoaded(object sender, EventArgs e)
        {
            // Snapshots the loaded count so that a later count edit scales amounts by new/old.
            OldCnt = NmbCount.Value;
            RecalcTotals(EGBill1Items, EGBill1Acc,false);
            RecalcTotals(EGBill2Items, EGBill2Acc, true);
        }

        private void ManufacturingForm_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            
            DatabaseValues.CheckManufactureBill(CurrentGuide, false);
        }

        private void ManufacturingForm_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckManufactureBill(CurrentGuide, false);
        }

        private void ManufacturingForm_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A yes/no prompt decides whether bill-2 prices are rebuilt before the difference
            // check.
            if (SpFun.BooleanMessegeYesNo("آیا میخواهید قیمت های بسته بندي را بازسازي کنید ؟!."))
            {
                BtRecalc_Click(sender, null);
            }
            // Differences within ±0.001 pass silently. Otherwise the save is cancelled unless the
            // user answers the confirmation positively. Example: 0.0005 passes, 0.01 prompts.
            if(NmbDifference.Value>.001 || NmbDifference.Value<-.001)
            e.Cancel = !SpFun.BooleanMessege("مبلغ مغایرت بایستی صفر باشد. اگر اطمینان دارید که می خواهید فاکتور را ذخیره کنید خیر را بزنید و ذخیره کنید دکمه بلی را بزنید");
        }

        private void EGOutputAcc_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            RecalcTotals(EGBill1Items, EGBill1Acc, false);
            SetOutputPrice();
        }

        private void EGInputAcc_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
        }


        /// <summary>
        /// When a quantity cell of a row with an item code changes, stores the new/old quantity
        /// ratio in OldRat, using the evaluated cell text. Example: old 4, new 10 gives 2.5.
        /// </summary>
        private void EGOutputItems_BeforeCellValueChange(XtrEnterDataGrid sender, CellEventArgs e)
        {
            string CtlName = sender.Cols[e.ColIndex].Key;

          if (CtlName == xNmbQty)
                if (!(EGBill1Items[ItemCode, e.RowIndex]).NoText())
                {
                    OldRat = (EGBill1Items.Cells[e.RowIndex, xNmbQty].Text).Calculate().Ratio(EGBill1Items.OLDValue.CNumber());
                }
        }

        private void EGBill2Items_BeforeCellValueChange(XtrEnterDataGrid sender, CellEventArgs e)
        {
            string CtlName = sender.Cols[e.ColIndex].Key;

           
            if (CtlName == xNmbQty)
                if (!(EGBill2Items[ItemCode, e.RowIndex]).NoText())
                {
                    OldRat = (sender.Cells[e.RowIndex, xNmbQty].Text).Calculate().Ratio(EGBill2Items.OLDValue.CNumber());
                }
        }

        /// <summary>
        /// Sums the EGBill1Items amounts of the rows that InclodedRecord pairs with bill-2 row Rw.
        /// </summary>
        private double GetTotal(int Rw)
        {
            double Res = 0;
            for (int i = 0; i < EGBill1Items.Rows.Count; i++)
            {
                if (InclodedRecord(Rw, i)) Res += (EGBill1Items[xNmbAmount, i]).CNumber();
            }

            return Res;
        }
        /// <summary>
        /// Sums the EGBill2Items quantities of the rows grouped with row Rw by
        /// InclodedOutputRecord, including Rw itself.
        /// </summary>
        private double GetOutputTotal(int Rw)
        {
            double Res = 0;
            for (int i = 0; i < EGBill2Items.Rows.Count; i++)
            {
                if (InclodedOutputRecord(Rw, i)) Res += (EGBill2Items[xNmbQty, i]).CNumber();
            }

            return Res;
        }
        /// <summary>
        /// Both rows need an item code. They match when either SProperty is empty or the two are
        /// equal, so an empty property matches every row.
        /// </summary>
        private bool InclodedRecord(int Rw2, int Rw1)
        {
            if ((EGBill2Items.Cells[Rw2, ItemCode].AuxValue.NoText()) ||
                (EGBill1Items.Cells[Rw1, ItemCode].AuxValue.NoText())) return false;
            return ((EGBill2Items.Cells[Rw2, SProperty].AuxValue.NoText()) ||
                    (EGBill1Items.Cells[Rw1, SProperty].AuxValue.NoText())) ||
                   ((EGBill2Items.Cells[Rw2, SProperty].AuxValue)).IsEqualString(EGBill1Items.Cells[Rw1, SProperty].AuxValue);
        }
        private bool InclodedOutputRecord(int Rw2, int Rw1)
        {
            if ((EGBill2Items.Cells[Rw2, ItemCode].AuxValue.NoText()) ||
              (EGBill2Items.Cells[Rw1, ItemCode].AuxValue.NoText())) return false;
            // A row always belongs to its own group once it has an item code.
            if (Rw1 == Rw2) return true;
            return ((EGBill2Items.Cells[Rw2, SProperty].AuxValue.NoText()) ||
                    (EGBill2Items.Cells[Rw1, SProperty].AuxValue.NoText())) ||
                   ((EGBill2Items.Cells[Rw2, SProperty].AuxValue)).IsEqualString(EGBill2Items.Cells[Rw1, SProperty].AuxValue);
        }
        /// <summary>
        /// First pass: for each bill-2 row with an item code, stores in AC its quantity times a
        /// factor. The factor is xNmbSpQty/100, with ItemUnitVactor for the row's item and unit as
        /// the alternative in IsNoNumber.
        /// </summary>
        private void BtRecalc_Click(object sender, EventArgs e)
        {
            IntAndDoubleCollection AC = new IntAndDoubleCollection();
            double Rack = 0;
            double RatioVector = 0;
            double Amount = 0;
            for (int i = 0; i < EGBill2Items.Rows.Count; i++)
            {
                if (!EGBill2Items.Cells[i, ItemCode].AuxValue.NoText())
                {
                    RatioVector = (EGBill2Items[xNmbSpQty, i].CNumber() / 100).IsNoNumber(DatabaseValues.ItemUnitVactor((EGBill2Items.Cells[i, ItemCode].AuxValue).ToString(), (byte)(EGBill2Items.Cells[i, xTxUnit].AuxValue).CNumber()));
                    AC[i] = EGBill2Items.Cells[i, xNmbQty].AuxValue.CNumber() * RatioVector;
                }
            }

            // This assignment is replaced inside the loop by GetTotal for each row.
            Amount = NmbOut.Value;

            double Rec_ = 0;
            double New_Amount = 0;
            foreach (IntAndDouble AcI in AC.Items)
            {
                Rack = GetOutputTotal(AcI.IntKey);
                Amount = GetTotal(AcI.IntKey);
                // If the row has no percentage, it gets its weighted quantity's share of the group
                // total. Example: a bill-1 total of 1000 with 20 of 50 gives 400. Otherwise it
                // gets the percentage: 25 gives 250.
                if (((EGBill2Items[xNmbSpQty, AcI.IntKey]).NoNumber())) Rec_ = Amount * (AcI.Value.Ratio(Rack)); else Rec_ = Amount * ((EGBill2Items[xNmbSpQty, AcI.IntKey]).CNumber() / 100);
                New_Amount += Rec_;
                EGBill2Items[xNmbItemAmount, AcI.IntKey] = Rec_;
                // The unit price is derived as the amount divided by the quantity.
                EGBill2Items[xNmbPrice, AcI.IntKey] = ((EGBill2Items.Cells[AcI.IntKey, xNmbItemAmount].AuxValue).Ratio(EGBill2Items.Cells[AcI.IntKey, xNmbQty].AuxValue));
                RecalcTotals(EGBill2Items, EGBill2Acc, true);
            }

            foreach (IntAndDouble AcI in AC.Items)
            {
                // Old discounts and extras are cleared first, so they do not survive when the
                // balance below is zero.
                EGBill2Items[xNmbDiscount, AcI.IntKey] = EGBill2Items[xNmbExtra, AcI.IntKey] = 0;

            }

            // A positive net balance from the bill-1 accounts becomes a discount and a negative
            // one becomes an extra. Each is shared by each row's amount over New_Amount. Example:
            // Dis 100 with 400 of 1000 gives 40.
            double Dis = TotalDiscounts(EGBill1Acc);
            if (Dis != 0)
            {
                foreach (IntAndDouble AcI in AC.Items)
                {
                    Rec_ = ((EGBill2Items[xNmbItemAmount, AcI.IntKey]).CNumber());
                    Rack = Rec_.Ratio(New_Amount);
                    EGBill2Items.CalcedFields.Clear();
                    if (Dis > 0)
                    {
                        EGBill2Items[xNmbDiscount, AcI.IntKey] = Rack * Dis;
                        XtrGridTools.RecalcRow(AcI.IntKey, (XtrColInformations)EGBill2Items.Cols[xNmbDiscount].Tag, EGBill2Items);
                    }
                    else
                    {
                        EGBill2Items[xNmbExtra, AcI.IntKey] = Rack * -Dis;
                        XtrGridTools.RecalcRow(AcI.IntKey, (XtrColInformations)EGBill2Items.Cols[xNmbExtra].Tag, EGBill2Items);
                    }
                }
            }
             RecalcTotals(EGBill2Items, EGBill2Acc, true);
        }
        /// <summary>
        /// Nets debit minus credit over rows with an account number. Rows in the form currency, or
        /// with no currency, use foreign amounts. Other rows use local amounts divided by NmbRate.
        /// </summary>
        private double TotalDiscounts(XtrEnterDataGrid AcTV)
        {
            double Rec_ = 0;
            double Tmp_ = 0;
            string Tmp2_ = "";
            for (int i = 0; i < AcTV.Rows.Count; i++)
            {
                Tmp2_ = (AcTV[AccNo, i]).CString();
                if (!Tmp2_.NoText())
                {
                    Tmp_ = ((AcTV[xNmbFCAmount, i]).CNumber()) - ((AcTV[xNmbFCrAmount, i]).CNumber());
                    if (Tmp_ != 0)
                    {
                        if (((AcTV[xTxCurrency, i])).NoText() ||
                           (((AcTV[xTxCurrency, i])).IsEqualString(SrhCurrency.Value))) Rec_ += Tmp_; else Rec_ += (AcTV[xNmbLCAmount, i].CNumber() - AcTV[xNmbFLCAmount, i].CNumber()).Ratio(NmbRate.Value);
                    }
                }
            }

            return Rec_;
        }

        private void EGBill1Acc_RowWillBeSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            // Before a bill-1 account row is saved, blank currency and rate cells take the form's
            // values. Local amounts are filled as foreign amount × rate only when the foreign
            // amount is positive and the local one is empty. Example: 10 × 3 gives 30.
            if (sender.Cells[e.RowIndex, xTxCurrency].AuxValue.NoText()) sender.Cells[e.RowIndex, xTxCurrency].AuxValue = SrhCurrency.Value;
            if (sender.Cells[e.RowIndex, xNmbRate].AuxValue.NoNumber()) sender.Cells[e.RowIndex, xNmbRate].AuxValue = NmbRate.Value;
            if (sender.Cells[e.RowIndex, xNmbFCAmount].AuxValue.CNumber() > 0 && (sender.Cells[e.RowIndex, xNmbLCAmount].AuxValue.NoNumber())) sender.Cells[e.RowIndex, xNmbLCAmount].AuxValue = (sender.Cells[e.RowIndex, xNmbFCAmount].AuxValue).CNumber() * (sender.Cells[e.RowIndex, xNmbRate].AuxValue).CNumber();
            if (sender.Cells[e.RowIndex, xNmbFCrAmount].AuxValue.CNumber() > 0 && (sender.Cells[e.RowIndex, xNmbFLCAmount].AuxValue.NoNumber())) sender.Cells[e.RowIndex, xNmbFLCAmount].AuxValue = (sender.Cells[e.RowIndex, xNmbFCrAmount].AuxValue).CNumber() * (sender.Cells[e.RowIndex, xNmbRate].AuxValue).CNumber();

        }

        private void ManufacturingForm_DataWillBeDeleted(object sender, EventArgs e)
        {
        }

        private void BtView_Click(object sender, EventArgs e)
        {
            // Copies the four grids into the viewer's grids with the same names, rebuilding their
            // columns and copying cell values, aux values and back colours. The copies are
            // read-only.
            FrmViewManufacturing FN = new FrmViewManufacturing();
            foreach (var item in new XtrEnterDataGrid[] { EGBill1Acc, EGBill2Acc, EGBill2Items, EGBill1Items })
            {
                XtrEnterDataGrid EGC = null;
                if (item.Name == EGBill1Acc.Name) EGC = FN.EGBill1Acc;
                if (item.Name == EGBill2Acc.Name) EGC = FN.EGBill2Acc;

                if (item.Name == EGBill2Items.Name) EGC = FN.EGBill2Items;
                if (item.Name == EGBill1Items.Name) EGC = FN.EGBill1Items;
                if (EGC != null)
                {
                    EGC.ReadOnly = true;
                    EGC.Rows.Clear();
                    EGC.Cols.Clear();
                    foreach (iGCol item2 in item.Cols)
                    {
                        
                        var ic = EGC.Cols.Add(item2.Key, item2.Text.CString(), item2.Width);
                        ic.CellStyle.BackColor = item2.CellStyle.BackColor;
                        // The row count is set while the first column is added, before any cells
                        // are filled.
                        if (EGC.Rows.Count < 1) EGC.Rows.Count = item.Rows.Count;
                        for (int i = 0; i < item.Rows.Count; i++)
                        {
                            ic.Cells[i].Value = item2.Cells[i].Value;
                            ic.Cells[i].AuxValue = item2.Cells[i].AuxValue;
                        }
                    }
                }
            }

            FN.ShowMe(this);

        }

        private void ManufacturingForm_ValueChanged(object sender, EventArgs e)
        {
            // Only when printing unsaved data is restricted for this security level: unsaved
            // changes disable printing, and otherwise DataEntryMethods decides.
            if (this.ReadyForData && (this.AccessLevel.PrintingUnSaved == 0 || this.AccessLevel.PrintingUnSaved < this.CurrentSecurity))
            {
                if (this.DataChanged)
                    this.BtnPrint.Enabled = false;
                else
                    DataEntryMethods.CheckFormPrinting(this);
            }
        }


        private void ManufacturingForm_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            PrepareForSave();
        }
        private void PrepareForSave()
        {
            // Keeps the date part of BillDate and InDate2 and replaces their time with the current
            // time. BreakDateChange is raised while both are rewritten.
            DateTime dt = SpFun.Now();
            this.BreakDateChange = true;

            this.BillDate.Value = this.BillDate.Value.Date.AddHours(dt.Hour).AddMinutes(dt.Minute).AddSeconds(dt.Second);
            this.InDate2.Value = this.InDate2.Value.Date.AddHours(dt.Hour).AddMinutes(dt.Minute).AddSeconds(dt.Second);
            this.BreakDateChange = false;
           
        }
        private void NmbCount_TextChanged(object sender, EventArgs e)
        {
            // Ignored while a record is shown or being set up. Otherwise, each edit restarts a
            // one-second timer, so only the last edit of a burst rescales.
            if (InShowData || InSetNewRecord) return;

            if (TmrCount == null)
            {
                TmrCount = new Timer();
                TmrCount.Interval = 1000;
                TmrCount.Tick += new EventHandler(TmrCount_Tick);
            }
            TmrCount.Stop();
            TmrCount.Start();
        }

        private void TmrCount_Tick(object sender, EventArgs e)
        {
            TmrCount.Stop();
            // Rescales by the factor NmbCount/OldCnt, with 1 used when OldCnt is 0. Example: a
            // count going from 2 to 6 multiplies by 3.
            if (OldCnt == 0) OldCnt = 1;
            SetOtherItemsInBill1((double)(NmbCount.Value / OldCnt),-1);
            SetOtherItemsInBill2((double)(NmbCount.Value / OldCnt), -1);
            SetDiscountAndExtras((double)(NmbCount.Value / OldCnt));
            RecalcTotals(EGBill1Items, EGBill1Acc, false);
            if(SpFun.BooleanMessegeYesNo("آیا میخواهید قیمت های بسته بندي را بازسازي کنید ؟!."))
                BtRecalc_Click(sender, e);

            // The new count becomes the base for the next rescale, so repeated edits compound
            // correctly.
            OldCnt =NmbCount.Value;
        }
    }
}
