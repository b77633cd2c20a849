/*
 * Adds a footer row to an iGrid whose cells show, per column, a count, first, last, sum, max, min
 * or average of the visible data rows, or a fixed text. A second class reads receivable/payable
 * records by SQL and inserts them as green conformity rows into a report grid. The footer is
 * recognised only as the last row tagged "Totals", and every aggregate loop stops one row short of
 * the end to leave it out. Each column's choice lives in a ColTotalsInfo object in the column Tag,
 * created when the footer dropdowns are built and updated when the user commits an edit in the
 * footer. AccountConformities loads its records once in its constructor, in date order, and
 * AddConformity then takes them from the front as later dates are reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Controls.ViewData;
using ObdavoReportView = Dalratra.Controls.ViewData.ObdavoReportView;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;
namespace Dalratra.Forms.Reports
{
    public class GridTotalsClass
    {
        /// <summary>
        /// Grid that carries both the data rows and the totals row; it is set once in the
        /// constructor.
        /// </summary>
        iGrid Tv;
        /// <summary>
        /// When false, rows whose tree button is in the Discollapsed state are left out of every
        /// aggregate; when true, every visible row counts.
        /// </summary>
        public bool CalculateGoupRow;
        bool _lbls;
        /// <summary>
        /// Setting this rebuilds all footer cells at once, so the "Sum: "-style prefixes from
        /// GetStartText appear or vanish right away.
        /// </summary>
        public bool ShowLabels 
        {
            get { return _lbls; }
            set {
                _lbls = value;
                ReloadTotals();
            }
        }
        /// <summary>
        /// Reads false when no totals row exists. Setting true creates the row on first use and
        /// then refills every cell; setting false only hides it, so the row and its column settings
        /// are kept.
        /// </summary>
        public bool Visible
        {
            get { if (TotalsRow == null) return false; else return TotalsRow.Visible; }
            set {
                if (value)
                {
                    if (TotalsRow != null) TotalsRow.Visible = true;
                    else AddTotals();
                    ReloadTotals();
                }
                else
                {
                    if (TotalsRow != null) TotalsRow.Visible = false;
                }
            }
        }
        public void ReloadTotals()
        {
            
            // Goes column by column; columns whose Tag is not a ColTotalsInfo are skipped inside
            // the per-column overload.
            for (int i = 0; i < Tv.Cols.Count; i++) ReloadTotals(i);
        }
        public void ReloadTotals(int Col)
        {
            if (!(Tv.Cols[Col].Tag is ColTotalsInfo)) return;
            ColTotalsInfo Nfo = (ColTotalsInfo)Tv.Cols[Col].Tag;
            // Codes match the dropdown items from GetCombo: -2 fixed text, -1 empty, 0 count, 1
            // first, 2 last, 3 sum, 4 max, 5 min, 6 average.
            int Tp = Nfo.SelectedType;
            switch (Tp)
            {
                case -2:
                    TotalsRow.Cells[Col].Value = Nfo.Text;
                    break;
                case -1:
                    TotalsRow.Cells[Col].Value = null;
                    break;
                case 0:
                    // Count checks numbers only when the column was typed as Number; otherwise any
                    // non-empty cell is counted.
                    TotalsRow.Cells[Col].Value = GetStartText(Tp) + GetFunctionCount(Col, Nfo.ValueType == ValueType.Number).ToString(DatabaseProperties.ValuesFormat);
                    break;
                case 1:
                    // Row 0 is the first data row. With only the totals row present (Count == 1)
                    // the cell keeps its old value.
                    if (Tv.Rows.Count > 1) TotalsRow.Cells[Col].Value = GetStartText(Tp) + Tv.Cells[0, Col].Text;
                    break;
                case 2:
                    // Count - 2 is the row just above the totals row, that is the last data row.
                    if (Tv.Rows.Count > 1) TotalsRow.Cells[Col].Value = GetStartText(Tp) + Tv.Cells[Tv.Rows.Count - 2, Col].Text;
                    break;
                case 3:
                    TotalsRow.Cells[Col].Value = GetStartText(Tp) + GetFunctionSum(Col).ToString(DatabaseProperties.ValuesFormat);
                    break;
                case 4:
                    TotalsRow.Cells[Col].Value = GetStartText(Tp) + GetFunctionMax(Col).ToString(DatabaseProperties.ValuesFormat);
                    break;
                case 5:
                    TotalsRow.Cells[Col].Value = GetStartText(Tp) + GetFunctionMin(Col).ToString(DatabaseProperties.ValuesFormat);
                    break;
                case 6:
                    TotalsRow.Cells[Col].Value = GetStartText(Tp) + GetFunctionAverage(Col).ToString(DatabaseProperties.ValuesFormat);
                    break;
            }
        }
        private string GetStartText(int Tp)
        {
            // Without labels every function shows only the bare value; with labels, code 3 and a
            // sum of 12 gives "Sum: 12" formatted by DatabaseProperties.ValuesFormat.
            if (!_lbls) return ""; else
            switch (Tp)
            {
                case 0:
                    return ProgramLanguage.Term("Cnt") + ": ";
                case 1:
                    return ProgramLanguage.Term("Frst") + ": ";
                case 2:
                    return ProgramLanguage.Term("Lst") + ": ";
                case 3:
                    return ProgramLanguage.Term("Sum") + ": ";
                case 4:
                    return ProgramLanguage.Term("Max") + ": ";
                case 5:
                    return ProgramLanguage.Term("Min") + ": ";
                case 6:
                    return ProgramLanguage.Term("Avrg") + ": ";
            }
            return "";
        }
        private double GetFunctionAverage(int Col)
        {
            // Passes the sum and the count of numeric cells to SpFun.Ratio, so cells that are not
            // numbers do not enlarge the divisor.
            return SpFun.Ratio(GetFunctionSum(Col), GetFunctionCount(Col, true));
        }
        private int GetFunctionCount(int Col,bool AsNumber)
        {
            // R excludes the last row, which is expected to be the totals row.
            int R = Tv.Rows.Count - 1;
            int Out = 0;
            for (int i = 0; i < R; i++)
            {
                if (Tv.Rows[i].Visible && (CalculateGoupRow || Tv.Rows[i].TreeButton!=iGTreeButtonState.Discollapsed))
                {
                    if (AsNumber)
                    {
                        if (!SpFun.NoNumber(Tv.Cells[i, Col].Value)) Out++;
                    }
                    else if (!SpFun.NoText(Tv.Cells[i, Col].Value)) Out++;
                }
            }
            return Out;
        }
        private double GetFunctionSum(int Col)
        {
            int R = Tv.Rows.Count - 1;
            double Out = 0;
            try
            {
                for (int i = 0; i < R; i++)
                {
                    if (Tv.Rows[i].Visible && (CalculateGoupRow || Tv.Rows[i].TreeButton != iGTreeButtonState.Discollapsed))
                    {
                        // A numeric AuxValue wins over the displayed Value; failing both numeric
                        // checks, the Value goes through EnCoding.Val instead.
                        if (Tv.Cells[i, Col].AuxValue != null && SpFun.IsNumber(Tv.Cells[i, Col].AuxValue)) Out += Convert.ToDouble(Tv.Cells[i, Col].AuxValue);
                        else if (Tv.Cells[i, Col].Value != null && SpFun.IsNumber(Tv.Cells[i, Col].Value)) Out += Convert.ToDouble(Tv.Cells[i, Col].Value);
                        else Out += EnCoding.Val(Tv.Cells[i, Col].Value);
                    }
                }
            }
            catch { }
            return Out;
        }
        private double GetFunctionMax(int Col)
        {
            int R = Tv.Rows.Count - 1;
            // FirstValue makes the first qualifying row set Out even when it is negative; with no
            // qualifying rows the result stays 0.
            Boolean FirstValue = true;
            double Out = 0;
            double Val = 0;
            try
            {
                for (int i = 0; i < R; i++)
                {
                    if (Tv.Rows[i].Visible && (CalculateGoupRow || Tv.Rows[i].TreeButton != iGTreeButtonState.Discollapsed))
                    {
                        Val = EnCoding.Val(Tv.Cells[i, Col].Value);
                        if (Val > Out || FirstValue)
                        {
                            FirstValue = false;
                            Out = Val;
                        }
                    }
                }
            }
            catch { }
            return Out;
        }
        private double GetFunctionMin(int Col)
        {
            int R = Tv.Rows.Count - 1;
            Boolean FirstValue = true;
            double Val = 0;
            double Out = 0;
            try
            {
                for (int i = 0; i < R; i++)
                {
                    if (Tv.Rows[i].Visible && (CalculateGoupRow || Tv.Rows[i].TreeButton != iGTreeButtonState.Discollapsed))
                    {
                        Val = EnCoding.Val(Tv.Cells[i, Col].Value); 
                        // Unlike Max, values that SpFun.NoNumber rejects are skipped, so the
                        // minimum comes only from rows passing that check.
                        if (!SpFun.NoNumber(Val) && (Val < Out | FirstValue))
                        {
                            FirstValue = false;
                            Out = Val;
                        }
                    }
                }
            }
            catch { }
            return Out;
        }
        private void AddTotals()
        {
            // The grid is made editable so the footer dropdowns can be used; each existing data
            // row is explicitly set not read-only first.
            Tv.ReadOnly = false;
            for (int i = 0; i < Tv.Rows.Count; i++) Tv.Rows[i].CellStyle.ReadOnly = iGBool.False;
            iGRow r = Tv.Rows.Add();
            // This tag is how TotalsRow and IsTotalRow find the footer again.
            r.Tag = "Totals";
            r.CellStyle.ReadOnly = iGBool.True;
            r.CellStyle.Font = new Font(Tv.Font.Name, 10);
            r.CellStyle.BackColor = ProgramProperties.StyleFormColor;
            for (int i = 0; i < Tv.Cols.Count; i++)
            {
                // Building each dropdown also gives the column its ColTotalsInfo Tag if it had
                // none.
                r.Cells[i].DropDownControl = GetCombo(Tv.Cols[i]) ; 
            }
            
            r.CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            // The footer is excluded from sorting so it stays the last row, which every aggregate
            // loop relies on.
            r.Sortable = false;
        }
        private iGDropDownList GetCombo(iGCol Cx)
        {
            iGDropDownList Out = new iGDropDownList();
            // Item values are the function codes that ReloadTotals switches on; the displayed text
            // comes from ProgramLanguage.
            Out.Items.Add(new iGDropDownListItem(-1, ProgramLanguage.Term("None")));
            Out.Items.Add(new iGDropDownListItem(0, ProgramLanguage.Term("Cnt")));
            Out.Items.Add(new iGDropDownListItem(1, ProgramLanguage.Term("Frst")));
            Out.Items.Add(new iGDropDownListItem(2, ProgramLanguage.Term("Lst")));
            ValueType Vt = ValueType.Text;
            // A column with an empty Tag gets a new ColTotalsInfo whose value type is guessed from
            // the column key; Tags of other kinds are left alone.
            if (SpFun.NoText(Cx.Tag)) Cx.Tag = new ColTotalsInfo(GetTypeByName(SpFun.CString(Cx.Key)));
            else if (Cx.Tag is ColTotalsInfo) Vt = ((ColTotalsInfo)Cx.Tag).ValueType;
            Out.Items.Add(new iGDropDownListItem(3, ProgramLanguage.Term("Sum")));
            Out.Items.Add(new iGDropDownListItem(4, ProgramLanguage.Term("Max")));
            Out.Items.Add(new iGDropDownListItem(5, ProgramLanguage.Term("Min")));
            Out.Items.Add(new iGDropDownListItem(6, ProgramLanguage.Term("Avrg")));
            return Out;
        }
        /// <summary>
        /// Guesses a column's value type from substrings of its lowercased name, checked in order,
        /// so the first match wins.
        /// </summary>
        private ValueType GetTypeByName(string Cnm)
        {
            Cnm = Cnm.ToLowerInvariant();
            // While the grid has at most one row the type is left NotSet.
            if (Tv.Rows.Count <= 1) return ValueType.NotSet;
            // "date" is tested before the numeric words, so a key like "debitdate" becomes Date.
            if (Cnm.IndexOf("date")>-1) return ValueType.Date;
            if (Cnm.IndexOf("deb")>-1) return ValueType.Number;
            if (Cnm.IndexOf("debet") > -1) return ValueType.Number;
            if (Cnm.IndexOf("credit") > -1) return ValueType.Number;
            if (Cnm.IndexOf("cred") > -1) return ValueType.Number;
            if (Cnm.IndexOf("db") > -1) return ValueType.Number;
            if (Cnm.IndexOf("cd") > -1) return ValueType.Number;
            if (Cnm.IndexOf("paid") > -1) return ValueType.Number;
            if (Cnm.IndexOf("amount") > -1) return ValueType.Number;
            if (Cnm.IndexOf("amunt") > -1) return ValueType.Number;
            if (Cnm.IndexOf("total") > -1) return ValueType.Number;
            if (Cnm.IndexOf("balance") > -1) return ValueType.Number;
            if (Cnm.IndexOf("sum") > -1) return ValueType.Number;
            if (Cnm.IndexOf("price") > -1) return ValueType.Number;
            if (Cnm.IndexOf("prc") > -1) return ValueType.Number;
            if (Cnm.IndexOf("qty") > -1) return ValueType.Number;
            if (Cnm.IndexOf("quantity") > -1) return ValueType.Number;
            if (Cnm.IndexOf("qnt") > -1) return ValueType.Number;
            // Any key ending in "r", such as "order", is taken as numeric; a key like
            // "description" matches none of the tests and falls through to Text.
            if (Cnm.EndsWith("r")) return ValueType.Number;
            if (Cnm.IndexOf("percent") > -1) return ValueType.Number;
            if (Cnm.IndexOf("prcnt") > -1) return ValueType.Number;
            return ValueType.Text;
        }
        /// <summary>
        /// Returns the last row only if its Tag reads "Totals"; an empty grid or any other last row
        /// gives null.
        /// </summary>
        iGRow TotalsRow 
        {
            get { 
                    if (Tv.Rows.Count == 0) return null; else if (SpFun.CString(Tv.Rows[Tv.Rows.Count - 1].Tag) == "Totals") return Tv.Rows[Tv.Rows.Count - 1]; else return null; 
                }
        }
        public GridTotalsClass(iGrid Grd){
            Tv = Grd;
            CalculateGoupRow = true;
            _lbls = false;
            // Edits committed in the footer are caught here to change a column's function.
            Tv.AfterCommitEdit += Tv_AfterCommitEdit;
        }

        void Tv_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            if (IsTotalRow(e.RowIndex))
            {
                // A column without ColTotalsInfo gets a fresh one typed from its key.
                ColTotalsInfo Nfo = (Tv.Cols[e.ColIndex].Tag is ColTotalsInfo) ? (ColTotalsInfo)Tv.Cols[e.ColIndex].Tag : new ColTotalsInfo(GetTypeByName(SpFun.CString(Tv.Cols[e.ColIndex].Key)));
                Nfo.SelectedType = SelectedType(e.ColIndex);
                // For a function code, the cell's value and AuxValue are cleared so ReloadTotals
                // writes the computed result; otherwise the typed text is kept as the column's
                // fixed label.
                if (Nfo.SelectedType > -2){ Tv.Cells[e.RowIndex, e.ColIndex].AuxValue = Tv.Cells[e.RowIndex, e.ColIndex].Value = null;}
                else Nfo.Text = Tv.Cells[e.RowIndex, e.ColIndex].Text;
                // Tags of any other type are not overwritten, so in that case the new settings are
                // not stored on the column.
                if (Tv.Cols[e.ColIndex].Tag == null || Tv.Cols[e.ColIndex].Tag is ColTotalsInfo) Tv.Cols[e.ColIndex].Tag = Nfo;
                Tv.CancelEditCurCell();
                ReloadTotals(e.ColIndex);
            }
        }
        private int SelectedType(int Cll)
        {
            iGRow t = TotalsRow;
            // A cell value made only of digits is read as a function code; any other value is
            // treated as free text, code -2.
            if (IsValue(Cll)) return SpFun.CInt(t.Cells[Cll].Value); else return -2;
        }
        private Boolean IsValue(int Cll)
        {
            string Vl = SpFun.CString(TotalsRow.Cells[Cll].Value);
            // Each character is checked and the first one that is not a digit returns false.
            foreach (char tx in Vl)
            {
                switch (tx)
                {
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        break;
                    default:
                        return false;

                }
            }
            return true;
        }
        private Boolean IsTotalRow(int Rw)
        {
            // The row's Tag is read as a string, so only a row tagged exactly "Totals" matches.
            return ((SpFun.CString(Tv.Rows[Rw].Tag) == "Totals"));
        }
    }
    public class AccountConformities
    {
        /// <summary>
        /// Pending records, oldest first; AddConformity removes each one as it is written to the
        /// grid.
        /// </summary>
        public List<ConformityData> Items;
        /// <summary>
        /// Date of the record at the front of Items, used to decide when it is due.
        /// </summary>
        DateTime CurDate;
        /// <summary>
        /// True while Items still holds records to insert.
        /// </summary>
        bool CanLoad;
        ObdavoReportView.ReportGrid Tv;
        string Frmt;
        string DateFrmt;
        /// <summary>
        /// Default column keys below are used by AddConformity through SetValue and may be replaced
        /// by the caller before rows are added.
        /// </summary>
        public List<TowStringsValue> ExtraValuesToLoad;
        public string DebitField;
        public string DebitRateField;
        public string CreditField;
        public string CreditRateField;
        public string[] DescriptionField;
        public string DateField;
        public string CurrencyField;
        public AccountConformities(string ForAc, string Crr, double FDate, double TDate, ObdavoReportView.ReportGrid eTvD)
        {
            ExtraValuesToLoad = new List<TowStringsValue>();
            CanLoad = false;
            DebitField = "Debet";
            DebitRateField = "DebitRate";
            CreditField = "Credit";
            CreditRateField = "CreditRate";
            DescriptionField = new string[] { "FollowDescription", "Partner", "FollowLocation", "Objct"};
            DateField = "Date";
            CurrencyField = "Currency";
          
            Frmt = "";
            DateFrmt = "";
            // With no account, nothing is loaded: Tv stays unset, CanLoad stays false, and
            // AddConformity does nothing.
            if (SpFun.NoText(ForAc)) return;
            Tv = eTvD;
            
            // An empty currency means all currencies are read and each record's amount column is
            // used; otherwise records are limited to that currency and totalvalue is used.
            bool onDetails = SpFun.NoText(Crr);
            Frmt = DatabaseProperties.ValuesFormat;
            DateFrmt = DatabaseProperties.DateFormat;
            // If the value from SpFun.CInt lies above the original, one is taken off; a converted
            // 45001 for 45000.7 gives a bound of 45000.
            FDate = (SpFun.CInt(FDate) > FDate) ? (SpFun.CInt(FDate)-1) : SpFun.CInt(FDate);
            TDate = (SpFun.CInt(TDate) > TDate) ? (SpFun.CInt(TDate) - 1) : SpFun.CInt(TDate);
            // Date limits are added only for positive bounds, so zero leaves that side open;
            // ordering by doneon and linecounter keeps Items in date order.
            TBReader R = SpFun.GetTBReader("select * from tortevan_receivablepayable " + 
                "where ifnull(deleted,0)=0 and account_id=" + SqlText(ForAc)
                + (onDetails? "" : " and currency_id=" + SqlText(Crr))
                + ((FDate > 0) ? " and datediff(doneon," + FDate.ToString() + ")>=0" : "")
                + ((TDate > 0) ? " and datediff(doneon," + TDate.ToString() + ")<=0" : "")
                + "  order by doneon,linecounter", DataAccessingType.Sql);
            if (R.Count > 0)
            {
                CanLoad = true;
                Items = new List<ConformityData>();
                while (R.Read())
                {
                    Items.Add(new ConformityData(R.GetString("pkid"), R.GetString("caption").ToLowerInvariant(),
                        R.GetDate("doneon"), ((onDetails) ? R.GetDouble("amount") : R.GetDouble("totalvalue")),
                        R.GetString("notes"),R.GetString("Currency"))); 
                }
                // The front record's date starts the comparison used by AddConformity.
                CurDate = Items[0].DoneIn;
            }
        }
        private static string SqlText(string Vl)
        {
            if (Vl == null) return null;
            // Backslashes and single quotes are doubled before quoting, so O'Neil becomes
            // 'O''Neil'.
            return "'" + Vl.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }
        public void AddConformity(DateTime ForDate)
        {
            // Inserts every pending record dated before ForDate's day; each call appends rows at
            // the grid's current end, so records land just before rows for later dates.
            while (CanLoad && CurDate < ForDate.Date)
            {
                iGRow r = Tv.Rows.Add();
                r.CellStyle.ForeColor = Color.Green;
                r.Key = "Conformity";
                // A positive value fills the debit and debit-rate fields and the credit fields get
                // a formatted 0; a value of -250 instead puts 250 in both credit fields and 0 in
                // the debit fields.
                SetValue(r, DebitField, (Items[0].Value > 0) ? Items[0].Value.ToString(Frmt) : (0).ToString(Frmt));
                SetValue(r, DebitRateField, (Items[0].Value > 0) ? Items[0].Value.ToString(Frmt) : (0).ToString(Frmt));
                SetValue(r, CreditField, (Items[0].Value < 0) ? (Items[0].Value * -1).ToString(Frmt) : (0).ToString(Frmt));
                SetValue(r, CreditRateField, (Items[0].Value < 0) ? (Items[0].Value * -1).ToString(Frmt) : (0).ToString(Frmt));
                // Each description column gets the lowercased caption plus "/Conf.:" and the
                // notes.
                foreach(string S in DescriptionField)SetValue(r, S, Items[0].Caption + "/Conf.:" + Items[0].Notes);
                // The date is written directly, not through SetValue, so the date column must
                // exist in the grid.
                r.Cells[DateField].Value = CurDate;
                SetValue(r, CurrencyField, Items[0].CurrencyName);
                // The document keys are copied from the row above so the inserted row belongs to
                // the same document as its neighbour.
                if (r.Index > 0) { r.Cells["doc_id"].Value = Tv.Cells[r.Index - 1, "doc_id"].Value; r.Cells["sdocidid"].Value = Tv.Cells[r.Index - 1, "sdocidid"].Value; }
                // After the front record is removed, CanLoad and CurDate move to the next record;
                // the loop ends when Items is empty or the next date is not yet due.
                Items.RemoveAt(0);
                CanLoad = Items.Count > 0;
                if (CanLoad) CurDate = Items[0].DoneIn;
            }
        }
        private void SetValue(iGRow Rw, string Fld, string Vl)
        {
            // Empty field names or empty values are skipped, so a blank entry in DescriptionField
            // is ignored.
            if (SpFun.NoText(Fld) || SpFun.NoText(Vl)) return;
            Rw.Cells[Fld].Value = Vl;
        }
    }
}
