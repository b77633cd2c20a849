/*
 * Builds a cross-tab balance report over business-partner cards. Rows are combinations of the
 * visible card fields, columns are the distinct values of the chosen dimension (branch, project,
 * cost center or agent), and each cell holds a summed local balance. On FormReady, LocalPrepare
 * registers the type choices, options and fixed fields. On ReportWillBeLoad, LoadReport drops the
 * previous dynamic columns, builds SQL from GetFields, GetSelectedCols, GetCardsCondition and the
 * filter controls, and opens a reader. A 50 ms timer then reads one record per tick, and SetValue
 * with FindRow places its balance in the matching row and column, adding either when missing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.Reports
{
    public partial class CardsCrossReports : FinalReport
    {
        #region Members

        /// <summary>
        /// Choices added to BtType in LocalPrepare. SelectedType reads their Pressed state to pick
        /// the dimension whose values become the report's columns.
        /// </summary>
        ObdavoToggleButton nBtAgent;
        ObdavoToggleButton nBtCostCenters;
        ObdavoToggleButton nBtProjects;
        ObdavoToggleButton nBtBranches;

        /// <summary>
        /// Lowercased keys of the fixed columns, filled by AddLocalField. LoadReport keeps only
        /// grid columns whose key is listed here, so every balance column from an earlier run is
        /// removed.
        /// </summary>
        List<String> MainFields = null;
        /// <summary>
        /// Taken from NmbRate in GetStatement and written into the query as the constant RealRate
        /// column.
        /// </summary>
        private double RpRate;
        /// <summary>
        /// True when the chosen currency equals the database default currency, compared
        /// case-insensitively.
        /// </summary>
        private Boolean IsMainCr;
        private Boolean RateByDate;

        #endregion

        #region Constractors

        public CardsCrossReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs LocalPrepare once the base form is ready, then shows the detail grid's group box.
        /// </summary>
        private void CardsCrossReports_FormReady(object sender, EventArgs e)
        {
            LocalPrepare();
            eTv.Details.GroupBox.Visible = true;
        }

        #endregion

        #region Main Methods

        /// <summary>
        /// Registers the four dimension choices, the two report options and the fixed fields. It
        /// must run before any load, because SelectedType reads the toggle buttons created here.
        /// </summary>
        private void LocalPrepare()
        {
            //Add Types 
            nBtBranches = BtType.AddChoice("Branches", "Branches");
            nBtProjects = BtType.AddChoice("Projects", "Projects");
            nBtCostCenters = BtType.AddChoice("CostCenters", "-");
            nBtAgent = BtType.AddChoice("Agents", "Agents");

            //Add Options
            ChkOptions.AddChoice(RepOption, RepOptionOption, true);
            ChkOptions.AddChoice(RepZerosBalRows, RepHideZeroBalance, false);

            //Add fields
            AddLocalField(FieldsKeys.Number, TypeHeadersText.Number, true);
            AddLocalField(FieldsKeys.NameOfCostumer, TermEN.NameOfCostumer, false);
            AddLocalField(FieldsKeys.NameOfCostumer2, TermEN.NameOfCostumer2, false);
            AddLocalField(FieldsKeys.Name, TermEN.Name, false);
            AddLocalField(FieldsKeys.Prefix, TermEN.Prefix, false);
            AddLocalField(FieldsKeys.TelNumber, TermEN.TelNumber, false);
            AddLocalField(FieldsKeys.OcrCodeName, "CostCenter", false);
            AddLocalField(FieldsKeys.PrjName, "Project", false);
            AddLocalField(FieldsKeys.BPLName, "Branch", false);
            AddLocalField(FieldsKeys.HouseNum, TermEN.HouseNum, false);
            AddLocalField(FieldsKeys.CityAuto, TermEN.CityAuto, false);
            AddLocalField(FieldsKeys.ZipCode, TermEN.ZipCode, false);
            AddLocalField(FieldsKeys.Country, TermEN.Country, false);
            AddLocalField(FieldsKeys.Fax, TermEN.Country, false);
            AddLocalField(FieldsKeys.GroupCodeName, "Group", false);
        }
        /// <summary>
        /// Records the key in MainFields, lowercased, before creating the grid field, so IsNeeded
        /// later treats it as a fixed column. The first call creates the list and seeds it with
        /// FieldsKeys.Number.
        /// </summary>
        private void AddLocalField(String nKey, String nText, Boolean IsVisible)
        {
            if (MainFields == null)
            {
                MainFields = new List<String>();
                MainFields.Add(FieldsKeys.Number);
            }

            MainFields.Add(nKey.ToLowerInvariant());
            AddField(nKey, nText, IsVisible);
        }

        /// <summary>
        /// Case-insensitive membership test against MainFields. LoadReport uses it to tell fixed
        /// columns apart from per-value balance columns.
        /// </summary>
        private Boolean IsNeeded(String FdKey)
        {
            FdKey = FdKey.ToLowerInvariant();

            foreach (String nKey in MainFields)
            {
                if (nKey == FdKey) return true;
            }

            return false;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal, and turns null
        /// into an empty string; for example it's becomes it''s.
        /// </summary>
        private static String SqlText(String Value)
        {
            return Value == null ? "" : Value.Replace("'", "''");
        }

        #region Load Report

        /// <summary>
        /// Visible, non-header fields as pairs of SQL key and grid column key. FindRow compares on
        /// these to decide which grid row a record belongs to.
        /// </summary>
        List<TowStringsValue> KeyFields = null;
        /// <summary>
        /// Reader opened by LoadReport and advanced one record per timer tick.
        /// </summary>
        TBReader Rd = null;
        /// <summary>
        /// SQL names of the selected dimension's code and display text. LoadReport sets them and
        /// SetValue reads them for every record.
        /// </summary>
        String CurrentKey = "";
        String CurrentText = "";
        /// <summary>
        /// Set while Tmr_Tick is inside its body, so a tick that arrives before the previous one
        /// finishes returns at once.
        /// </summary>
        Boolean TimerOnWork = false;
        Timer Tmr = null;
        private void LoadReport()
        {
            #region Fill Resources

            //Clear Fields
            if (Tmr != null) Tmr.Stop();
            if (KeyFields == null) KeyFields = new List<TowStringsValue>(); else KeyFields.Clear();
            // Walks backwards because RemoveAt shifts the indices after it. Each column not in
            // MainFields is a balance column from the last run and is removed together with its
            // ChkFields entry.
            for (Int32 e = eTv.Details.Cols.Count - 1; e >= 0; e--)
            {
                if (!IsNeeded(eTv.Details.Cols[e].Key))
                {
                    ChkFields.Items.RemoveByKey(eTv.Details.Cols[e].Key);
                    eTv.Details.Cols.RemoveAt(e);
                }
            }
            
            //Load Report
            Rd = SpFun.GetTBReader(GetStatement(), DataAccessingType.CurrentConnection);
            // Bool1 marks the header (the selected dimension's code) and Bool2 marks visibility,
            // so only visible card fields become row keys; the dimension itself is left to the
            // columns.
            foreach (TowStringAndTowBool HS in GetFields())
            {
                if (!HS.Bool1 && HS.Bool2)
                    KeyFields.Add(new TowStringsValue(HS.Key, HS.Text));
            }

            //Select the right keys
            switch (SelectedType)
            {
                // Each case pairs the dimension's code column, whose values key the balance
                // columns, with its name column, whose values title them.
                case ICardType.AgentsCards:
                    CurrentKey = FieldsKeys.AGPCode;
                    CurrentText = FieldsKeys.Name;
                    break;
                case ICardType.CostCenters:
                    CurrentKey = FieldsKeys.OcrCode;
                    CurrentText = FieldsKeys.OcrCodeName;
                    break;
                case ICardType.Projects:
                    CurrentKey = FieldsKeys.PrjCode;
                    CurrentText = FieldsKeys.PrjName;
                    break;
                case ICardType.Branches:
                    CurrentKey = FieldsKeys.BPLid;
                    CurrentText = FieldsKeys.BPLName;
                    break;
            }

            //Run Timer
            if (Rd.Count > 0)
            {
                // The timer and the FormClosed handler are created on the first load that returns
                // data. Later loads reuse them, so the handler is attached once.
                if (Tmr == null)
                {
                    Tmr = new Timer();
                    Tmr.Interval = 50;
                    Tmr.Tick += new EventHandler(Tmr_Tick);
                    FormClosed += new System.Windows.Forms.FormClosedEventHandler(CardsCrossReports_FormClosed);
                }

                // The progress bar counts records, and each tick adds one until the reader is
                // exhausted. With no records, no timer starts and the grid keeps only its fixed
                // columns.
                Prg.Value = 0;
                Prg.Visible = true;
                Prg.Maximum = Rd.Count;
                Tmr.Start();
            }

            #endregion
        }

        /// <summary>
        /// Stops the timer so no tick reads from the reader after the form closes. The handler is
        /// attached only after Tmr exists, so Tmr is set here.
        /// </summary>
        private void CardsCrossReports_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            Tmr.Stop();
        }

        /// <summary>
        /// Handles one record per tick, which keeps the form responsive on large results. When Read
        /// returns false the load is finished, the timer stops and the progress bar is hidden.
        /// </summary>
        private void Tmr_Tick(object sender, EventArgs e)
        {
            if (TimerOnWork) return;
            TimerOnWork = true;

            if (Rd.Read())
            {
                LoadCurrentRow();
                Prg.Value += 1;
            }
            else
            {
                Tmr.Stop();
                Prg.Visible = false;
            }

            TimerOnWork = false;
        }

        /// <summary>
        /// Places the current record once per key field. SetValue works from the reader and
        /// CurrentKey alone, so repeated calls reach the same cell with the same balance. With an
        /// empty KeyFields the record is not placed.
        /// </summary>
        private void LoadCurrentRow()
        {
            foreach (TowStringsValue s in KeyFields)
                SetValue(s.Value1, s.Value2);
        }

        /// <summary>
        /// Puts the current record's Balance into the cell at its row and its dimension column. The
        /// first record with a given dimension value adds a column keyed by that value and titled
        /// by its name; for example, BPLid values 1, 2, 1 give two columns.
        /// </summary>
        private void SetValue(String HKey, String HTxt)
        {
            #region Get Value Key and insert or edit

            if (CurrentKey.NoText()) return;
            String VKey = Rd.GetString(CurrentKey).IsEmpty(Text_EmptyKey);

            //Search for an existing column
            if (!eTv.Details.Cols.KeyExists(VKey))
                AddField(VKey, Rd.GetString(CurrentText).IsEmpty(Term(Text_EmptyKey)), true, false, DatabaseProperties.ValuesFormat);
            #endregion

            //Search for an existing row
            Int32 CurrentRow = FindRow();

            #region Set Value

            // The cell is assigned, not added to, so balances must already be summed by the
            // query's GROUP BY.
            eTv.Details.Cells[CurrentRow, VKey].Value = Rd[FieldsKeys.Balance];
            #endregion
        }

        /// <summary>
        /// Returns the first row whose AuxValue in every key-field column equals the record's
        /// value, compared case-insensitively as strings; otherwise it appends a row. For example,
        /// a row holding c001 matches a record with C001. With no key fields, the first existing
        /// row always matches.
        /// </summary>
        private Int32 FindRow()
        {
            //Search
            Boolean ToAdd;
            for (Int32 e = 0; e < eTv.Details.Rows.Count; e++)
            {
                ToAdd = true;
                foreach (TowStringsValue n in KeyFields)
                {
                    if (eTv.Details.Cells[e, n.Value2].AuxValue.CString().ToLowerInvariant() != Rd.GetString(n.Value1).ToLowerInvariant())
                    {
                        ToAdd = false;
                        break;
                    }
                }

                if (ToAdd) return e;
            }

            //Ad New Row
            Int32 RowIndex = eTv.Details.Rows.Add().Index;

            #region Set Values

            foreach (TowStringsValue s in KeyFields)
            {
                if (s.Value1.ToLowerInvariant() == FieldsKeys.GroupCode.ToLowerInvariant())
                    eTv.Details.Cells[RowIndex, s.Value2].Value = Term(Rd.GetString(s.Value1));
                else eTv.Details.Cells[RowIndex, s.Value2].Value = Rd[s.Value1];
                eTv.Details.Cells[RowIndex, s.Value2].AuxValue = Rd[s.Value1];
            }
            #endregion

            return RowIndex;
        }

        /// <summary>
        /// Builds the grouped query: the selected columns, BalanceLoc summed per group, an
        /// exchange-rate subquery for the chosen currency, and the rate and currency name as
        /// constant columns. The select list and the GROUP BY both come from GetSelectedCols, which
        /// keeps them in step with GetFields.
        /// </summary>
        private String GetStatement()
        {
            //Get Rate
            RpRate = NmbRate.Value;
            IsMainCr = (SrhCurrency.Value.ToLowerInvariant() == DatabaseProperties.DefaultCurrency.ToLowerInvariant());

            //Fill Statement
            String Res_String =
            "SELECT " + GetSelectedCols(0) + ",SUM(OCRD.BalanceLoc) As [" + FieldsKeys.Balance + "],'CLP' As [Currency],"
            + "(SELECT TOP 1 VVariableTable.ExchangeRate FROM VVariableTable,VExRate "
            + "WHERE VVariableTable.Code = VExRate.ExchangeRate AND VExRate.Currency = '" + SqlText(SrhCurrency.Value) + "' AND VExRate.RateDate <= '" + SqlText(GetSourceCondition()) + "' ORDER BY VExRate.RateDate DESC) As Exchange_Rate"

            + ",(SELECT '" + RpRate.ToString() + "') As RealRate"
            + ",(SELECT '" + SqlText(SrhCurrency.Value);

            Res_String += "') As CurrencyName FROM OCRD";

            // GetCardsCondition adds nothing when both item filters are empty, which leaves only
            // the non-null balance condition.
            Res_String += @" 
                WHERE OCRD.BalanceLoc IS NOT NULL" + GetCardsCondition() + "" +
                @" GROUP BY " + GetSelectedCols(1);

            return Res_String;
        }

        #endregion

        #region Parameters Changed

        /// <summary>
        /// Checks the toggles in a fixed order, Agents first, and falls back to Branches when none
        /// is pressed, so callers always get one of four dimensions.
        /// </summary>
        private ICardType SelectedType
        {
            get
            {
                if (nBtAgent.Pressed) return ICardType.AgentsCards;
                else if (nBtCostCenters.Pressed) return ICardType.CostCenters;
                else if (nBtProjects.Pressed) return ICardType.Projects;
                else if (nBtBranches.Pressed) return ICardType.Branches;
                else return ICardType.Branches;
            }
        }
        /// <summary>
        /// Tp 0 builds the SELECT list and Tp 1 builds the GROUP BY list. In the select list a
        /// hidden field is written as (0) followed by its key, a constant 0 under that column name,
        /// so every column is returned but only visible ones are grouped. Example: BPLid and
        /// CardCode visible with CardName hidden gives BPLid,CardCode,(0)CardName and
        /// BPLid,CardCode.
        /// </summary>
        private String GetSelectedCols(Int32 Tp)
        {
            String Strn = "";
            //Get Selected Fields

            foreach (TowStringAndTowBool T in GetFields())
            {
                switch (Tp)
                {
                    case 0:
                        // A comma is added only between items, never before the first.
                        if (Strn.Length > 0 && !Strn.Trim().EndsWith(","))
                            Strn += ",";

                        if (T.Bool2) Strn += T.Key;
                        else Strn += "(0)" + T.Key;
                        break;
                    case 1:
                        if (T.Bool2)
                        {
                            if (Strn.Length > 0 && !Strn.Trim().EndsWith(","))
                                Strn += ",";

                            Strn += T.Key;
                        }
                        break;
                }
            }

            return Strn;
        }

        /// <summary>
        /// The dimension's code comes first as the header. AddToList then skips any later entry
        /// with the same key, so the chosen dimension never also appears as a row field. Each card
        /// field's visibility follows the grid column it maps to, through FieldIsVisible.
        /// </summary>
        private List<TowStringAndTowBool> GetFields()
        {
            List<TowStringAndTowBool> fld = new List<TowStringAndTowBool>();

            #region Select Card Code

            String SlCode = GetSelectedField();
            AddToList(SlCode, "", true, true, fld);
            #endregion

            #region Agent FieldsKeys

            //First Agents Fields
            AddToList(FieldsKeys.CardCode, FieldsKeys.Number, false, FieldIsVisible(FieldsKeys.Number), fld);
            AddToList(FieldsKeys.CardName, FieldsKeys.NameOfCostumer2, false, FieldIsVisible(FieldsKeys.NameOfCostumer2), fld);
            AddToList(FieldsKeys.AGPCode, FieldsKeys.Name, false, FieldIsVisible(FieldsKeys.Name), fld);
            AddToList(FieldsKeys.CardType, FieldsKeys.Prefix, false, FieldIsVisible(FieldsKeys.Prefix), fld);
            AddToList(FieldsKeys.Currency, FieldsKeys.TelNumber, false, FieldIsVisible(FieldsKeys.TelNumber), fld);
            AddToList(FieldsKeys.OcrCode, FieldsKeys.OcrCodeName, false, FieldIsVisible(FieldsKeys.OcrCodeName), fld);
            AddToList(FieldsKeys.PrjCode, FieldsKeys.PrjName, false, FieldIsVisible(FieldsKeys.PrjName), fld);
            AddToList(FieldsKeys.BPLid, FieldsKeys.BPLName, false, FieldIsVisible(FieldsKeys.BPLName), fld);
            AddToList(FieldsKeys.GroupCode, FieldsKeys.GroupCodeName, false, FieldIsVisible(FieldsKeys.GroupCodeName), fld);
            AddToList(FieldsKeys.NameOfCostumer, FieldsKeys.NameOfCostumer, false, FieldIsVisible(FieldsKeys.NameOfCostumer), fld);
            AddToList(FieldsKeys.Cat1, FieldsKeys.HouseNum, false, FieldIsVisible(FieldsKeys.HouseNum), fld);
            AddToList(FieldsKeys.Cat2, FieldsKeys.CityAuto, false, FieldIsVisible(FieldsKeys.CityAuto), fld);
            AddToList(FieldsKeys.Cat3, FieldsKeys.ZipCode, false, FieldIsVisible(FieldsKeys.ZipCode), fld);
            AddToList(FieldsKeys.Cat4, FieldsKeys.Country, false, FieldIsVisible(FieldsKeys.Country), fld);
            AddToList(FieldsKeys.Cat5, FieldsKeys.Fax, false, FieldIsVisible(FieldsKeys.Fax), fld);
            AddToList(FieldsKeys.Notes, FieldsKeys.CardStatus, false, FieldIsVisible(FieldsKeys.CardStatus), fld);

            #endregion

            return fld;
        }
        /// <summary>
        /// Appends the entry unless one with the same key, compared case-insensitively, is already
        /// present; the first entry wins.
        /// </summary>
        private void AddToList(String nKey, String nText, Boolean IsHeader, Boolean IsVisible, List<TowStringAndTowBool> Lst)
        {
            foreach (TowStringAndTowBool C in Lst)
            {
                if (C.Key.ToLowerInvariant() == nKey.ToLowerInvariant()) return;
            }

            Lst.Add(new TowStringAndTowBool(nKey, nText, IsHeader, IsVisible));
        }

        /// <summary>
        /// Gives the SQL code column of the chosen dimension, the same keys that LoadReport puts in
        /// CurrentKey.
        /// </summary>
        private String GetSelectedField()
        {
            switch (SelectedType)
            {
                case ICardType.AgentsCards:
                    return FieldsKeys.AGPCode;
                case ICardType.CostCenters:
                    return FieldsKeys.OcrCode;
                case ICardType.Projects:
                    return FieldsKeys.PrjCode;
                case ICardType.Branches:
                    return FieldsKeys.BPLid;
            }

            return "";
        }

        /// <summary>
        /// Joins the card, date, cost center, project, branch, group and five category filters,
        /// each wrapped as AND (...). The card condition is always appended and the others only
        /// when their control has a value; category filters use LIKE with the quoted text.
        /// </summary>
        private String GetSourceCondition()
        {
            String SourceCondition = "";

            #region Get Right Time
            SourceCondition +=
                    " AND (" + GetSourceCondition(FieldsKeys.CardCode) + ") ";
            String DateCondition = GetDateCondition(FieldsKeys.DocDate);
            if (!DateCondition.NoText()) SourceCondition +=
            " AND (" + DateCondition + ") ";

            #endregion

            //Get Other conditions
            if (!SrhCostCenter.IsEmpty) SourceCondition +=
                 " AND (" + (DatabaseValues.CostCenterCondition(SrhCostCenter.Value, FieldsKeys.OcrCode)) + ") ";
            if (!SrhProject.IsEmpty) SourceCondition +=
                " AND (" + (DatabaseValues.ProjectsCondition(SrhProject.Value, FieldsKeys.PrjCode)) + ") ";
            if (!SrhBranch.IsEmpty) SourceCondition +=
                " AND (" + (DatabaseValues.BranchsCondition(SrhBranch.Value, FieldsKeys.BPLid)) + ") ";

            if (!SrhGroup.IsEmpty) SourceCondition +=
                " AND (" + DatabaseValues.GroupCondition(SrhGroup.Value, FieldsKeys.GroupCode) + ") ";

            if (!SrhCat1.IsEmpty) SourceCondition +=
                " AND (OCRD." + FieldsKeys.Cat1 + " LIKE '" + SqlText(SrhCat1.Value) + "')";
            if (!SrhCat2.IsEmpty) SourceCondition +=
                " AND (OCRD." + FieldsKeys.Cat2 + " LIKE '" + SqlText(SrhCat2.Value) + "')";
            if (!SrhCat3.IsEmpty) SourceCondition +=
                " AND (OCRD." + FieldsKeys.Cat3 + " LIKE '" + SqlText(SrhCat3.Value) + "')";
            if (!SrhCat4.IsEmpty) SourceCondition +=
                " AND (OCRD." + FieldsKeys.Cat4 + " LIKE '" + SqlText(SrhCat4.Value) + "')";
            if (!SrhCat5.IsEmpty) SourceCondition +=
                " AND (OCRD." + FieldsKeys.Cat5 + " LIKE '" + SqlText(SrhCat5.Value) + "')";

            return SourceCondition;
        }
        /// <summary>
        /// ORs the two item-category filters and wraps them in a single AND group, so a card passes
        /// when either one matches. It returns an empty string when both filters are empty. With
        /// both set, the result has the form AND ( (OITM.Cat1 LIKE ...) OR  (OITM.Cat2 LIKE ...)),
        /// using the Cat1 and Cat2 keys.
        /// </summary>
        private String GetCardsCondition()
        {
            String WhrString1 = "";

            #region Items Conditions

            if (!SrhItemCat1.IsEmpty)
            {
                if (WhrString1.Length > 0) WhrString1 += " OR ";
                WhrString1 += " (OITM." + FieldsKeys.Cat1 + " LIKE '" + SqlText(SrhItemCat1.Value) + "')";
            }
            if (!SrhItemCat2.IsEmpty)
            {
                if (WhrString1.Length > 0) WhrString1 += " OR ";
                WhrString1 += " (OITM." + FieldsKeys.Cat2 + " LIKE '" + SqlText(SrhItemCat2.Value) + "')";
            }

            if (WhrString1.Length > 0) WhrString1 = " AND (" + WhrString1 + ")";

            #endregion

            return WhrString1;
        }

        #endregion

        #endregion

        #region Other Methods
        /// <summary>
        /// Disposes the designer components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Every load request rebuilds the report through LoadReport; the cancel flag is never set,
        /// so loading always goes ahead.
        /// </summary>
        private void CardsCrossReports_ReportWillBeLoad(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LoadReport();
        }
        #endregion
    }
}
