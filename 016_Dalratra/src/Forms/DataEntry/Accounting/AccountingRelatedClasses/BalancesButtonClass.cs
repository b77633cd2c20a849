/*
 * Keeps the Balance table rows linked to the form's current record, matched on the MainField
 * column against Frm.CurrentGuide. Clicking the button opens a grid dialog filled with the
 * record's stored rows. Accepted rows are held in memory and written only after the form reports a
 * successful insert or update. At that point all of the record's Balance rows are deleted and the
 * held rows are reinserted. Loading or creating a record discards held rows, and the form's
 * pre-delete event removes the record's rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.ElnoRa;

namespace Dalratra.Forms.DataEntry.Accounting.AccountingRelatedClasses
{
    public class BalancesButtonClass
    {
        private XtrButton Btn;
        private DataForm Frm;

        /// <summary>
        /// Balance column that ties rows to the record; its entry is removed from MainFieldsList so
        /// it is neither shown nor written twice.
        /// </summary>
        private string MainField;

        private List<TowStringTowInt> _mainFieldsList;
        /// <summary>
        /// Rows accepted in the dialog and not yet saved; null means there is nothing to save.
        /// </summary>
        private yDataTable CurrentData;

        public BalancesButtonClass(DataForm _frm, XtrButton _btn, string _mainFld)
        {
            Btn = null;
            MainField = "";
            Frm = null;
            _mainFieldsList = null;
            CurrentData = null;

            Frm = _frm;
            Btn = _btn;
            MainField = _mainFld;

            Btn.Click += new EventHandler(Btn_Click);
            Frm.DataRecordLoaded += new EventHandler(Frm_DataRecordLoaded);
            Frm.DataRecordNew += new EventHandler(Frm_DataRecordNew);
            Frm.DataUpdateSuccessfully += new EventHandler(Frm_DataUpdateSuccessfully);
            Frm.DataInsertedSuccessfully += new EventHandler(Frm_DataInsertedSuccessfully);
            Frm.DataDeletedSuccessfully += new EventHandler(Frm_DataDeletedSuccessfully);
            Frm.DataWillBeDeleted += new EventHandler(Frm_DataWillBeDeleted);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b; null stays null.
        /// </summary>
        private static string SqlText(string Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }

        void Frm_DataWillBeDeleted(object sender, EventArgs e)
        {
            DeleteData();
        }

        /// <summary>
        /// Used both before the form deletes a record and at the start of every save.
        /// </summary>
        private void DeleteData()
        {
            DataFunctions.ExcuteThis("DELETE FROM Balance WHERE " + MainField + "='" + SqlText(Frm.CurrentGuide) + "'");
        }

        void Frm_DataDeletedSuccessfully(object sender, EventArgs e)
        {

        }

        void Frm_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            SaveData();
        }

        void Frm_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            SaveData();
        }

        private void SaveData()
        {
            // With no accepted dialog data, the stored rows are left untouched.
            if (CurrentData == null) return;
            // Replacing the whole set means rows removed in the grid also disappear from the
            // table.
            DeleteData();
            string FromGuide = Frm.CurrentGuide;

            string FlsStrs = "";
            string VlsStrs = "";

            foreach (yDataRow Rw in CurrentData.Rows)
            {
                FlsStrs = "";
                VlsStrs = "";
                // Rows whose five amounts are all zero or less are skipped, so clearing a row's
                // amounts drops it on save.
                if (SpFun.CNumber(Rw["Credit"]) > 0 || SpFun.CNumber(Rw["Debit"]) > 0 ||
                    SpFun.CNumber(Rw["CreditCounter"]) > 0 || SpFun.CNumber(Rw["DebitCounter"]) > 0 ||
                    SpFun.CNumber(Rw["BalanseValue"]) > 0)
                {
                    // Only positive amounts and non-empty lookup fields are listed. Example:
                    // Credit 50, Debit 0, CurrencyID X gives columns MainField,Credit,CurrencyID
                    // and values 'guid',50,'X'.
                    FlsStrs = MainField;
                    VlsStrs = "'" + SqlText(Frm.CurrentGuide) + "'";

                    if (SpFun.CNumber(Rw["Credit"]) > 0)
                    {
                        FlsStrs += ",Credit";
                        VlsStrs += "," + SpFun.CNumber(Rw["Credit"]).ToString("");
                    }
                    if (SpFun.CNumber(Rw["Debit"]) > 0)
                    {
                        FlsStrs += ",Debit";
                        VlsStrs += "," + SpFun.CNumber(Rw["Debit"]).ToString("");
                    }
                    if (SpFun.CNumber(Rw["CreditCounter"]) > 0)
                    {
                        FlsStrs += ",CreditCounter";
                        VlsStrs += "," + SpFun.CNumber(Rw["CreditCounter"]).ToString("");
                    }
                    if (SpFun.CNumber(Rw["DebitCounter"]) > 0)
                    {
                        FlsStrs += ",DebitCounter";
                        VlsStrs += "," + SpFun.CNumber(Rw["DebitCounter"]).ToString("");
                    }
                    if (SpFun.CNumber(Rw["BalanseValue"]) > 0)
                    {
                        FlsStrs += ",BalanseValue";
                        VlsStrs += "," + SpFun.CNumber(Rw["BalanseValue"]).ToString("");
                    }
                    foreach (TowStringTowInt TinTs in MainFieldsList)
                    {
                        if (!SpFun.NoText(Rw[TinTs.Text1]))
                        {
                            FlsStrs += "," + TinTs.Text1;
                            VlsStrs += ",'" + SqlText(SpFun.CString(Rw[TinTs.Text1])) + "'";
                        }
                    }
                    SpFun.InsertValues(167, FlsStrs, VlsStrs);
                }
            }
        }

        /// <summary>
        /// Hides the button for a new record; a later insert saves nothing because CurrentData is
        /// null.
        /// </summary>
        void Frm_DataRecordNew(object sender, EventArgs e)
        {
            CurrentData = null;
            Btn.Visible = false;
        }

        /// <summary>
        /// Dropping held rows here keeps data accepted for one record from being saved against
        /// another.
        /// </summary>
        void Frm_DataRecordLoaded(object sender, EventArgs e)
        {
            CurrentData = null;
            Btn.Visible = true;
        }

        private yDataTable GetOldData()
        {
            // Without a record key no query runs, and the dialog receives null.
            if (SpFun.NoText(Frm.CurrentGuide)) return null;

            return new yDataTable(SpFun.GetTable("SELECT Balance.* FROM Balance WHERE " + MainField + "='" + SqlText(Frm.CurrentGuide) + "'",
                DataAccessingType.Guid));
        }

        /// <summary>
        /// Built once on first use: the lookup columns shown in the dialog and copied on save. Int1
        /// is cast to ICardType and Text2 is passed to AddSearchCol. The first entry whose Text1
        /// matches MainField under IsEqualString is removed; e.g. MainField AccountID leaves eight
        /// entries.
        /// </summary>
        private List<TowStringTowInt> MainFieldsList
        {
            get
            {
                if (_mainFieldsList == null)
                {
                    _mainFieldsList = new List<TowStringTowInt>();

                    _mainFieldsList.Add(new TowStringTowInt(9, 0, "AccountID", "AnotherAccounts"));
                    _mainFieldsList.Add(new TowStringTowInt(2, 0, "CurrencyID", "Accounting.CurrencyID"));
                    _mainFieldsList.Add(new TowStringTowInt(4, 0, "ExchangeType", "Accounting.ExchangeType"));
                    _mainFieldsList.Add(new TowStringTowInt(3, 0, "Period", "StartDate"));

                    _mainFieldsList.Add(new TowStringTowInt(21, 0, "ColId0", "112,0"));
                    _mainFieldsList.Add(new TowStringTowInt(21, 0, "ColId1", "113,0"));
                    _mainFieldsList.Add(new TowStringTowInt(21, 0, "ColId2", "114,0"));
                    _mainFieldsList.Add(new TowStringTowInt(21, 0, "ColId3", "115,0"));
                    _mainFieldsList.Add(new TowStringTowInt(21, 0, "ColId4", "116,0"));

                    for (int i = 0; i < _mainFieldsList.Count; i++)
                    {
                        if (SpFun.IsEqualString(_mainFieldsList[i].Text1, MainField))
                        {
                            _mainFieldsList.RemoveAt(i);
                            break;
                        }
                    }
                }
                return _mainFieldsList;
            }
        }

        void Btn_Click(object sender, EventArgs e)
        {
            // The grid has four amount columns plus one search column per MainFieldsList entry, in
            // list order.
            Controls.ElnoRa.SpDetailsColCollection Cols = new SpDetailsColCollection();

            Cols.AddNumber("Credit", "Credit", false, "", "", DatabaseProperties.ValuesFormat);
            Cols.AddNumber("Debit", "Debit", false, "", "", DatabaseProperties.ValuesFormat);
            Cols.AddNumber("CreditCounter", "OpponentCredit", false, "", "", DatabaseProperties.ValuesFormat);
            Cols.AddNumber("DebitCounter", "OpponentDebit", false, "", "", DatabaseProperties.ValuesFormat);
            foreach (TowStringTowInt TinTs in MainFieldsList)
            {
                Cols.AddSearchCol(TinTs.Text1, TinTs.Text2, false, (ICardType)TinTs.Int1);
            }
            // The dialog starts from the record's stored rows. CurrentData is replaced only when
            // the dialog is accepted, so cancelling keeps rows accepted earlier.
            DataBoxResault Resualt = SpFun.EnterData(GetOldData(), Cols, "BalanceExtra", false, 780, 500);
            if (Resualt.Accepted)
                CurrentData = Resualt.Data;
        }
    }
}
