/*
 * Locks or unlocks the balance cells of the grid's current row according to that row's currency.
 * The constructor registers default-value rules for the Balance, AgainstBal and AcurBal columns
 * and hooks the grid's current-cell event. Each time the current cell moves, the handler compares
 * the row's Currency with the database default currency, or with the owning form's card currency
 * when _forceExactCardCurrency is set, and sets ReadOnly on those cells.
 */
using System;
using EvteRio.Windows.iGridLib;

using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.Accounting
{
    public class EntryGridDeaultValueLocker
    {
        private Dalratra.Controls.ControlDefaultValueCollection Cls = null;
        private XtrEnterDataGrid Tv = null;
        private int LstRw = 0;
        private DataForm _frm = null;

        /// <summary>
        /// Read on every cell change, so changing it affects only rows visited afterwards.
        /// </summary>
        public bool _forceExactCardCurrency = false;

        public EntryGridDeaultValueLocker(XtrEnterDataGrid nTv)
        {
            Tv = nTv;

            Cls = new Controls.ControlDefaultValueCollection();
            Dalratra.Controls.ControlDefaultValue cdv = Cls.AddLocMethod(Tv, "Cards");
            cdv.AddRule("Balance", "SetBalCurrency");
            cdv.AddRule("AgainstBal", "SetAgaBalCurrency");
            cdv.AddRule("AcurBal", "SetAcurBalCurrency");

            Tv.CurCellChanged += Tv_CurCellChanged;
        }

        private DataForm MyFrm
        {
            get
            {
                // The hosting form is looked up lazily and cached; if the grid is not on a
                // DataForm the field stays null and the lookup repeats on each access.
                if (_frm == null)
                {
                    var form = Tv.FindForm();
                    if (form is DataForm) _frm = (DataForm)form;
                }
                return _frm;
            }
        }

        private string FormCurrency
        {
            get
            {
                // Empty text when no DataForm hosts the grid.
                if (MyFrm == null) return "";
                return MyFrm.CardCurrency.Value;
            }
        }

        private void Tv_CurCellChanged(object sender, EventArgs e)
        {
            if (Tv.CurCell == null) return;

            // The row's Currency text is lowercased before the default-currency test, and the
            // form's card currency is read only when _forceExactCardCurrency is true, because &&
            // short-circuits.
            if (SpFun.CString(Tv["Currency", Tv.CurCell.RowIndex]).ToLowerInvariant() == DatabaseProperties.DefaultCurrency
                ||
                ( _forceExactCardCurrency && SpFun.IsEqualString(Tv["Currency", Tv.CurCell.RowIndex], FormCurrency) )
                )
            {
                // Balance is set with no column check, while AgainstBal and AcurBal are touched
                // only when those columns exist.
                Tv.Cells[Tv.CurCell.RowIndex, "Balance"].ReadOnly = iGBool.False;
                if (Tv.Cols.KeyExists("AgainstBal")) Tv.Cells[Tv.CurCell.RowIndex, "AgainstBal"].ReadOnly = iGBool.False;
                if (Tv.Cols.KeyExists("AcurBal")) Tv.Cells[Tv.CurCell.RowIndex, "AcurBal"].ReadOnly = iGBool.False;
            }
            else
            {
                Tv.Cells[Tv.CurCell.RowIndex, "Balance"].ReadOnly = iGBool.True;
                if (Tv.Cols.KeyExists("AgainstBal")) Tv.Cells[Tv.CurCell.RowIndex, "AgainstBal"].ReadOnly = iGBool.True;
                if (Tv.Cols.KeyExists("AcurBal")) Tv.Cells[Tv.CurCell.RowIndex, "AcurBal"].ReadOnly = iGBool.True;
            }
        }
    }
}
