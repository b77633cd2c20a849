/*
 * Enforces account credit limits when a data-entry form saves, by hooking the form's before-insert
 * and before-update events and cancelling the save when a limit is broken. The header account
 * (with the net total times the rate) is checked first. If that passes, each row of an optionally
 * registered grid is checked in turn. Each check reads the account's limit columns, adds the
 * amount to the current balance and compares the result against those limits. Users who pass the
 * "[SuperPower]" permission checks may override some denials. A separate handler fills the header
 * account from a category lookup when the linked search control changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.DataEntry.Warehouses;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;

namespace Dalratra.Controls
{
    public class CreditAccountLoc
    {

        /// <summary>
        /// Optional extra rule set; it is created in the constructor only when the SerialTable flag
        /// is set, and it is consulted after the account limits.
        /// </summary>
        public spDetailsCreditRules DetailsCreditRules = null;

        private XtrSearchData Cr;
        private XtrSearchData SrhCurrency = null;
        private XtrSearchData ACr;
        private XtrSearchData SrhCost;
        private XtrSearchData SrhProject;
        private XtrSearchData SrhBranch;
        private DataForm Frm;
        private XtrDataNumber NmbNetTotal;
        private XtrDataNumber NmbRate;

        private string FieldCost = "";
        private string FieldProject = "";
        private string FieldBranch = "";

        private string FieldCat1 = "";
        private string FieldCat2 = "";
        private string FieldCat3 = "";
        private string FieldCat4 = "";
        private string FieldCat5 = "";

        private bool IsOutput = false;
        /// <summary>
        /// Multiplier applied to the header amount (NetTotal * Rate * SideEmp), so a caller can
        /// flip the header's sign.
        /// </summary>
        public int SideEmp = 1;
        /// <summary>
        /// When true, the side of the entry is taken from the amount's sign (negative means output)
        /// instead of IsOutput; the save handlers clear it only for the header check.
        /// </summary>
        private bool ManualSetSide = true;

        public bool UseCustomBalances = false;

        // grid related properties

        private string FldAc = "";
        private string FldDebit = "";
        private string FldCredit = "";
        private string FldRate = "";
        private string FldCurrency = "";
        /// <summary>
        /// Grid registered by AddDataGridToRules; while it is null, only the header account is
        /// checked.
        /// </summary>
        private XtrEnterDataGrid Tv = null;

        /// <summary>
        /// Returns false when no details rule set exists, so a missing rule set never blocks a
        /// save.
        /// </summary>
        private bool DenyDetailsChanges(bool IsUpdate)
        {
            if (DetailsCreditRules == null) return false; else return DetailsCreditRules.DenyChanges(IsUpdate);
        }

        /// <summary>
        /// Only a FrmBill exposes a payment method; any other form reports 0, which skips the
        /// note-paper limit check.
        /// </summary>
        private int PayMethod
        {
            get
            {
                if (Frm is FrmBill)
                    return ((FrmBill)Frm).CmbPayMethod.Number;
                return 0;
            }
        }

        /// <summary>
        /// All search controls and number fields are stored for later use in the save events; Frm
        /// must not be null because its events are subscribed here, while Cr and the
        /// cost/project/branch controls may be null.
        /// </summary>
        public CreditAccountLoc(XtrSearchData InCr, XtrSearchData SrhCrr, XtrSearchData AcCr, DataForm InFrm, XtrDataNumber CrNetTotal, XtrDataNumber CrRate, bool OutputBill, XtrSearchData _srhCost, XtrSearchData _srhProject, XtrSearchData _srhBranch)
        {
            SrhCost = _srhCost;
            SrhProject = _srhProject;
            SrhBranch = _srhBranch;
            // Reads the SerialTable row with code 1816154; a value above zero switches balance
            // lookups to the SndHead-based custom filter.
            UseCustomBalances = SpFun.GetNumber("select SerialNumber from SerialTable where Code=1816154", DataAccessingType.Standard) > 0;
            IsOutput = OutputBill;
            NmbRate = CrRate;
            SrhCurrency = SrhCrr;
            NmbNetTotal = CrNetTotal;
            Cr = InCr;
            ACr = AcCr;
            Frm = InFrm;
            if (Cr != null)
                Cr.ValueChanged += Cr_ValueChanged;
            Frm.BeforeDataInsert += Frm_BeforeDataInsert;
            Frm.BeforeDataUpdate += Frm_BeforeDataUpdate;

            // The same flag also decides whether the details rule set exists.
            if (SpFun.GetNumber("select SerialNumber from SerialTable where Code=1816154", DataAccessingType.Standard) > 0)
                DetailsCreditRules = new spDetailsCreditRules(this);


        }
        // this function basicaly if there is data grid added to rules so we can check on all entries
        public void AddDataGridToRules(XtrEnterDataGrid _tv, string _fldAc, string _fldDebit, string _fldCredit, string _fldCurrency, string _fldRate)
        {
            // Grid columns with these fixed names become matching fields; a missing column leaves
            // its field name empty, so that dimension falls back to the header control in
            // GetMatchingValues.
            if (_tv.Cols.KeyExists("Cost"))
                FieldCost = "Cost";

            if (_tv.Cols.KeyExists("Project"))
                FieldProject = "Project";

            if (_tv.Cols.KeyExists("Branch"))
                FieldBranch = "Branch";



            if (_tv.Cols.KeyExists("Cat1"))
                FieldCat1 = "Cat1";

            if (_tv.Cols.KeyExists("Cat2"))
                FieldCat2 = "Cat2";

            if (_tv.Cols.KeyExists("Cat3"))
                FieldCat3 = "Cat3";

            if (_tv.Cols.KeyExists("Cat4"))
                FieldCat4 = "Cat4";

            if (_tv.Cols.KeyExists("Cat5"))
                FieldCat5 = "Cat5";

            // Must be called before the first save check, because MatchingFields caches FldAc and
            // the Field* names the first time it is read.
            FldAc = _fldAc;
            FldDebit = _fldDebit;
            FldCredit = _fldCredit;
            FldRate = _fldRate;
            FldCurrency = _fldCurrency;

            Tv = _tv;

        }

        private bool AccountDenyChanges(bool IsUpdate)
        {
            // Checks the header account with the amount NetTotal * Rate * SideEmp, e.g. 100 * 3.75
            // * 1 = 375, and uses header-only values (row -1); with no account control, the
            // details rules are not consulted either.
            if (ACr == null) return false; else
                return AccountDenyChanges(IsUpdate, ACr.Value, NmbNetTotal.Value * NmbRate.Value * SideEmp, SrhCurrency.Value, NmbRate.Value, GetMatchingValues(-1));
        }

        private List<Strings4AndControl> _matchingFields = null;
        /// <summary>
        /// Pairs each grid column name (Text1) with a database field name (Text2) and the header
        /// control that supplies the fallback value; the five category fields have no header
        /// control.
        /// </summary>
        private List<Strings4AndControl> MatchingFields
        {
            get
            {
                // Built once and reused; later changes to the grid field names are not picked up.
                if (_matchingFields == null)
                {
                    _matchingFields = new List<Strings4AndControl>();
                    _matchingFields.Add(new Strings4AndControl(FldAc, "AcID", "", "", ACr));
                    _matchingFields.Add(new Strings4AndControl(FieldCost, "CostID", "", "", SrhCost));
                    _matchingFields.Add(new Strings4AndControl(FieldProject, "PCosID", "", "", SrhProject));
                    _matchingFields.Add(new Strings4AndControl(FieldBranch, "BraID", "", "", SrhBranch));
                    _matchingFields.Add(new Strings4AndControl(FieldCat1, "CategoryID1", "", "", null));
                    _matchingFields.Add(new Strings4AndControl(FieldCat2, "CategoryID2", "", "", null));
                    _matchingFields.Add(new Strings4AndControl(FieldCat3, "CategoryID3", "", "", null));
                    _matchingFields.Add(new Strings4AndControl(FieldCat4, "CategoryID4", "", "", null));
                    _matchingFields.Add(new Strings4AndControl(FieldCat5, "CategoryID5", "", "", null));
                }
                return _matchingFields;
            }
        }

        /// <summary>
        /// Returns a fresh list with the resolved value in Text3 for each matching field; a row
        /// index of -1 means header only.
        /// </summary>
        private List<Strings4AndControl> GetMatchingValues(int _rw)
        {
            List<Strings4AndControl> _lst = new List<Strings4AndControl>();
            string tmp = "";
            foreach (Strings4AndControl row in MatchingFields)
            {
                tmp = "";
                // For a grid row, the cell value is used when the field maps to a grid column.
                if (_rw >= 0)
                {
                    if (!row.Text1.NoText())
                        tmp = Tv[row.Text1, _rw].CString();
                }

                // An empty cell, or a header request, falls back to the header search control,
                // provided it has a value; category fields therefore stay empty for the header.
                if (tmp.NoText())
                {
                    if (row.Control1 is XtrSearchData)
                    {
                        XtrSearchData _srh = (XtrSearchData)row.Control1;
                        if (!_srh.IsEmpty)
                            tmp = _srh.Value;
                    }
                }
                _lst.Add(new Strings4AndControl(row.Text1, row.Text2, tmp, "", row.Control1));
            }
            return _lst;
        }

        /// <summary>
        /// Gets the balance used for the limit checks: if the reader has a non-empty value in any
        /// recognised dimension column, an expression is built and evaluated through
        /// dbo.AccountBalance; otherwise the plain account balance is used, or 0 for an empty
        /// account.
        /// </summary>
        private double GetBalance(TBReader Rd, string AcID)
        {
            string Balance = "0";
            string Fld = "";
            bool IsCustomBalanceSet = false;

            // Looks only at columns whose value in the current reader row is non-empty; each
            // recognised one sets Fld to an escaped equality filter on the S alias.
            foreach (DataColumn Field in Rd.Columns)
            {
                if (!Rd[Field.ColumnName].NoText())
                {
                    switch (Field.ColumnName.ToLowerInvariant())
                    {
                        case "pcosid":
                            IsCustomBalanceSet = true;
                            Fld = " and S.PCosID = '" + Rd.GetString(Field.ColumnName).Replace("'", "''") + "'";
                            break;
                        case "custid":
                            IsCustomBalanceSet = true;
                            Fld = " and S.PurID = '" + Rd.GetString(Field.ColumnName).Replace("'", "''") + "'";
                            break;
                        case "empid":
                            IsCustomBalanceSet = true;
                            Fld = " and S.EmpID = '" + Rd.GetString(Field.ColumnName).Replace("'", "''") + "'";
                            break;
                        case "costid":
                            IsCustomBalanceSet = true;
                            Fld = " and S.CostID = '" + Rd.GetString(Field.ColumnName).Replace("'", "''") + "'";
                            break;
                        case "categoryid1":
                            IsCustomBalanceSet = true;
                            Fld = " and S.CategoryID1 = '" + Rd.GetString(Field.ColumnName).Replace("'", "''") + "'";
                            break;
                        case "categoryid2":
                            IsCustomBalanceSet = true;
                            Fld = " and S.CategoryID2 = '" + Rd.GetString(Field.ColumnName).Replace("'", "''") + "'";
                            break;
                        case "categoryid3":
                            IsCustomBalanceSet = true;
                            Fld = " and S.CategoryID3 = '" + Rd.GetString(Field.ColumnName).Replace("'", "''") + "'";
                            break;
                        case "categoryid4":
                            IsCustomBalanceSet = true;
                            Fld = " and S.CategoryID4 = '" + Rd.GetString(Field.ColumnName).Replace("'", "''") + "'";
                            break;
                        case "categoryid5":
                            IsCustomBalanceSet = true;
                            Fld = " and S.CategoryID5 = '" + Rd.GetString(Field.ColumnName).Replace("'", "''") + "'";
                            break;
                    }

                if (!Fld.NoText())
                    {
                        if (!Balance.NoText()) Balance += " + ";
                        Balance += Fld;
                    }
                }
            }
            // Set only when at least one recognised column carried a value.
            if (IsCustomBalanceSet)
            {
                Balance = "select dbo.AccountBalance(" + Balance;
                return SpFun.GetNumber(Balance, DataAccessingType.Standard);
            }
            else
                if (!AcID.NoText())
                return DatabaseValues.AccountBalance(AcID, false);
                else return 0;
        }

        /// <summary>
        /// Replaces "#Name" tokens in the SndHead query with the matching values (quoted, or null
        /// when empty) and returns the reader, which may hold no rows.
        /// </summary>
        private TBReader GetCustomFilterData(List<Strings4AndControl> _lst)
        {
            string _q = "select top 1 AcID from SndHead where SndID=0";

            // The same nine database field names as in MatchingFields, so each resolved value can
            // replace its own token.
            foreach (string _st in new string[] { "AcID", "CostID", "PCosID", "BraID", "CategoryID1", "CategoryID2", "CategoryID3", "CategoryID4", "CategoryID5" })
                _q = ReplaceParam(_q, _st, _lst);


            TBReader R = SpFun.GetTBReader(_q, DataAccessingType.Direct);
            return R;
        }

        /// <summary>
        /// Looks up the first list entry whose field name (Text2) matches, ignoring case.
        /// </summary>
        private string ReplaceParam(string Qr, string iFd, List<Strings4AndControl> _lst)
        {
            string _FldName = iFd.ToLowerInvariant();
            string _temp = "";
            foreach (Strings4AndControl _str in _lst)
            {
                // Text2 is the field name here
                if (_str.Text2.ToLowerInvariant() == _FldName)
                {
                    // Text 3 is the value here
                    _temp = _str.Text3;
                    break;
                }
            }

            // An empty value becomes the SQL literal null; any other value is quoted with its
            // single quotes doubled.
            if (_temp.NoText())
                _temp = "null";
            else
                _temp = "'" + _temp.Replace("'", "''") + "'";

            Qr = StatementsTools.Replace(Qr, "#" + iFd, _temp);

            return Qr;
        }


        private SpBoolean _isBond = SpBoolean.NotSet;
        /// <summary>
        /// Caches in a tri-state whether the form is a bond form, which decides whether the bond
        /// total or the bill total is subtracted on update.
        /// </summary>
        private bool FormIsBond
        {
            get
            {
                if (_isBond == SpBoolean.NotSet)
                {
                    if (Frm is Dalratra.Forms.DataEntry.EntryBond || Frm is FrmBond)
                        _isBond = SpBoolean.True;
                    else
                        _isBond = SpBoolean.False;
                }
                return _isBond == SpBoolean.True;
            }
        }


        /// <summary>
        /// Returns true to deny. When several limits apply, the first failing check shows a message
        /// and decides the result. If every check passes, or the account row cannot be read, the
        /// details rules decide.
        /// </summary>
        private bool AccountDenyChanges(bool IsUpdate, string Ac, double Nmb, string CurID, double Rte, List<Strings4AndControl> _lst)
        {



            double OriNmb = Nmb;
            // An empty account is never checked and never reaches the details rules.
            if (Ac.NoText()) return false;

            TBReader Rd = null;

            // With custom balances enabled, the SndHead filter is tried first; an empty result
            // falls back to the active Account row.
            if (UseCustomBalances && _lst != null && _lst.Count > 0)
            {
                Rd = GetCustomFilterData(_lst);
            }

            // An inactive or unknown account gives no row, so Read fails and only the details
            // rules are applied.
            if (Rd == null || Rd.Count == 0)
                Rd = SpFun.GetTBReader("select Dep,Banc,High,Low,HighDid,LowDid,LockAc,ForeignAc from Account where AcID='" + Ac.Replace("'", "''") + "' and Active=1", DataAccessingType.Standard);

            if (Rd.Read())
            {

                bool _OutputBill = IsOutput;
                // For grid rows the side comes from the sign, e.g. a row with credit 200 and no
                // debit gives Nmb -200, which is treated as output.
                if (ManualSetSide) _OutputBill = Nmb < 0;

                // Nmb becomes the projected balance. On update, the record's saved total is
                // removed first so it is not counted twice, e.g. balance 800 including an old
                // total of 200, new amount 300: 800 - 200 + 300 = 900. On insert, 800 + 300 =
                // 1100.
                double _Balance = GetBalance(Rd, Ac);

                if (IsUpdate)
                    Nmb = (_Balance - (FormIsBond ? DatabaseValues.BondTotal(Frm.CurrentGuide, CurID, Rte, "") : DatabaseValues.BillTotal(Frm.CurrentGuide, CurID, Rte, ""))) + OriNmb;
                else
                    Nmb = _Balance + OriNmb;

                // First check: a positive projection above Low, or otherwise a negative projection
                // whose size exceeds HighDid, e.g. Low 1000 and projection 1100 gives a denial.
                bool DenyState = false;
                bool SignIsReversed = false;
                // Deny Low or different Signals
                if (Nmb > 0 && Rd.GetDouble("Low") > 0)
                    DenyState = Nmb > Rd.GetDouble("Low");
                else
                    if (Rd.GetDouble("HighDid") > 0)
                {
                    DenyState = (Nmb * -1) > Rd.GetDouble("HighDid");
                    SignIsReversed = true;
                }

                // Which message and override apply depends on whether the failing limit's side
                // (HighDid is treated as the reversed side) matches the entry's side.
                if (DenyState)
                {
                    if (SignIsReversed == _OutputBill)
                    {
                        "حساب يخالف تاريخ القيد لسلفية مسموحة".MsgBox();
                        // If the override check passes, the save continues to the remaining checks
                        // instead of returning.
                        if (!DatabaseValues.OperationIsAllowedAllow("[SuperPower]", false))
                            return true;
                    }
                    else
                    {
                        "حساب يتجاوز الحد المسموح لسلفيته".MsgBox();
                        // Returns immediately, denying unless the current user holds the operation
                        // permission.
                        return !DatabaseProperties.CurrentUser.AllowOperation("[SuperPower]");
                    }
                }

                // Deny Debit or different Signals
                DenyState = false;
                // Second check: a non-positive projection whose size is below High, or else a
                // non-negative projection below LowDid.
                if (Rd.GetDouble("High") > 0)
                {
                    if (Nmb <= 0)
                        DenyState = (Nmb * -1) < Rd.GetDouble("High");
                }

                if (!DenyState)
                    if (Rd.GetDouble("LowDid") > 0)
                    {
                        if (Nmb >= 0)
                            DenyState = Nmb < Rd.GetDouble("LowDid");
                    }


                if (DenyState)
                {
                    // For input entries without an override, the denial stands only when the
                    // balance and the new amount point the same way (both non-negative with a
                    // positive amount, or both non-positive with a negative one); otherwise
                    // checking continues.
                    if (_OutputBill == false)
                    {
                        "حساب يخالف تاريخ القيد لمدينة مسموحة ".MsgBox();
                        if (!DatabaseValues.OperationIsAllowedAllow("[SuperPower]", false))
                {
                            if ((_Balance >= 0 && OriNmb > 0) || (_Balance <= 0 && OriNmb < 0))
                                return true;
                        }
                    }
                    else
                    {
                        "حساب يتجاوز الحد المسموح لسلفيته".MsgBox();
                        return !DatabaseProperties.CurrentUser.AllowOperation("[SuperPower]");
                    }
                }

                // Deny Name Payment
                if (PayMethod > 2)
                {
                    // Third check, only for bills with payment method above 2: the projection is
                    // combined with the account's note-paper balance, e.g. output with Nmb 500 and
                    // note balance -300 gives 500 + 300 = 800, which is denied when LockAc is 700.
                    DenyState = false;
                    double _AccountNotePaperBalance = DatabaseValues.AccountNotePaperBalance(Ac);
                    if (_OutputBill && Rd.GetDouble("LockAc") > 0)
                        DenyState = ((Nmb) + (_AccountNotePaperBalance * -1)) > Rd.GetDouble("LockAc");
                    else
                        if (!_OutputBill && Rd.GetDouble("ForeignAc") > 0)
                        DenyState = ((Nmb * -1) + _AccountNotePaperBalance) > Rd.GetDouble("ForeignAc");

                    // This denial shows a message and always returns true; there is no override
                    // path.
                    if (DenyState)
                    {
                        "حساب يتجاوز الحد المسموح لأوراق القبض/الدفع".MsgBox();
                        return true;
                    }
                }

            }
            // Reached when no account limit denied the save, or when no account row was read.
            return DenyDetailsChanges(IsUpdate);
        }

        /// <summary>
        /// Runs the header check with the side fixed by IsOutput, then restores sign-based sides
        /// before the grid rows are checked; each step runs only if nothing cancelled the save yet.
        /// </summary>
        void Frm_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
            ManualSetSide = false;
            if (!e.Cancel) e.Cancel = AccountDenyChanges(true);
            ManualSetSide = true;
            if (!e.Cancel) e.Cancel = DenyFromOtherControls(true);
        }

        void Frm_BeforeDataInsert(object sender, CancelEventArgs e)
        {
            ManualSetSide = false;
            if (!e.Cancel) e.Cancel = AccountDenyChanges(false);
            ManualSetSide = true;
            if (!e.Cancel) e.Cancel = DenyFromOtherControls(false);
        }

        /// <summary>
        /// Checks each grid row that has an account and stops at the first denial; rows without an
        /// account are skipped.
        /// </summary>
        private bool DenyFromOtherControls(bool IsUpdate)
        {
            if (Tv == null) return false; else
            {
                string Ac = "";
                string Currency = "";
                double Nmb = 0;
                double RteA = 0;
                // An empty debit or credit field name means that column is ignored, so Nmb is
                // debit minus credit, using whichever columns exist.
                bool IsDebit = !FldDebit.NoText();
                bool IsCredit = !FldCredit.NoText();
                for (int i = 0; i < Tv.Rows.Count; i++)
                {
                    Nmb = 0;
                    Ac = Tv[FldAc, i].CString();
                    if (!Ac.NoText())
                    {
                        if (IsDebit) Nmb += Tv[FldDebit, i].CNumber();
                        if (IsCredit) Nmb -= Tv[FldCredit, i].CNumber();
                        // An empty or non-numeric rate cell falls back to the header rate, and an
                        // empty currency cell falls back to the header currency.
                        RteA = Tv[FldRate, i].IsNoNumber(NmbRate.Value);
                        Currency = Tv[FldCurrency, i].CString().IsEmpty(SrhCurrency.Value);

                        // Each row's dimensions are resolved from its own cells first, falling
                        // back to the header controls.
                        if (AccountDenyChanges(IsUpdate, Ac, Nmb, Currency, RteA, GetMatchingValues(i))) return true;

                    }
                }
                // Consulted after all rows pass, and also when the grid has no rows.
                return DenyDetailsChanges(IsUpdate);
            }
        }

        /// <summary>
        /// Ignored while the form is loading a record or preparing a new one, so only user edits
        /// fill the account.
        /// </summary>
        void Cr_ValueChanged(object sender, EventArgs e)
        {
            if (Frm.InShowData || Frm.InSetNewRecord) return;
            if (!Cr.Value.NoText())
            {
                string CrAcc = "select Codes from Categories where NatCostID ='" + Cr.Value.Replace("'", "''") + "'";
                CrAcc = CrAcc.GetString(DataAccessingType.Cached);
                // Looks up Codes by NatCostID through cached access; a result of five characters
                // or fewer leaves the account unchanged.
                if (CrAcc.Length > 5)
                    ACr.Value = CrAcc;
            }


        }

    }

    /// <summary>
    /// A list of Strings4AndInt2 entries with a barcode length, a date format and an optional
    /// second list named AfterLoad; this class contains no logic.
    /// </summary>
    public class CustomBarcodeFinder : List<Strings4AndInt2>
    {
        public int BarcodeLength = 0;
        public string DateFormat = "";
        public List<Strings4AndInt2> AfterLoad = null;
    }
}
