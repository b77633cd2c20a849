/*
 * Adds a nullable date editor and two balance columns to a bill form, and keeps each row's balance
 * before this bill filled in. The constructor puts the date editor where the second note box was,
 * moves that note box into the third one's place and hides the third. Only when the order's
 * BillKind is negative does it subscribe to grid-ready, date-change, cell-change and record-load
 * events. Grid-ready adds the columns. Date or cell changes recompute balances for all rows or for
 * the edited row.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class ReverseBillTools
    {
        private XtrDataDate eDRvsDate;
        private FrmBill Frm;

        public ReverseBillTools(FrmBill _frm)
        {
            eDRvsDate = null;
            Frm = null;
            Frm = _frm;
            eDRvsDate = new XtrDataDate();
            eDRvsDate.AllowNullValues = true;
            Frm.Controls.Add(eDRvsDate);
            eDRvsDate.Location = Frm.TxNote2.Location;
            eDRvsDate.Size = Frm.InDate.Size;
            eDRvsDate.Word = "RG";
            eDRvsDate.SaveInField = "RDate";
            eDRvsDate.DefaultValue = Classes.SpFun.Today();
            eDRvsDate.LabelAreaWidthTemplate = Frm.InDate.LabelAreaWidthTemplate;
            // For other bill kinds the date editor is still shown, but the balance columns are
            // never added or filled.
            if (Frm.MyOrd.GetInt("BillKind") < 0)
            {
                eDRvsDate.ValueChanged += EDRvsDate_ValueChanged;
                Frm.AfterRecordLoad += Frm_AfterRecordLoad;
                Frm.EGDetails.AfterCellValueChanged += EGDetails_AfterCellValueChanged;
                Frm.GridReady += Frm_GridReady;
            }
            // TxNote2 moves only after the date editor has copied its old location, so the editor
            // takes the note box's former spot.
            Frm.TxNote2.Location = Frm.TxNote3.Location;
            Frm.TxNote2.Size = Frm.TxNote3.Size;
            Frm.TxNote2.Anchor = Frm.TxNote3.Anchor;
            Frm.TxNote3.Visible = false;
        }

        private void Frm_GridReady(object sender, EventArgs e)
        {
            Frm.EGDetails.AddNumber("BalanceBeforeThisBill", "Balance Before This Bill", false, "", "", DatabaseProperties.QuantityFormat);
            Frm.EGDetails.AddNumber("BalanceBeforeThisBillRUnit", ProgramLanguage.Term("Balance Before This Bill") + " " + ProgramLanguage.Term("Reference Unit"), false, "", "", DatabaseProperties.QuantityFormat);
        }

        private void Frm_FormLoaded(object sender, EventArgs e)
        {
        }

        private void Frm_AfterRecordLoad(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gets the item balance from DatabaseValues.GetItemBalanceWithReserved using the row's
        /// item, store, cost center, attributes, lot and date, then subtracts the quantity the
        /// bills tools report for this row. With withRUnit the row's reference unit is passed to
        /// both calls; otherwise an empty unit is passed. A row with no resolved item yields 0.
        /// </summary>
        private double GetBalanceWithReserved(int Rw, bool withRUnit)
        {
            double Amn;
            if (Frm.EGDetails.Cells[Rw, "ItmID"].AuxValue == null)
                return 0;
            // The date falls back from the row's RDate to the editor's date to the bill's InDate,
            // with 0 meaning unset; an empty row date and a cleared editor give InDate.
            int InvoicesPostDt = (int)SpFun.GetDateValue(Frm.EGDetails["RDate", Rw]);
            if (InvoicesPostDt == 0)
                InvoicesPostDt = (int)eDRvsDate.DateValue;

            if (InvoicesPostDt == 0)
                InvoicesPostDt = (int)Frm.InDate.DateValue;

            Amn = DatabaseValues.GetItemBalanceWithReserved(SpFun.CString(Frm.EGDetails["ItmID", Rw]),
                SpFun.IsEmpty(Frm.EGDetails["StoreID", Rw], Frm.SrhStore.Value), Frm.CurrentGuide, SpFun.CInt(Frm.EGDetails["RowID", Rw]),
                Frm.MyOrd.GetBoolean("ReserveOrder"),
                SpFun.IsEmpty(Frm.EGDetails["UsrDef6", Rw], Frm.SrhCostCenter.Value), SpFun.CString(Frm.EGDetails["ADef1", Rw]), SpFun.CString(Frm.EGDetails["ADef2", Rw]),
                SpFun.CString(Frm.EGDetails["ADef3", Rw]), SpFun.CString(Frm.EGDetails["ADef4", Rw]), SpFun.CString(Frm.EGDetails["ADef5", Rw]),
                InvoicesPostDt, SpFun.CInt(Frm.EGDetails["RealBillRowID", Rw]), SpFun.CString(Frm.EGDetails["LotNo", Rw]),
                Frm.MyOrd.GetInt("BillKind"),
                SpFun.CString(Frm.EGDetails["DmnCode", Rw]),
                withRUnit ? SpFun.CString(Frm.EGDetails["RUnitID", Rw]) : "",
                "", "",
                true, Frm.Name);

            Amn -= Frm.MyBillsTools.GetItemQuantityInRow(Rw, withRUnit ? SpFun.CString(Frm.EGDetails["RUnitID", Rw]) : "");

            return Amn;
        }
        private void EDRvsDate_ValueChanged(object sender, EventArgs e)
        {
            LocalDataLoad(-1);
        }
        private void LocalDataLoad(int iRw)
        {
            // Returns when the form is showing data, setting up a new record, or saving, so
            // balances are not recomputed while the form fills or writes cells.
            if (!(!Frm.InShowData && !Frm.InSetNewRecord) || Frm.InSaveData)
                return;
            // A date change passes -1 to refresh every row; a cell edit passes its row index to
            // refresh only that row.
            if(iRw >=0)
            {
                ShowDataInRow(iRw);
                return;
            }

            for(int i=0;i< Frm.EGDetails.Rows.Count;i++)
            {
                ShowDataInRow(i);
            }
        }
        private void ShowDataInRow(int Rw)
        {
            // Rows without a resolved item keep whatever balance values they already had.
            if (Frm.EGDetails.Cells[Rw, "ItmID"].AuxValue != null)
            {
                Frm.EGDetails["BalanceBeforeThisBill", Rw] = GetBalanceWithReserved(Rw, false);
                Frm.EGDetails["BalanceBeforeThisBillRUnit", Rw] = GetBalanceWithReserved(Rw, true);
            }
        }
        private void EGDetails_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            LocalDataLoad(e.RowIndex);
        }
    }
}
