/*
 * Validates the report form's entry controls and turns its date, time and checked-source
 * selections into SQL WHERE fragments for report queries. Validation walks the control tree
 * recursively, and when a required value is empty it opens the enclosing panel and shows a tip.
 * The condition builders return plain strings, or an empty string when nothing applies, and
 * callers join them with GetCondition or the And-prefixed properties. Names of checked items in
 * ChkReportSources become quoted literals, with single quotes doubled by SqlText. For non-admin
 * groups, clauses comparing record security levels with the group's browse levels are added, read
 * either from DatabaseValues or from a lazily built local table.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;
using System.Data;
using Dalratra.Classes;
using FastReport;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Properties;

namespace Dalratra.Forms.Inherits {
    public partial class FinalReport : XtraForm {
        #region Data Ready
        /// <summary>
        /// Each View property reads and writes the Visible flag of one tab or button directly, with
        /// no other state.
        /// </summary>
        public bool ViewFieldsTab {
            get { return TbFields.Visible; }
            set { TbFields.Visible = value; }
        }

        public bool ViewConstsTab {
            get { return TbConsts.Visible; }
            set { TbConsts.Visible = value; }
        }

        public bool ViewMainConstsTab {
            get { return TabMain.Visible; }
            set { TabMain.Visible = value; }
        }

        public bool ViewRefreshButton {
            get { return BtLoad.Visible; }
            set { BtLoad.Visible = value; }
        }

        public BillMovementType ShowOnlyBills {
            get {
                return _billToShow;
            }
            set {
                _billToShow = value;
            }
        }

        /// <summary>
        /// Recursive required-value check: the two search control types decide for themselves and
        /// their children are not visited, while any other control passes only if all of its
        /// descendants pass, stopping at the first failure.
        /// </summary>
        bool ControlDataReady(Control Cr) {
            switch (Cr.GetType().Name) {
                case "EnterBySearch":
                    // Passes when the control is not marked as needed or already holds a non-empty
                    // Value; otherwise the user is shown where to enter it.
                    if (!((EnterBySearch)Cr).IsNeeded || ((EnterBySearch)Cr).Value.Length > 0 || !((EnterBySearch)Cr).IsNeeded)
                        return true;
                    else {
                        ShowNotEntred(Cr);
                        return false;
                    }
                case "XtrSearchData":
                    if (!((XtrSearchData)Cr).IsNeeded || ((XtrSearchData)Cr).Value.Length > 0 || !((XtrSearchData)Cr).IsNeeded)
                        return true;
                    else {
                        ShowNotEntred(Cr);
                        return false;
                    }

            }
            for (int cnt = 0; cnt < Cr.Controls.Count; cnt++) {
                if (!ControlDataReady(Cr.Controls[cnt]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Looks up to two parents above the control for the XtrAnderControl panel that holds it,
        /// and gives up quietly if none is found within that depth.
        /// </summary>
        internal void ShowNotEntred(Control Zc) {
            Control Zm = Zc.Parent;
            if (!(Zm is XtrAnderControl))
                Zm = Zm.Parent;
            if (!(Zm is XtrAnderControl))
                Zm = Zm.Parent;
            if (!(Zm is XtrAnderControl))
                return;
            var Zmm = (XtrAnderControl)Zm;
            Zmm.Expand = true;
            // Collapses every other panel in TbLst so the panel with the missing value is the only
            // one open.
            foreach (Control Zi in TbLst.Controls) {
                if (Zi.Name != Zmm.Name)
                    ((XtrAnderControl)Zi).Expand = false;
            }
            TabMain.Expand = true;
            ShowTip(Zc, Translator.Term("Enter value first"));
        }

        public void ShowTip(Control Cr, string Stmnt) {
            // The tip closes itself after 3000 milliseconds.
            Tlp.Show(Stmnt, Cr, 3000);
        }

        bool EntredDataComplated {
            get {
                // The && stops after the first failing container, so only one tip appears at a
                // time.
                bool Rslt = ControlDataReady(TbConsts) && ControlDataReady(TbMoreOptions);
                // A range check runs only when both dates are set; for example, from 45010 to
                // 45000 is rejected and the tip points at the To date.
                if (Rslt && EDFDate.DateValue > 0 && EDToDate.DateValue > 0 && EDFDate.DateValue > EDToDate.DateValue) {
                    TabMain.Expand = true;
                    ShowTip(EDToDate, Translator.Term("There was error"));
                    return false;
                }
                return Rslt;
            }
        }
        #endregion

        public void ClearExtraFields() {
            // Runs backwards so that RemoveAt does not shift items that have not been visited yet.
            for (int zi = ChkFields.Items.Count - 1; zi >= 0; zi--) {
                // Matches names that start with "xtradition" in any letter case, and also drops
                // the grid column with the same key when one exists.
                if (ChkFields.Items[zi].Name.ToLowerInvariant().StartsWith("xtradition")) {
                    if (eTv.Details.Cols.KeyExists(ChkFields.Items[zi].Name))
                        eTv.Details.Cols.RemoveAt(ChkFields.Items[zi].Name);
                    ChkFields.Items.RemoveAt(zi);
                }
            }
        }

        #region Properityies
        public bool ClearAllCols {
            get { return _clearAllCols; }
            set { _clearAllCols = value; }
        }

        public string DataSourceField {
            get { return _dataSourceField; }
            set { _dataSourceField = value; }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil.
        /// </summary>
        protected static string SqlText(object Vlue) {
            return Convert.ToString(Vlue).Replace("'", "''");
        }

        /// <summary>
        /// Joins one equality test per checked source with OR, and returns an empty string when
        /// nothing is checked.
        /// </summary>
        internal string GetSourceCondition(string Fld) {
            string Cnd = "";
            foreach (ListViewItem Zi in ChkReportSources.CheckedItems) {
                if (Cnd.Length > 0) Cnd += " OR ";
                Cnd += Fld + " = '" + SqlText(Zi.Name) + "'";
            }
            return Cnd;
        }

        /// <summary>
        /// Built once and cached: the current group's SmpBillGroups row, plus one row for each
        /// iresDocsStor ID with DepID set to "0" before it is copied in. Later level lookups query
        /// this local table instead of the database.
        /// </summary>
        TBReader LocalSourcesData {
            get {
                if (_localSourcesData == null) {
                    _localSourcesData = SpFun.GetTBReader("SELECT * FROM SmpBillGroups WHERE ID = '" + SqlText(Statics.CurrentGroup) + "'", DataAccessingType.toTable);
                    var Zn = _localSourcesData.GetTBReader("SELECT ID FROM iresDocsStor");
                    while (Zn.Read()) {
                        Zn["DepID"] = "0";
                        DataRow Zrw = _localSourcesData.NewRow();
                        Zn.CopyToRow(Zn.CurrentRow, Zrw);
                        _localSourcesData.Rows.Add(Zrw);
                    }
                }
                return _localSourcesData;
            }
        }

        internal string GetSourceCondition(string Fld, string Src) {
            return GetSourceCondition(Fld, Src, "ID");
        }

        internal string GetSourceCondition(string Fld, string Src, string SecField) {
            // Admin groups get only the plain source list without level limits.
            if (Statics.IsAdminGroup) return GetSourceCondition(Fld);
            var Cnd = "";
            foreach (ListViewItem Zi in ChkReportSources.CheckedItems) {
                if (Cnd.Length > 0) Cnd += " OR ";
                var ZBilli = SpFun.CInt(LocalSourcesData.GetData("SELECT * FROM SmpBillGroups WHERE ID = '" + SqlText(Zi.Name) + "'", "BillLevel"));
                var ZBondi = SpFun.CInt(LocalSourcesData.GetData("SELECT * FROM SmpBillGroups WHERE ID = '" + SqlText(Zi.Name) + "'", "BondLevel"));
                // Example: Fld "S.Src", Src "S", item "A", BillLevel 3, BondLevel 5 gives (S.Src =
                // 'A' AND ((S.StTp = 0 AND S.ID <= 3) OR (S.StTp = 1 AND S.ID <= 5))).
                Cnd += "(" + Fld + " = '" + SqlText(Zi.Name) + "' AND ((" + Src + ".StTp = 0 AND " + Src + "." + SecField + " <= " + ZBilli.ToString() + ") OR (" + Src + ".StTp = 1 AND " + Src + "." + SecField + " <= " + ZBondi.ToString() + ")))";
            }
            return Cnd;
        }

        internal string SourceCondition {
            get {
                string Cnd = "";
                foreach (ListViewItem Zi in ChkReportSources.CheckedItems) {
                    if (Cnd.Length > 0) Cnd += " OR ";
                    Cnd += _dataSourceField + " = '" + SqlText(Zi.Name) + "'";
                }
                return Cnd;
            }
        }

        internal string SourceConditionAllowNulls {
            get {
                // An admin with every source checked gets an empty string, so no source filter is
                // applied at all.
                if (Statics.IsAdminGroup && ChkReportSources.CheckedItems.Count == ChkReportSources.Items.Count) return "";
                string Cnd = "";
                foreach (ListViewItem Zi in ChkReportSources.CheckedItems) {
                    if (Cnd.Length > 0) Cnd += " OR ";
                    Cnd += _dataSourceField + " = '" + SqlText(Zi.Name) + "'";
                }
                return Cnd;
            }
        }

        public string DateField {
            get { return _dateField; }
            set { _dateField = value; }
        }

        /// <summary>
        /// Example: OldCnd "A=1" with AddCnd "B=2" gives "A=1 AND ( B=2 )"; an empty AddCnd returns
        /// OldCnd unchanged.
        /// </summary>
        public string GetCondition(string OldCnd, string AddCnd) {
            if (SpFun.NoText(AddCnd)) return OldCnd;
            if (SpFun.NoText(OldCnd)) return "( " + AddCnd + " )";
            return OldCnd + " AND ( " + AddCnd + " )";
        }
        internal string GetDateCondition(string DteField) {
            double FTime = 0;
            if (EtFromTime != null) FTime = EtFromTime.ValueNumber;
            // Keeps only the fractional part of the time value; for example, 1.25 becomes 0.25.
            if (FTime >= 1) FTime -= (int)FTime;
            double TTime = 0;
            if (EtToTime != null) TTime = EtToTime.ValueNumber;
            if (TTime >= 1) TTime -= (int)TTime;

            string Cnd = "";
            // Dates are numeric day values, and 0 means the date is not set, so that bound is left
            // out.
            if (EDFDate.DateValue > 0) Cnd = DteField + " >= " + EDFDate.DateValue.ToString();
            if (EDToDate.DateValue > 0) {
                if (Cnd.Length > 0)
                    Cnd = Cnd + " AND " + DteField + " <" + (TTime > 0 ? "=" : "") + (EDToDate.DateValue + (TTime > 0 ? TTime : 1)).ToString();
                else
                    Cnd = DteField + " <" + (TTime > 0 ? "=" : "") + (EDToDate.DateValue + (TTime > 0 ? TTime : 1)).ToString();
            }
            return Cnd;
        }

        /// <summary>
        /// Whole-day variant with explicit dates: the upper bound is always exclusive at the next
        /// day.
        /// </summary>
        internal string GetDateCondition(string DteField, double nFD, double nTD) {
            string Cnd = "";
            if (nFD > 0) Cnd = DteField + " >= " + nFD.ToString();
            if (nTD > 0) {
                if (Cnd.Length > 0)
                    Cnd = Cnd + " AND " + DteField + " <" + (nTD + 1).ToString();
                else
                    Cnd = DteField + " <" + (nTD + 1).ToString();
            }
            return Cnd;
        }

        /// <summary>
        /// Selects rows before the From date, or returns an empty string when no From date is set.
        /// </summary>
        internal string GetPreviousDateCondition(string DteField) {
            string Cnd = "";
            if (EDFDate.DateValue > 0) Cnd = DteField + " <" + EDFDate.DateValue.ToString();
            return Cnd;
        }

        public string DateCondition {
            get {
                double FTime = 0;
                if (EtFromTime != null) FTime = EtFromTime.ValueNumber;
                if (FTime >= 1) FTime -= (int)FTime;
                double TTime = 0;
                if (EtToTime != null) TTime = EtToTime.ValueNumber;
                if (TTime >= 1) TTime -= (int)TTime;

                string Cnd = "";
                if (EDFDate.DateValue > 0) Cnd = _dateField + " >= " + EDFDate.DateValue.ToString();
                if (EDToDate.DateValue > 0) {
                    if (Cnd.Length > 0)
                        Cnd = Cnd + " AND " + _dateField + " <" + (TTime > 0 ? "=" : "") + (EDToDate.DateValue + (TTime > 0 ? 0 : 1)).ToString();
                    else
                        Cnd = _dateField + " <" + (TTime > 0 ? "=" : "") + (EDToDate.DateValue + (TTime > 0 ? 0 : 1)).ToString();
                }
                return Cnd;
            }
        }
        public string AndDateCondition {
            get {
                string Cnd = DateCondition;
                // The leading " AND ( ... )" lets the result be appended straight after an
                // existing WHERE clause, and an empty condition stays empty.
                if (Cnd.Length > 0) Cnd = " AND ( " + Cnd + " )";
                return Cnd;
            }
        }
        public string DataSourceCondition {
            get {
                // Uses the configured source field with no explicit security or posted fields, so
                // SourceAthCndt falls back to the configured bill, bond and entry fields.
                return LocalSourceCondition(_dataSourceField);
            }
        }
        public string LoadDynamicBondsCondition(string SrcField) {
            string Cnd = "";
            foreach (ListViewItem Zi in ChkReportSources.CheckedItems) {
                if (Cnd.Length > 1) Cnd += " OR ";
                Cnd += SrcField + " = '" + SqlText(Zi.Name) + "'";
            }
            return Cnd;
        }

        public string LocalSourceCondition(string SrceField) {
            return LocalSourceCondition(SrceField, "", "");
        }

        /// <summary>
        /// Only checked items whose name is exactly 36 characters long take part; others are
        /// skipped without adding an OR.
        /// </summary>
        public string LocalSourceCondition(string SrceField, string SecurityFld, string SrcPstFld) {
            string Cnd = "";
            if (DatabaseValues.IsAdminGroup) {
                for (int Zi = 0; Zi < ChkReportSources.CheckedItems.Count; Zi++) {
                    if (ChkReportSources.CheckedItems[Zi].Name.Length == 36) {
                        if (Cnd.Length > 0) Cnd += " OR ";
                        Cnd += SrceField + " = '" + SqlText(ChkReportSources.CheckedItems[Zi].Name) + "'";
                    }
                }
                return Cnd;
            }
            for (int Zi = 0; Zi < ChkReportSources.CheckedItems.Count; Zi++) {
                if (ChkReportSources.CheckedItems[Zi].Name.Length == 36) {
                    if (Cnd.Length > 0) Cnd += " OR ";
                    // For non-admins, each source's equality is ANDed with its security clause
                    // when one exists.
                    string ZCnd = SourceAthCndt(ChkReportSources.CheckedItems[Zi].Name, SecurityFld, SrcPstFld);
                    if (ZCnd.Length > 0)
                        Cnd += SrceField + " = '" + SqlText(ChkReportSources.CheckedItems[Zi].Name) + "' AND ( " + ZCnd + " )";
                    else
                        Cnd += SrceField + " = '" + SqlText(ChkReportSources.CheckedItems[Zi].Name) + "'";
                }
            }
            return Cnd;
        }

        /// <summary>
        /// Builds an OR of up to three clauses for bills, bonds and entries. Each clause admits
        /// rows whose security field is empty, rows at or below IntKey when posted is 1, and rows
        /// at or below IntValue when posted is 0.
        /// </summary>
        private string SourceAthCndt(string SourceID, string SrcSecFld, string SrcPstFld) {
            string Cnd = "(";
            if (SrcSecFld.Length > 0) {
                string Fld = "";
                string Posted = "";

                // A non-empty SrcSecFld and SrcPstFld replace the configured field names in all
                // three clauses.
                Fld = SrcSecFld.Length > 0 ? SrcSecFld : _securityLevelFieldForBills;
                Posted = SrcPstFld.Length > 0 ? SrcPstFld : _postedFieldForBills;
                if (Fld.Length > 0) {
                    IntAndInt Cl = DatabaseValues.BrowseLevelForBill(SourceID);
                    Cnd += Fld + " = '' OR (" + Fld + " <= " + Cl.IntKey.ToString() + " AND " + Posted + " = 1) OR (" + Fld + " <= " + Cl.IntValue.ToString() + " AND " + Posted + " = 0)";
                }
                Fld = SrcSecFld.Length > 0 ? SrcSecFld : _securityLevelFieldForBonds;
                Posted = SrcPstFld.Length > 0 ? SrcPstFld : _postedFieldForBonds;
                // The bond clause is never added for StaticValues.ActionsSourceCode.
                if (Fld.Length > 0 && SourceID != StaticValues.ActionsSourceCode) {
                    IntAndInt Cl = DatabaseValues.BrowseLevelForBonds(SourceID);
                    if (Cnd.Length > 0) Cnd += " OR ";
                    Cnd += Fld + " = '' OR (" + Fld + " <= " + Cl.IntKey.ToString() + " AND " + Posted + " = 1) OR (" + Fld + " <= " + Cl.IntValue.ToString() + " AND " + Posted + " = 0)";
                }
                Fld = SrcSecFld.Length > 0 ? SrcSecFld : _securityLevelFieldForEntries;
                Posted = SrcPstFld.Length > 0 ? SrcPstFld : _postedFieldForEntries;
                if (_securityLevelFieldForEntries.Length > 0) {
                    // The entries clause takes its levels from BrowseLevelForBonds.
                    IntAndInt Cl = DatabaseValues.BrowseLevelForBonds(SourceID);
                    if (Cnd.Length > 0) Cnd += " OR ";
                    Cnd += Fld + " = '' OR (" + Fld + " <= " + Cl.IntKey.ToString() + " AND " + Posted + " = 1) OR (" + Fld + " <= " + Cl.IntValue.ToString() + " AND " + Posted + " = 0)";
                }
            } else {
                if (_securityLevelFieldForBills.Length > 0) {
                    IntAndInt Cl = DatabaseValues.BrowseLevelForBill(SourceID);
                    Cnd += _securityLevelFieldForBills + " = '' OR (" + _securityLevelFieldForBills + " <= " + Cl.IntKey.ToString() + " AND " + _postedFieldForBills + " = 1) OR (" + _securityLevelFieldForBills + " <= " + Cl.IntValue.ToString() + " AND " + _postedFieldForBills + " = 0)";
                }
                if (_securityLevelFieldForBonds.Length > 0 && SourceID != StaticValues.ActionsSourceCode) {
                    IntAndInt Cl = DatabaseValues.BrowseLevelForBonds(SourceID);
                    if (Cnd.Length > 1) Cnd += " OR ";
                    Cnd += _securityLevelFieldForBonds + " = '' OR (" + _securityLevelFieldForBonds + " <= " + Cl.IntKey.ToString() + " AND " + _postedFieldForBonds + " = 1) OR (" + _securityLevelFieldForBonds + " <= " + Cl.IntValue.ToString() + " AND " + _postedFieldForBonds + " = 0)";
                }
                if (_securityLevelFieldForEntries.Length > 0) {
                    IntAndInt Cl = DatabaseValues.BrowseLevelForBonds(SourceID);
                    if (Cnd.Length > 1) Cnd += " OR ";
                    Cnd += _securityLevelFieldForEntries + " = '' OR (" + _securityLevelFieldForEntries + " <= " + Cl.IntKey.ToString() + " AND " + _postedFieldForEntries + " = 1) OR (" + _securityLevelFieldForEntries + " <= " + Cl.IntValue.ToString() + " AND " + _postedFieldForEntries + " = 0)";
                }
            }
            Cnd += " )";
            // If no clause was added, the text is "( )", which is 3 characters long, so an empty
            // string is returned instead.
            if (Cnd.Length > 3)
                return Cnd;
            else return "";
        }

        public string AndDataSourceCondition {
            get {
                string Cnd = DataSourceCondition;
                if (Cnd.Length > 0) Cnd = " AND ( " + Cnd + " )";
                return Cnd;
            }
        }
        #endregion

        public string NumberToShow(double Nmb) {
            // Formats with the database-wide number format string.
            return Nmb.ToString(DatabaseProperties.ValuesFormat);
        }
        public double NumberValue(object Nmb) {
            if (SpFun.NoText(Nmb)) return 0;
            return Convert.ToDouble(Nmb);
        }
        public double NumberValue(string Curr, double RtValue, double Vlue) {
            // Amounts already in the selected currency are returned as they are; other amounts
            // divide RtValue by the rate in NmbRate, so RtValue 100 at rate 4 gives 25.
            if (Curr == SrhCurrency.Value)
                return Vlue;
            return RtValue / NmbRate.Value;
        }
    }
}
