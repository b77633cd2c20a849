/*
 * Checks, when a posted bill is inserted or updated, that recorded stock for each expiry-tracked
 * item and expiry date covers the quantity the grid asks for. Both save hooks call CancelSave,
 * which walks the rows. For each row, CheckItemExpiryDate totals the grid quantity for that item
 * and date with GetQuantity and compares it with the per-date stock that GetItemExpiryDates reads
 * from bill entries. The first row that falls short cancels the save and is marked in the grid.
 */
using System;
using System.Collections.Generic;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using System.ComponentModel;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class BillVerifyExpiryDate
    {
        DataForm Frm;
        XtrEnterDataGrid Tv;
        XtrSearchData SrhStr;

        public BillVerifyExpiryDate(DataForm _frm, XtrEnterDataGrid _tv, XtrSearchData _store)
        {
            Frm = _frm;
            Tv = _tv;
            SrhStr = _store;
            Tv.AfterCellValueChanged += new Controls.EnterDataXtra.RelatedClasses.CellEventHandler(Tv_AfterCellValueChanged);
            Frm.BeforeDataInsert += new CancelEventHandler(Frm_BeforeDataInsert);
            Frm.BeforeDataUpdate += new CancelEventHandler(Frm_BeforeDataUpdate);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; Convert.ToString
        /// turns a null object into an empty string.
        /// </summary>
        private static string SqlText(object Value)
        {
            return Convert.ToString(Value).Replace("'", "''");
        }

        /// <summary>
        /// On update, the current bill's guide is passed so that its own saved entries are left out
        /// of the stock totals and are not counted against the rows being edited.
        /// </summary>
        void Frm_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
            if (!e.Cancel)
                if (Frm.IsPosted)
                    e.Cancel =
                    CancelSave(Frm.CurrentGuide);
        }

        /// <summary>
        /// Runs only when no earlier handler has cancelled and the form is posted. A new bill has
        /// no saved entries yet, so no bill is excluded.
        /// </summary>
        void Frm_BeforeDataInsert(object sender, CancelEventArgs e)
        {
            if (!e.Cancel)
                if (Frm.IsPosted)
                    e.Cancel =
                CancelSave("");
        }


        void Tv_AfterCellValueChanged(Controls.EnterDataXtra.XtrEnterDataGrid sender, Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
        }

        /// <summary>
        /// Returns true to cancel the save. The first failing row gets the focus on its item cell,
        /// a message box and a grid error mark, and later rows are not checked.
        /// </summary>
        private bool CancelSave(string ForID)
        {
            for (int c = 0; c < Tv.Rows.Count; c++)
            {
                if (!CheckItemExpiryDate(c, ForID))
                {
                    Tv.CurCell = Tv.Cells[c, Strings.ItemName];
                    SpFun.MsgBox(Strings.NotEnough);
                    Tv.ShowError(ProgramLanguage.Term(Strings.NotEnough),
                        c);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A row passes if it has no item, or if its item lacks the CheckExpiryDate flag. Otherwise
        /// the batch whose expiry date matches (equal dates, or both null) must hold at least the
        /// grid total, and a row with no matching batch fails.
        /// </summary>
        private bool CheckItemExpiryDate(int Rw, string ForID)
        {
            string Am = SpFun.CString(Tv[Strings.ItemName, Rw]);
            if (SpFun.NoText(Am)) return true;

            if (!SpFun.GetBoolean("SELECT     " + CField.TableItem.CheckExpiryDate +
                    " FROM         Items WHERE     (AccountID = '" + SqlText(Am) + "')", DataAccessingType.Remote))
                return true;

            double Quan = GetQuantity(Rw);
            object Obj2 = Tv[CField.EnterDataCols.ExpireyDate, Rw];
            foreach (StringDoubleObject SY in GetItemExpiryDates(Am, ForID))
            {
                if ((SY.Object is DateTime && Obj2 is DateTime && SpFun.CDate(SY.Object) == SpFun.CDate(Obj2)) || (SY.Object == null && Obj2 == null))
                    return SY.Number >= Quan;
            }
            return false;
        }

        /// <summary>
        /// Sums every grid row with the same item and expiry date, this row included, converted
        /// into this row's unit. Example: this row uses unit 2 with factor 12, and another row has
        /// 24 in unit 1 with factor 1, so it adds 24 * 1 / 12 = 2. Rows in the same unit add their
        /// quantity unchanged.
        /// </summary>
        private double GetQuantity(int Rw)
        {
            double Ret = 0;
            string Am = SpFun.CString(Tv[Strings.ItemName, Rw]);
            if (SpFun.NoText(Am)) return 0;

            object Obj = Tv[CField.EnterDataCols.ExpireyDate, Rw];

            byte Uv =(byte)SpFun.CInt(Tv[CField.EnterDataCols.UnitV, Rw]);
            double DefUv = 1.0;
            // Units 0 and 1 keep a divisor of 1; only higher units look up the item's unit factor.
            if (Uv > 1)
                DefUv = DatabaseValues.ItemUnitVactor(Am, Uv);
            for (int rw = 0; rw < Tv.Rows.Count; rw++)
            {
                if (SpFun.IsEqualString(Am, Tv[Strings.ItemName, rw]) 
                    && ((Tv[CField.EnterDataCols.ExpireyDate, rw] == null && Obj == null)
                    ||(Tv[CField.EnterDataCols.ExpireyDate, rw] is DateTime
                    && Obj is DateTime && SpFun.CDate( Tv[CField.EnterDataCols.ExpireyDate, rw])==SpFun.CDate( Obj))))
                {
                    if (SpFun.IsEqualInt(Uv, Tv[CField.EnterDataCols.UnitV, rw]))
                        Ret += SpFun.CNumber(Tv[Strings.Quan, rw]);
                    else
                    {
                        double Dx = DatabaseValues.ItemUnitVactor(
                            SpFun.CString((Tv[Strings.ItemName, rw])),
                            (byte)SpFun.CInt((Tv[CField.EnterDataCols.UnitV, rw])));
                        Ret += ((SpFun.CNumber(Tv[Strings.Quan, rw]) * Dx) / DefUv);
                    }
                }
            }
            return Ret;
        }

        /// <summary>
        /// Builds stock per expiry date from bill entries. A nonzero QType counts as incoming and
        /// zero as outgoing, zero quantities are dropped, and only entries dated before the form's
        /// date value plus one are kept. Quantities are summed per expiry date and unit factor,
        /// then per expiry date into column A.
        /// </summary>
        private List<StringDoubleObject> GetItemExpiryDates(string Im, string ForID)
        { 
            List<StringDoubleObject> Ret = new List<StringDoubleObject>();
            TBReader TBR =
                SpFun.GetTBReader("SELECT Sum(Quantity*UnitFactor/[DefUnitFactor]) AS A, " + CField.EnterDataCols.ExpireyDate + " FROM      " +
                    "(SELECT     SUM(Quantity / Unit) AS Quantity, UnitFactor, " +
                    CField.EnterDataCols.ExpireyDate + ", EnterDate, DefUnitFactor" +
                    " FROM         (SELECT     * FROM           " +
                    "(SELECT    '" + SqlText(Im) + "' AS AccountID, CASE WHEN QType <> 0 THEN " +
                    CField.EnterDataCols.Quan + " ELSE - " + CField.EnterDataCols.Quan + " END AS Quantity, CASE WHEN UnitV = 0 THEN 1 ELSE UnitV END AS UnitV, CASE WHEN UnitV = 0 THEN 0 WHEN UnitV = 1 THEN PriceUnit1.Y WHEN UnitV = 2 THEN PriceUnit1.Y * Items.Unit2V WHEN UnitV = 3 THEN PriceUnit1.Y * Items.Unit3V ELSE PriceUnit1.Y * Items.Unit4V END AS [Unit], " +
                    CField.EnterDataCols.ExpireyDate + ", " + CField.MainTable.QDate + " as EnterDate " +
                    "FROM          BillEntery INNER JOIN " +
                    "Bills ON BillEntery.BillID = Bills.BillGuid INNER JOIN " +
                    "Store ON Bills.StID = Store.AccountID INNER JOIN " +
                    "PriceUnit1 ON BillEntery.UnitPrice = PriceUnit1.X INNER JOIN " +
                    "Items ON PriceUnit1.I = Items.AccountID) AS A " +
                    "WHERE      (Quantity <> 0) AND (EnterDate < " + (Frm.DataDateControl.DateValue + 1d).ToString() +
                    (SpFun.NoText(ForID) ? "" : (" AND BillGuid <> '" + SqlText(ForID) + "'")) +
                    ")) AS Ab " +
                    " GROUP BY " + CField.EnterDataCols.ExpireyDate + ", UnitFactor" +
                    ") AS A GROUP BY " + CField.EnterDataCols.ExpireyDate, DataAccessingType.Remote);
            // Each result row becomes one entry holding the given item name, the summed quantity A
            // and the raw expiry date value.
            while(TBR.Read())
            {
                Ret.Add(new StringDoubleObject(Im, TBR.GetDouble("A"), TBR[CField.EnterDataCols.ExpireyDate]));
            }
            return Ret;
        }
    }
}
