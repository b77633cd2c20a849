/*
 * Lists the stored reconciliation entries of one account and lets the user add new entries from a
 * per-currency balance comparison, or delete existing ones. ShowMe must run before the form is
 * used: it builds the columns of both grids, reads the display formats, fills the account, caption
 * and date, and wires the events. When the form loads, and again whenever the account changes,
 * RefreshBalance fills the balance grid bTv and LoadTvData reloads the main grid Tv. Adding
 * inserts one record per chosen currency from bTv, using the raw numbers kept in its cells, then
 * reloads Tv.
 */
namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    #region Using...

    #region .NET Basic
    using System;
    using System.Windows.Forms;
    #endregion

    #region Other
    using Dalratra.Classes;
    using Dalratra.Controls.EnterDataXtra;
    using EvteRio.Windows.iGridLib;
    #endregion

    #endregion

    #region FrmReconciliation
    public partial class FrmReconciliation : Dalratra.Controls.Forms.XtrForm
    {
        #region Form variables
        /// <summary>
        /// Read from DatabaseProperties in ShowMe and used for every date and amount shown in both
        /// grids.
        /// </summary>
        private string DateFrmt = "" , ValFrmt = "";
        /// <summary>
        /// CrrID holds the currency passed to ShowMe; unless SaveAllCurrencies is set, BtAdd_Click
        /// saves only the balance row whose key equals it.
        /// </summary>
        private string _Cpt = "" , CrrID ; 
        private bool SaveAllCurrencies = false ;
        #endregion

        #region Main Functions

        #region ShowMe ...
        /// <summary>
        /// Uses the translated default caption, today's date and an empty currency id, so every
        /// currency is saved.
        /// </summary>
        public void ShowMe(ICardType Tp , string AcID)
        {
            ShowMe(Tp , AcID , Translator.Term("کدگذاری خودکار سند اصلاحی") , DateTime.Now.Date , false , "") ;
        }

        /// <summary>
        /// Same default caption and date as above, but the caller picks the currency handling.
        /// </summary>
        public void ShowMe(ICardType Tp , string AcID , bool _saveAllCurrencies , string _currencyID)
        {
            ShowMe(Tp , AcID , Translator.Term("کدگذاری خودکار سند اصلاحی") , DateTime.Now.Date , _saveAllCurrencies, _currencyID) ;
        }

        /// <summary>
        /// Each call adds grid columns and attaches event handlers again, so it is meant to run
        /// once per form instance.
        /// </summary>
        public void ShowMe(ICardType Tp , string AcID , string Cpt , DateTime Tm , bool _saveAllCurrencies , string _currencyID )
        {
            CrrID = _currencyID;
            // An empty currency id forces saving all currencies; for example, ShowMe(Tp, AcID)
            // passes "" and every balance row gets inserted.
            SaveAllCurrencies = SpFun.NoText(CrrID) || _saveAllCurrencies;


            #region Create Tv
            Tv.Cols.Add("kcx" , Translator.Term("کدگذاری") , 150);
            Tv.Cols.Add("cur" , Translator.Term("کد ارز") , 150);
            Tv.Cols.Add("dt" , Translator.Term("تاریخ") , 100);
            Tv.Cols.Add("dt1" , Translator.Term("قبلی") , 150);
            Tv.Cols.Add("dt2" , Translator.Term("جدید") , 150);
            Tv.Cols.Add("not" , Translator.Term("توضیحات") , 200);
            #endregion
            
            DateFrmt = DatabaseProperties.DateFormat;
            ValFrmt = DatabaseProperties.ValuesFormat;

            #region Propertirs
            switch (Tp)
            {
                case ICardType.NormalAccounts: SrhCrd.Word = "چکها";
                    break;
            }
            // A main account is not put into the search box, which leaves it empty so
            // RefreshBalance shows an error instead of loading balances.
            if (!DatabaseValues.IsMainAccount(AcID))
                SrhCrd.Value = AcID;
            TxCap.Text = Cpt;
            eDt.Value = Tm;

            #endregion

            // Wired before the final ShowMe call, so the first load of the form runs
            // RefreshBalance and LoadTvData.
            FormLoaded += FrmReconciliation_FormLoaded;
            Tv.CurCellChanged += Tv_CurCellChanged;

            bTv.Cols.Add("kcx", Translator.Term("کدگذاری"), 150);
            bTv.Cols.Add("dt1", Translator.Term("مبلغ فعلی"), 150);
            bTv.Cols.Add("dt2", Translator.Term("مبلغ جدید"), 150);
            
            SrhCrd.ValueChanged += SrhCrd_ValueChanged;

            ShowMe();
            
        }

        void Tv_CurCellChanged(object sender, EventArgs e)
        {
            // Delete acts on the current cell's row, so the button is enabled only while a current
            // cell exists.
            BtDelete.Enabled = (Tv.CurCell != null);
        }
        #endregion

        #region Refreshers ...
        void FrmReconciliation_FormLoaded(object sender, EventArgs e)
        {
            RefreshBalance();
            LoadTvData();
        }

        /// <summary>
        /// Rebuilds Tv from the Doc_RecTable records whose SaveInField column matches the account,
        /// newest ID first, then groups them by date.
        /// </summary>
        private void LoadTvData()
        {
            Tv.GroupObject.Clear();
            Tv.Rows.Clear() ;
            // Values shorter than five characters leave the grid empty without running a query.
            if (SrhCrd.Value.Length < 5) return;
            var sql = "SELECT * FROM Doc_RecTable WHERE " + SrhCrd.SaveInField + "= '" + SrhCrd.Value.Replace("'", "''") + "' ORDER BY ID DESC";
            TBReader Rdr = SpFun.GetTBReader(sql) ;
            // Rows are sized up front so each record is written at the reader's current index.
            Tv.Rows.Count = Rdr.Rows.Count;
            while (Rdr.Read())
            {
                // The row key is the record ID, which BtDelete_Click uses to delete the record.
                Tv.Rows[Rdr.CurrentRowIndex].Key = Rdr["ID"].ToString();
                Tv.Cells[Rdr.CurrentRowIndex, "kcx"].Value = Rdr["Cap"];
                Tv.Cells[Rdr.CurrentRowIndex, "cur"].Value = Rdr["cur"];
                Tv.Cells[Rdr.CurrentRowIndex, "dt"].Value = SpFun.CDate(Rdr["dt"]).ToString(DateFrmt);
                Tv.Cells[Rdr.CurrentRowIndex, "dt1"].Value = SpFun.CNumber(Rdr["dt1"]).ToString(ValFrmt);
                Tv.Cells[Rdr.CurrentRowIndex, "dt2"].Value = SpFun.CNumber(Rdr["dt2"]).ToString(ValFrmt);
                Tv.Cells[Rdr.CurrentRowIndex, "not"].Value = Rdr["not"];
            }
            Tv.GroupObject.Add("dt");
            Tv.Group();
            // After a reload no row is chosen yet, so Delete starts disabled until CurCellChanged
            // fires.
            BtDelete.Enabled = false;
        }

        #region RefreshBalance
        /// <summary>
        /// Checks account and date first, marking the failing control, and otherwise fills bTv with
        /// one row per currency returned by AccountCurrenciesBalance, keyed by its IDs column.
        /// </summary>
        private void RefreshBalance()
        {
            if (SpFun.NoText(SrhCrd.Value))
            {
                this.ShowError(SrhCrd);
            }
            else if (SpFun.NoNumber(eDt.DateValue))
            {
                this.ShowError(eDt);
            }
            else
            {
                var sql = @"SELECT ID, Cap FROM Acc_Currencies WHERE TrnsCurncy=1 AND Dt" + (eDt.DateValue + 1)
                          + " AND ( EXISTS (SELECT Doc_Acc.* FROM Doc_Acc WHERE (Doc_Acc.cur = Acc_Currencies.ID) AND "
                          + SrhCrd.Value + ")) "
                          + " AND ID NOT IN (SELECT IDs from Acc_Currencies WHERE CurrencyType = 3) ORDER BY Acc_Currencies.Priority";
                TBReader Rdr = DatabaseValues.AccountCurrenciesBalance(SrhCrd.Value, 0, eDt.DateValue, false);
                double b = 0;
                bTv.Rows.Clear();
                while (Rdr.Read())
                {
                    iGRow gRow = bTv.Rows.Add();
                    gRow.Key = SpFun.CString(Rdr["IDs"]);
                    gRow.Cells["kcx"].Value = SpFun.CString(Rdr["Cap"]);
                    // The current amount is the account balance in that currency at its rate up to
                    // the date; the new amount is dt minus cr from the reader, e.g. dt 500 and cr
                    // 200 give 300.
                    b = DatabaseValues.AccountBalance(SrhCrd.Value, SpFun.CString(Rdr["IDs"]),
                                            DatabaseValues.CurrencyRate(SpFun.CString(Rdr["IDs"])), 0, eDt.DateValue,
                                            false);
                    gRow.Cells["dt1"].Value = b.ToString(ValFrmt);
                    // AuxValue keeps the unformatted number, which BtAdd_Click saves instead of
                    // the display text.
                    gRow.Cells["dt1"].AuxValue = b;
                    b = (SpFun.CNumber(Rdr["dt"]) - SpFun.CNumber(Rdr["cr"]));
                    gRow.Cells["dt2"].Value = b.ToString(ValFrmt);
                    gRow.Cells["dt2"].AuxValue = b;
                }


            }
        }
        #endregion
        #endregion

        #region Buttons opration ...
        private void BtGetBalance_Click(object sender, EventArgs e)
        {
            RefreshBalance();

        }

        private void BtAdd_Click(object sender, EventArgs e)
        {
            // With no balance rows, for example before a valid account is chosen, there is nothing
            // to insert.
            if (bTv.Rows.Count < 1)
            {
                SpFun.MsgBox("اصلاحیه ای وجود ندارد");
                return;
            }
            if (SpFun.NoText(SrhCrd.Value))
            {
                this.ShowError(SrhCrd);
            }
            else if (SpFun.NoNumber(eDt.DateValue))
            {
                this.ShowError(eDt);
            }
            else
            {
                foreach (iGRow item in bTv.Rows)
                {
                    // Without SaveAllCurrencies only the row whose key matches CrrID is inserted,
                    // so a currency absent from bTv inserts nothing.
                    if ((SaveAllCurrencies) || SpFun.IsEqualString(CrrID, item.Key))
                    {

                        // Single quotes in text values are doubled before insertion, and an empty
                        // note is stored as NULL.
                        SpFun.InsertValues(87, "cur," + SrhCrd.SaveInField + ",Cap,dt,dt1,dt2,not", "'" + SpFun.CString(item.Key) + "'" + ","
                                                               + "'" + SrhCrd.Value.Replace("'", "''") + "','"
                                                               + TxCap.Text.Replace("'", "''") + "',"
                                                               + eDt.DateValue + ","
                                                               + SpFun.CString(item.Cells["dt1"].AuxValue) + ","
                                                               + SpFun.CString(item.Cells["dt2"].AuxValue)
                                                               + (SpFun.NoText(TxNote.Text) ? ",NULL" : (",'" + TxNote.Text.Replace("'", "''") + "'")), true);

                    }
                }
                LoadTvData();
            }
        }

        private void BtDelete_Click(object sender, EventArgs e)
        {
            // The record is deleted only after the user confirms; the list is reloaded in every
            // case.
            if (Tv.CurCell != null)
            {
                if (SpFun.BooleanMessege("آیا مطمئن به حذفش هستید "))
                {
                    DataFunctions.ExcuteThis("delete from Doc_RecTable where ID = " + SpFun.CString(Tv.CurCell.RowKey));
                }
            }
            LoadTvData();
        }
        #endregion

        /// <summary>
        /// A new account changes both the balances and the stored entries, so both grids are
        /// refreshed.
        /// </summary>
        void SrhCrd_ValueChanged(object sender, EventArgs e)
        {
            RefreshBalance();
            LoadTvData();
        }
        #endregion

        #region End of ...
        /// <summary>
        /// Only builds the controls and sets button images; grid columns and data come from ShowMe.
        /// </summary>
        public FrmReconciliation()
        {
            

            InitializeComponent();
            BtDelete.DefaultSmallImage = Classes.ProgramResource.BtCancel;
            BtAdd.DefaultSmallImage = Classes.ProgramResource.BtSave2;


        }
        #endregion
    }
    #endregion
}
