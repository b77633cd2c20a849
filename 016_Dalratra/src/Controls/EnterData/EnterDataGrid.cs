/*
 * Lets a user type rows of data into an iGrid-based grid, where each column carries a ColInfo
 * struct in its Tag and the ColType in that struct decides how its cells are read, written,
 * checked, saved and loaded. The Add methods build the columns first, with SaveInTable,
 * LoadFromSource, MainField and KeyField set before Prepare and Load. Load builds a SELECT with
 * joins from those column settings and fills rows through ShowDataRow. Edits pass from
 * AfterCommitEdit or the ellipsis button into RecalcAll, which normalises the cell, runs SetKey
 * lookups for search columns and recomputes dependent columns. SaveData deletes the stored rows of
 * the parent key and inserts one statement per row that passes RowIsOKWithData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using Dalratra.Controls.ForProgram;
using Dalratra.Controls.EnterData.Search;
using XtraEditors = Dalratra.Controls.EnterDataXtra;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.EnterData
{
    public partial class EnterDataGrid : EGridAutoNumber
    {
        /// <summary>
        /// Handed to SearchClass when a search runs. The grid's own handler, added in the
        /// constructor, copies e.Cancel into CancelAll, so SetKey can carry on even when the search
        /// returns no key.
        /// </summary>
        public event CancelEventHandler SearshWillBeStart;

        //  Structure Which will save all of columns properties
        public enum ColType
        {
            /// <summary>
            /// None columns are skipped by BuildShowStatement and ShowDataRow, and SaveStatement
            /// and UpdateStatement have no case for them, so they are never loaded or saved.
            /// </summary>
            None = -1,
            Text = 0,
            Number = 1,
            BySearch = 2,
            NumberViewOnly = 3,
            CheckBoxes = 4,
            Authority = 5,
            Date = 6,
            SearchOnly = 7,
            BalanceCol = 8,   // List balance of all dates and accounts (related with grid rows)
            /// <summary>
            /// The cell Value is saved in the column key field and the cell AuxValue in the field
            /// named by ColInfo.IDField; loading reads both back the same way.
            /// </summary>
            TowValues = 9,
            XtrSearch = 10,
            ComboBox = 11,
        }

        /// <summary>
        /// Every column made by the Add methods keeps one of these in its Tag. Because it is a
        /// struct, the code works on an unboxed copy when it reads it, so changes to that local
        /// copy are not written back to the column.
        /// </summary>
        public struct ColInfo
        {
            public ColType ColType;      // Set column type as Text ,Number or By Search
            public bool Needed;          //Set Information Is must be entred IF Value = 0 Number Will Not Be Accepted
            public string[] GetFields;    //  When By Search Coloumn Will Enter
            public bool AllowMines;
            public bool AllowParts;
            public string SearchSource;   //  Set Select Statement For Listing Search (ex SELECT *iD,Name FROM Table)
            public string SearchInFields;  //  Make Seperacter between fields with commas (Name,Number,Type)
            public string ReturnFields;   //  Make Seperacter between fields with commas (Name,Number,Type)
            public EnterNumberData DefaultNumber;    // Return Number Will Be Place when want to enter new Row
            public XtraEditors.XtrDataNumber DefaultNumberXtr;
            /// <summary>
            /// RowIsOKWithData and SaveStatement read this as a comma list. If this Needed column
            /// has no number, every listed column must have one. RecalcAll also clears the listed
            /// columns whenever this column is edited.
            /// </summary>
            public string OrNeeded;      // if You enter field name Numbers were compaired
            public string IDField;         // ID Field Name
            public bool IsRatio;
            public bool SearchAnyWay;
            /// <summary>
            /// Calculate splits this on commas and takes the first alternative whose result is
            /// positive. For BySearch targets of a cascade, SetKey reads it as a WHERE condition,
            /// optionally in the form Function`Col1,Col2.
            /// </summary>
            public string CalculateString;        // Calcules becomes as string  Seperait by , and Will combine by *  - +, Exm  CurFactorRatio,FactorBalanceCol,FactorMinBalanceCol
            public EnterBySearch DefaultKey;         // What value will be row key when user clecks on new record row
            public XtraEditors.XtrSearchData DefaultKeyXtr;
            public string ReCalcFields;       // What Cell Will Be Recalculate When User Change Value Of Thisone
            public string Parameters;          // In Searshing
            public bool UniqueText;
            public string CalcParameters;
            public string ViewStatement;
            /// <summary>
            /// Alias given to the joined search source in BuildShowStatement; AddSearchColumn fills
            /// it so that two columns on the same source get different aliases.
            /// </summary>
            public string TableKey;
            public string OrderByColumn;
            public int SecurityLevel;
            /// <summary>
            /// When true, SetKey passes SecurityLevel to SearchClass for card types other than
            /// None, Currencies and Others; otherwise it passes -1.
            /// </summary>
            public bool InitializeSecurity;
            public SearchControlType CardTp;
            public bool ReadOnly;
        }

        /// <summary>
        /// EnterDataGrid_CurCellChanged does nothing while this is false.
        /// </summary>
        public bool Loaded = false;
        /// <summary>
        /// When true, the load SELECT also returns every column of the load table, and ShowDataRow
        /// stores each row's InitializationTime value in Row.Tag.
        /// </summary>
        public bool InitializePremations = false;
        public RowDateChangedEventHandler RowDataChanged;
        /// <summary>
        /// Set from the SearshWillBeStart arguments. While true, SetKey runs ShowInfo and the
        /// ReCalcFields cascade even when the search returned an empty key. It is reset only after
        /// a non-empty key is applied.
        /// </summary>
        public bool CancelAll = false;
        public DataGridViewCellEventHandler SearchStart;
        /// <summary>
        /// Decides whether SaveStatement writes the parent key into the INSERT as a quoted string
        /// literal or as it stands.
        /// </summary>
        internal bool MainIDIsString = true;
        /// <summary>
        /// -1 means no filter. Any other value adds a "SecurityLevel&lt;=" condition on the load
        /// table to the load statements.
        /// </summary>
        public int SecurityLevel = -1;
        private ToolTip Tlp;
        private IContainer components;
        //-------------------------------------------------------------
        //  Property IsNeeded
        //  Set or Ge Yo Know That Must Inform For Eneter Perameters
        private bool _isneeded = false;
        /// <summary>
        /// Read only by Prepare, so it has to be set before Prepare is called for the paste menu
        /// item and paste handlers to be registered.
        /// </summary>
        public bool AllowPasteData
        {
            get { return _allowPasteData; }
            set { _allowPasteData = value; }
        }

        //==============
        public void Prepare()
        {
            // Paste support is wired before LoadThis runs. The menu item added here calls
            // LoadCopiedData when clicked.
            if (_allowPasteData)
            {
                BeforePasteData += new CancelEventHandler(EnterDataGrid_BeforePasteData);
                DataPasted += new EventHandler(EnterDataGrid_DataPasted);
                Control ax = this.AddMenuItem("PASTEHERE", Translator.Term("PASTEHERE"));
                ax.Click += new EventHandler(EnterDataGrid_Click);
            }
            LoadThis();
            // With the default RowsCount of 9999 this is always true, so the default column sort
            // type is switched off.
            if (RowsCount > 0) this.DefaultCol.SortType = iGSortType.None;
            // Pads the grid to rWsCount empty rows, which are then ready for entry.
            this.SetRowsCount(this.rWsCount);
            base.Focus();
        }

        private void EnterDataGrid_DataPasted(object sender, EventArgs e)
        {
        }

        private void EnterDataGrid_BeforePasteData(object sender, CancelEventArgs e)
        {
        }

        private void EnterDataGrid_Click(object sender, EventArgs e)
        {
            // Pastes ProgramProperties.CopiedTable at the current cell, unless a BeforePasteData
            // handler cancels.
            LoadCopiedData();
        }

        #region Property IsNeeded
        public bool IsNeeded
        {
            get { return _isneeded; }
            set { _isneeded = value; }
        }
        #endregion

        private bool _allowPasteData = true;
        //-------------------------------------------------------------
        //   Property AutoSaveWithForm
        //   Set True If You Want Automaticly Enter Data When Close Forms
        private bool _autoSave = true;
        public bool AutoSaveWithForm
        {
            get { return _autoSave; }
            set { _autoSave = value; }
        }

        //-------------------------------------------------------------
        //   Property AutoLoadFormData
        //   Set Tru If you want Automatickly Load Form After Opening It
        private bool _autoLoad = true;
        public bool AutoLoadFormData
        {
            get { return _autoLoad; }
            set { _autoLoad = value; }
        }

        //-------------------------------------------------------------
        //   Property ReadyToSave
        public bool ReadyToSave
        {
            // Returns true at once unless IsNeeded is set. Otherwise a visible Needed Number
            // column must have a non-zero total over all rows, and a Needed Text column must have
            // text in at least one row. For example, amounts 5 and -5 in a Needed column total 0,
            // so the grid is not ready.
            get
            {
                if (_isneeded == false) return true;

                foreach (iGCol Cln in base.Cols)
                {
                    // The iD column is skipped. Every other column must carry a ColInfo, because
                    // unboxing a null Tag into the struct throws.
                    if (Cln.Key != "iD")
                    {
                        ColInfo ItmCl = (ColInfo)Cln.Tag;
                        switch (ItmCl.ColType)
                        {
                            // The total goes through Total, which sums the EnCoding.Val value of
                            // every row, including the blank padding rows.
                            case ColType.Number:
                                if (ItmCl.Needed && Cln.Visible == true)
                                    if (this.Total(Cln.Index) == 0.0) return false;
                                break;
                            case ColType.Text:
                                if (ItmCl.Needed)
                                {
                                    bool HasText = false;
                                    for (int i = 0; i < base.Rows.Count; i++)
                                    {
                                        if (SpFun.NoText(Cln.Cells[i].Value) == false)
                                        {
                                            HasText = true;
                                            break;
                                        }
                                    }
                                    if (!HasText) return false;
                                }
                                break;
                        }
                    }
                }
                return true;
            }
        }

        //-------------------------------------------------------------
        //  Property Sorted Columns
        //  Set Sorted Colunms By Tap
        private string[] _sortedCols = new string[0];
        /// <summary>
        /// Get Or Set Columns Sorted When user Press Entr Or Tab
        /// </summary>
        public string[] EntersColumns
        {
            get { return _sortedCols; }
            set { _sortedCols = value; }
        }

        //-------------------------------------------------------------
        //   RowIsOKWithData Return True If Row With All What Needed

        /// <summary>
        /// Get false if row is not OK
        /// </summary>
        /// <param name="Rw">row index</param>
        /// <returns>false</returns>
        public bool RowIsOKWithData(int Rw)
        {
            // Checks one row against the column rules, skipping column 0. ShowError writes row
            // numbers into column 0 and it carries no ColInfo. Returns false at the first rule
            // broken, so SaveStatement writes no INSERT for that row.
            foreach (iGCol Cln in base.Cols)
            {
                // must look to cols with is setted to inform 
                if (Cln.Index > 0)
                {
                    ColInfo ItmCl = (ColInfo)Cln.Tag;
                    switch (ItmCl.ColType)
                    {
                        // A Needed combo box passes only when its AuxValue, the selected item
                        // value, is not blank.
                        case ColType.ComboBox:
                            if (ItmCl.Needed)
                                if (SpFun.NoText(Cln.Cells[Rw].AuxValue)) return false;
                            break;
                        case ColType.Number:
                            // Example with Needed column DEBIT and OrNeeded "CREDIT": DEBIT empty
                            // and CREDIT 100 passes; both empty fails. Empty entries in the list,
                            // such as one after a trailing comma, are ignored.
                            if (ItmCl.Needed && ItmCl.OrNeeded.Length > 0)
                            {
                                if (SpFun.NoNumber(this[Cln.Index, Rw]))
                                {
                                    string[] Kys = ItmCl.OrNeeded.Split(new char[] { ',' });
                                    foreach (string Ky in Kys)
                                    {
                                        if (Ky.Length > 0)
                                        {
                                            if (SpFun.NoNumber(this[Ky, Rw])) return false;
                                        }
                                    }
                                }
                            }
                            else if (ItmCl.Needed)
                            {
                                if (SpFun.NoNumber(this[Cln.Index, Rw])) return false;
                            }
                            break;
                        case ColType.BySearch:
                            if (ItmCl.Needed)
                                if (SpFun.NoText(this[Cln.Index, Rw])) return false;
                            break;
                        case ColType.Text:
                            if (ItmCl.Needed)
                                if (SpFun.NoText(this[Cln.Index, Rw])) return false;
                            // A unique text value is checked against the table named by
                            // SaveInTable. A row with no key is new, so any match fails. A loaded
                            // row excludes its own KeyField value from the count.
                            if (ItmCl.UniqueText)
                                if (!SpFun.NoText(this[Cln.Index, Rw]))
                                {
                                    if (SpFun.NoText(base.Rows[Rw].Key))
                                    {
                                        // The value goes through SqlText, so a quote in the text
                                        // is doubled before it sits in the literal.
                                        if (SpFun.GetNumber("SELECT COUNT(*) FROM " + _saveIntbl + " WHERE " + Cln.Key + "='" + SqlText(this[Cln.Index, Rw]) + "'", DataAccessingType.Scaler) > 0)
                                        {
                                            ShowError(Translator.Term("Text is unique,It take this from previes row `") + " AS " + Cln.Text, Rw);
                                            return false;
                                        }
                                    }
                                    else if (SpFun.GetNumber("SELECT COUNT(*) FROM " + _saveIntbl + " WHERE " + Cln.Key + "='" + SqlText(this[Cln.Index, Rw]) + "' AND " + _kyField + "<>'" + SqlText(base.Rows[Rw].Key) + "'", DataAccessingType.Scaler) > 0)
                                    {
                                        ShowError(Translator.Term("Text is unique,It take this from previes row `") + " AS " + Cln.Text, Rw);
                                        return false;
                                    }
                                }
                            break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null or other objects are first turned to text by SpFun.CString.
        /// </summary>
        private static string SqlText(object Vl)
        {
            return SpFun.CString(Vl).Replace("'", "''");
        }
        //-------------------------------------------------------------
        //   Property    LoadFromSource
        //   Set where this control must load data from  (ex  Name1Source='investor')
        private string _loadFrom = "";
        /// <summary>
        /// Get Or Set Table that from this grit load data 
        /// </summary>
        public string LoadFromSource
        {
            get { return _loadFrom; }
            set { _loadFrom = value; }
        }

        //-------------------------------------------------------------
        //   Property Save In Table
        //   Set what Is Table Name that grid will save its data in
        private string _saveIntbl = "";
        /// <summary>
        /// Get or Set Table name that will Save grid data in
        /// </summary>
        public string SaveInTable
        {
            get { return _saveIntbl; }
            set { _saveIntbl = value; }
        }

        private void RwChanged(object sender, RowDateChangedEventArgs e)
        {
        }

        //-------------------------------------------------------------
        //   Property MainField
        //   Set which is table field will save this grid firs column data in
        private string _mainfld = "";
        /// <summary>
        /// Get Or set Which Table Field is the Key of Grid
        /// </summary>
        public string MainField
        {
            get { return _mainfld; }
            set { _mainfld = value; }
        }

        //-------------------------------------------------------------
        //Grid     Add Number Enter Column

        public iGCol AddNumberViewOnly(string SaveInField, string NFormat, string CalculateStatement, string ReCalcFds)
        {
            // Short form that uses the translated field name as header, width 150, and no view
            // statement or parameters.
            return this.AddNumberViewOnly(SaveInField, Translator.Term(SaveInField), 150, NFormat, CalculateStatement, ReCalcFds, "", "");
        }
        public iGCol AddNumberViewOnly(string SaveInField, string HeaderText, int wdth, string NFormat, string CalculateStatement, string ReCalcFds, string ViewStatement, string Parameters)
        {
            return AddNumberViewOnly(SaveInField, HeaderText, wdth, NFormat, CalculateStatement, ReCalcFds, ViewStatement, Parameters, null, false);
        }
        public iGCol AddRatioViewOnly(string SaveInField, string HeaderText, int wdth, string NFormat, string CalculateStatement, string ReCalcFds, string ViewStatement, string Parameters)
        {
            return AddNumberViewOnly(SaveInField, HeaderText, wdth, NFormat, CalculateStatement, ReCalcFds, ViewStatement, Parameters, null, true);
        }
        //-------------------------------------------------------------
        public iGCol AddNumberViewOnly(string SaveInField, string HeaderText, int wdth, string NFormat, string CalculateStatement, string ReCalcFds, string ViewStatement, string Parameters, Control DefValue, bool IsRatio)
        {
            // NumberViewOnly columns have no case in SaveStatement, so they are never inserted. On
            // load BuildShowStatement selects them from ViewStatement or CalculateString, but
            // ShowDataRow fills them with SpFun.Calculate over CalculateString.
            iGCol NClm = this.Cols.Add(SaveInField, HeaderText, wdth);
            ColInfo NColData = new ColInfo();
            NColData.Parameters = Parameters;
            NColData.ViewStatement = ViewStatement;
            // Builds an iGrid format pattern: NFormat "N2" gives "{:N2}".
            NClm.CellStyle.FormatString = "{:" + NFormat + "}";
            NColData.ReCalcFields = ReCalcFds;

            if (!(DefValue == null))
            {
                // Chosen by runtime type name. An XtrDataNumber becomes DefaultNumberXtr; any
                // other control is cast to EnterNumberData, and that cast throws if it is neither
                // type. The indexer getter reads these defaults when the cell is zero or empty.
                switch (DefValue.GetType().Name)
                {
                    case "XtrDataNumber":
                        NColData.DefaultNumberXtr = (XtrDataNumber)DefValue;
                        break;

                    default:
                        NColData.DefaultNumber = (EnterNumberData)DefValue;
                        break;
                }
            }

            NColData.CalculateString = CalculateStatement;
            NColData.ColType = EnterDataGrid.ColType.NumberViewOnly;
            NClm.Tag = NColData;

            return NClm;
        }

        //-------------------------------------------------------
        public void SetKey(iGCell Icl, bool InLoad, string Condtion, bool SearshAll, bool JustIfExist)
        {
            // Looks up the key for a BySearch cell from its typed text, writes the display text
            // and key into the cell, then follows the column's ReCalcFields to update dependent
            // cells. Nothing runs while InLoad is true.
            if (InLoad) return;
            ColInfo Clmn = (ColInfo)base.Cols[Icl.ColIndex].Tag;

            // SearchSource is a table or view name. With Parameters it is called as a table-valued
            // function instead.
            string Stmet = Clmn.SearchSource;
            string[] Parmts;
            int i;

            if (Clmn.Parameters.Length > 0)
            {
                // Example: source F with Parameters "STORE,ITEM", where the row holds S1 and 7,
                // gives "(SELECT *FROM F('S1','7')) AS T". CalcParameters, when set, replaces
                // Parameters as the list of columns to read.
                Stmet = "(SELECT *FROM " + Stmet + "(";
                // Add Parameters
                if (Clmn.CalcParameters.Length > 0)
                    Parmts = Clmn.CalcParameters.Split(new char[] { ',' });
                else
                    Parmts = Clmn.Parameters.Split(new char[] { ',' });

                for (i = 0; i < Parmts.Length; i++)
                {
                    if (Parmts[i].Length > 0)
                    {
                        if (i > 0) Stmet += ",";
                        // Any parameter column that is blank in this row ends SetKey without
                        // searching and leaves the cell as it is.
                        if (SpFun.NoText(this[Parmts[i], Icl.RowIndex])) return;
                        Stmet += "'" + SqlText(this[Parmts[i], Icl.RowIndex]) + "'";
                    }
                }
                Stmet += ")) AS T";
            }

            string Con = "";
            // A condition comes only from cascaded calls, from the dependent column's
            // CalculateString, and is appended after the whole source.
            if (Condtion.Length > 0) Con = " WHERE " + Condtion;

            // Maps the source table name to the card type passed to SearchClass and ShowInfo.
            // Names not listed fall back to Accounts, while the name ACCOUNTS itself maps to
            // ClosingAccounts.
            SearchControlType cpTp = SearchControlType.Accounts;
            switch (Clmn.SearchSource)
            {
                case "CURRENCIES":
                    cpTp = SearchControlType.Currencies;
                    break;
                case "GROUPS":
                    cpTp = SearchControlType.Groups;
                    break;
                case "COSTCENTERS":
                    cpTp = SearchControlType.CostCenters;
                    break;
                case "ITEMS_INFORMATION":
                    cpTp = SearchControlType.Items;
                    break;
                case "STORS":
                    cpTp = SearchControlType.Stors;
                    break;
                case "ACCOUNTS":
                    cpTp = SearchControlType.ClosingAccounts;
                    break;
                case "PROJECTS":
                    cpTp = SearchControlType.Projects;
                    break;
                case "BRANCHES":
                    cpTp = SearchControlType.Branches;
                    break;
            }
            // -1 tells SearchClass not to filter by security level.
            int slv = -1;
            switch (cpTp)
            {
                case SearchControlType.None:
                case SearchControlType.Currencies:
                case SearchControlType.Others:
                    Clmn.InitializeSecurity = false;
                    break;
                default:
                    {
                        if (Clmn.InitializeSecurity) slv = Clmn.SecurityLevel;
                        break;
                    }
            }

            // The last argument joins the form name and the column key into one string for
            // SearchClass.
            SearchClass srcc = new SearchClass(Stmet + Con, Clmn.SearchInFields, Clmn.IDField, cpTp, Clmn.OrderByColumn, slv, FindForm().Name + SpFun.CString(base.Cols[Icl.ColIndex].Key));
            string G;

            // A direct edit has no condition and searches with SearshAll. Cascaded calls pass a
            // condition and JustIfExist true, so they use SearchIfExist.
            if (Condtion.Length == 0)
            {
                G = srcc.SearchThis(Icl.Text, SearshAll, SearshWillBeStart);
            }
            else
            {
                if (JustIfExist)
                    G = srcc.SearchIfExist(Icl.Text);
                else
                    G = srcc.SearchThis(Icl.Text, SearshWillBeStart);
            }

            string Vll = "";
            // Whitespace-only results count as empty here. CancelAll lets the remaining steps run
            // even with no key, in which case the cell keeps its old value.
            if (G.Trim().Length > 0 || CancelAll)
            {
                if (G.Length > 0)
                {
                    // Selects ReturnFields for the chosen key and joins them with " - ". For
                    // example, fields Code,Name giving 1001 and Cash become "1001 - Cash" as
                    // Value, while the key itself goes to AuxValue.
                    DataTable Dtt = SpFun.GetTable("SELECT " + Clmn.ReturnFields + " FROM " + Stmet + " WHERE " + Clmn.IDField + "='" + SqlText(G) + "'", DataAccessingType.DataRow);
                    foreach (DataColumn Clm in Dtt.Columns)
                    {
                        if (Vll.Length > 0) Vll += " - ";
                        Vll += Dtt.Rows[0][Clm].ToString();
                    }
                    Icl.Value = Vll;
                    Icl.AuxValue = G;
                    // CancelAll is cleared only once a key has been applied.
                    CancelAll = false;
                }
                // Called with the key, possibly empty, and the card type chosen above.
                DatabaseVoids.ShowInfo(SpFun.CString(G), cpTp);
                // Each key in ReCalcFields must be an existing column with a ColInfo. BySearch
                // targets are searched again under a condition, and SearchOnly targets are
                // refreshed through RecalcAll.
                if (!SpFun.NoText(Clmn.ReCalcFields))
                {
                    foreach (string Ky in Clmn.ReCalcFields.Split(new char[] { ',' }))
                    {
                        ColInfo Nm = (ColInfo)base.Cols[Ky].Tag;
                        switch (Nm.ColType)
                        {
                            case ColType.BySearch:
                                string Acl = "";
                                if (Nm.CalculateString.Length > 0)
                                {
                                    // Form "Function`ColA,ColB": with ColA holding 4 and ColB
                                    // holding X, the condition becomes "Function('4','X')".
                                    // Without a backtick the whole CalculateString is used as the
                                    // condition.
                                    if (Nm.CalculateString.IndexOf("`") > -1)
                                    {
                                        string[] SA = Nm.CalculateString.Split(new char[] { '`' });
                                        Acl = SA[0];
                                        string[] ClK = SA[1].Split(new char[] { ',' });
                                        string Vl = "";
                                        for (int i2 = 0; i2 < ClK.Length; i2++)
                                        {
                                            if (i2 > 0) Vl += ",";
                                            // A blank argument column ends the whole SetKey, so
                                            // any remaining ReCalcFields entries are not processed
                                            // either.
                                            if (SpFun.NoText(this[ClK[i2], Icl.RowIndex])) return;
                                            Vl += "'" + SqlText(this[ClK[i2], Icl.RowIndex]) + "'";
                                        }
                                        Acl = Acl + "(" + Vl + ")";
                                    }
                                    else
                                    {
                                        Acl = Nm.CalculateString;
                                    }
                                }
                                // Recursive call on the dependent cell of the same row, with
                                // JustIfExist true and the condition just built.
                                SetKey(base.Cells[Icl.RowIndex, Ky], false, Acl, SearshAll, true);
                                break;

                            // SearchOnly targets need no search; RecalcAll re-reads them through
                            // their IDField column.
                            case ColType.SearchOnly:
                                RecalcAll(Ky, Icl.RowIndex, SearshAll, true);
                                break;
                        }
                    }
                }
            }
        }

        //-------------------------------------------------------------
        //   Grid       Add Dropdown Control For Filds
        public iGCol AddComboBox(string CKey, string Header, List<IntAndString> Lst, bool Needed, int Wdth)
        {
            // Each IntAndString becomes a dropdown item, with IntValue as the item value and
            // StringValue as its shown text.
            iGDropDownList Dd = new iGDropDownList();
            foreach (IntAndString Itmm in Lst)
                Dd.Items.Add(new iGDropDownListItem(Itmm.IntValue, Itmm.StringValue));
            return AddComboBox(CKey, Header, Dd, Needed, Wdth);
        }

        /// <summary>
        /// Combo cells keep the shown text in Value and the item value in AuxValue.
        /// RowIsOKWithData, the indexer getter and SaveStatement read these two differently.
        /// </summary>
        public iGCol AddComboBox(string CKey, string Header, iGDropDownList Lst, bool Needed, int Wdth)
        {
            iGCol ClmAuth = this.Cols.Add(CKey, Header, Wdth);
            ColInfo Info = new ColInfo();
            Info.ColType = EnterDataGrid.ColType.ComboBox;
            Info.Needed = Needed;
            ClmAuth.CellStyle.DropDownControl = Lst;
            // InvalidTextNotAllowed means typed text that matches no item is refused by the
            // editor.
            ClmAuth.CellStyle.Flags = iGCellFlags.DisplayText;
            ClmAuth.CellStyle.TypeFlags = iGCellTypeFlags.FullTextEditing | iGCellTypeFlags.InvalidTextNotAllowed | iGCellTypeFlags.SelectOnEditorActivated;
            ClmAuth.Tag = Info;
            return ClmAuth;
        }

        //-------------------------------------------------------------
        //   Grid      Add Search For Field
        //   SaveInField As String, HeaderText As String, SearchSource As String, SearchInFields As String, ReturnFields As String, Needed As Boolean, IDField As String, DefaultKey As EnterBySearch, wdth As Integer
        public iGCol AddSearchColumn(string SaveInField, string HeaderText, string SearchSource, string SearchInFields, string ReturnFields, bool Needed, string IDField, Control DefaulKeyControl, int wdth, SearchControlType SecLevel)
        {
            // Short form with no calculation, parameters, cascade, view statement, table key or
            // ordering.
            return AddSearchColumn(SaveInField, HeaderText, SearchSource, SearchInFields, ReturnFields, Needed, IDField, DefaulKeyControl, "", "", "", "", "", "", wdth, false, "", SecLevel);
        }

        public iGCol AddSearchColumn(string SaveInField, string HeaderText, string SearchSource, string SearchInFields, string ReturnFields, bool Needed, string IDField, Control DefaulKeyControl, string TableKey, int wdth, SearchControlType SecLevel)
        {
            return AddSearchColumn(SaveInField, HeaderText, SearchSource, SearchInFields, ReturnFields, Needed, IDField, DefaulKeyControl, "", "", "", "", TableKey, "", wdth, false, "", SecLevel);
        }
        public void AddSearchColumn(string SaveInField, string HeaderText, string SearchSource, string SearchInFields, string ReturnFields, bool Needed, string IDField, Control DefaulKeyControl, string TableKey, int wdth, string OrderByCl, SearchControlType SecLevel)
        {
            AddSearchColumn(SaveInField, HeaderText, SearchSource, SearchInFields, ReturnFields, Needed, IDField, DefaulKeyControl, "", "", "", "", TableKey, "", wdth, false, OrderByCl, SecLevel);
        }
        public void AddSearchColumn(string SaveInField, string HeaderText, string SearchSource, string SearchInFields, string ReturnFields, bool Needed, string IDField, Control DefaulKeyControl, string CalculateString, string Parameters, string ReCalcFields, string ViewStatement, string TableKey, string CalcParameters, int wdth, bool SearchAnyWay, SearchControlType SecLevel)
        {
            AddSearchColumn(SaveInField, HeaderText, SearchSource, SearchInFields, ReturnFields, Needed, IDField, DefaulKeyControl, CalculateString, Parameters, ReCalcFields, ViewStatement, TableKey, CalcParameters, wdth, SearchAnyWay, "", SecLevel);
        }

        // Add Search Only Columns
        public void AddSearchOnly(string KeyName, string LoadAsClName, string Txt, string IDCol, string Fnction, string IDFunction, int wdth)
        {
            // Read-only column filled by a lookup. IDField names the sibling column holding the
            // key, SearchSource holds the SELECT fragment used by RecalcAll, and ViewStatement is
            // the alias read back by ShowDataRow.
            iGCol NClm = this.Cols.Add(KeyName, Txt, wdth);
            NClm.CellStyle.ReadOnly = iGBool.True;
            ColInfo NClData = new ColInfo();
            NClData.IDField = IDCol;
            NClData.ColType = EnterDataGrid.ColType.SearchOnly;
            NClData.SearchSource = Fnction;
            NClData.ViewStatement = LoadAsClName;
            NClm.Tag = NClData;
        }

        /// <summary>
        /// Full form that every other AddSearchColumn overload calls.
        /// </summary>
        public iGCol AddSearchColumn(string SaveInField, string HeaderText, string SearchSource, string SearchInFields, string ReturnFields, bool Needed, string IDField, Control DefaulKeyControl, string CalculateString, string Parameters, string ReCalcFields, string ViewStatement, string TableKey, string CalcParameters, int wdth, bool SearchAnyWay, string OrderByCl, SearchControlType SecLevel)
        {
            // This check runs before the column is added. The first column on a source gets
            // TableKey = SearchSource, replacing any TableKey passed in. A later column on the
            // same source keeps its TableKey or, if blank, gets SearchSource + "1". Example: two
            // ACCOUNTS columns are joined as ACCOUNTS and ACCOUNTS1.
            if (ViewStatement.Length == 0)
                if (SearchSourceKeyExist(SearchSource))
                {
                    if (TableKey == null) TableKey = SearchSource + "1";
                    if (TableKey.Length == 0) TableKey = SearchSource + "1";
                }
                else
                    TableKey = SearchSource;
            iGCol NClm = this.Cols.Add(SaveInField, HeaderText, wdth);
            ColInfo NColData = new ColInfo();
            NColData.ColType = EnterDataGrid.ColType.BySearch;
            NColData.IDField = IDField;
            NColData.Needed = Needed;
            NColData.SearchAnyWay = SearchAnyWay;
            NColData.CalcParameters = CalcParameters;
            NColData.CalculateString = CalculateString;
            NColData.ReturnFields = ReturnFields;
            NColData.Parameters = Parameters;
            // Security applies only when DatabaseValues gives a level above -1 for this card type
            // and the type is not None.
            NColData.SecurityLevel = DatabaseValues.SecurityLevel(SecLevel);
            NColData.CardTp = SecLevel;
            if (NColData.SecurityLevel > -1 && SecLevel != SearchControlType.None)
                NColData.InitializeSecurity = true;
            else
                NColData.InitializeSecurity = false;
            NColData.ReCalcFields = ReCalcFields;
            NColData.SearchInFields = SearchInFields;
            // Chosen by runtime type name: EnterBySearch becomes DefaultKey, and any other control
            // is cast to XtrSearchData.
            if (!(DefaulKeyControl == null))
            {
                if (DefaulKeyControl.GetType().Name == "EnterBySearch")
                    NColData.DefaultKey = (EnterBySearch)DefaulKeyControl;
                else
                    NColData.DefaultKeyXtr = (XtraEditors.XtrSearchData)DefaulKeyControl;
            }
            NColData.TableKey = TableKey;
            NColData.ViewStatement = ViewStatement;
            NColData.SearchSource = SearchSource;
            NColData.OrderByColumn = OrderByCl;
            // KeyFromAuxText is the iGrid type flag set on these cells, whose key is kept in
            // AuxValue.
            NClm.CellStyle.TypeFlags = iGCellTypeFlags.KeyFromAuxText;
            NClm.Tag = NColData;
            return NClm;
        }

        /// <summary>
        /// True when a column other than column 0 with a ColInfo already uses the same
        /// SearchSource; AddSearchColumn uses this to pick a distinct join alias.
        /// </summary>
        private bool SearchSourceKeyExist(string SrKey)
        {
            foreach (iGCol Cl in base.Cols)
            {
                if (!(Cl.Tag == null))
                {
                    if (Cl.Index > 0)
                    {
                        if (((ColInfo)Cl.Tag).SearchSource == SrKey) return true;
                    }
                }
            }
            return false;
        }

        //-------------------------------------------------------------
        // Grid   Add Number Columns
        public iGCol AddNumber(string SaveInField, string NFormat, string CalculateStatement, string ReCalcFds)
        {
            // Number column with the translated field name as header, width 125, not Needed and no
            // OrNeeded.
            return AddNumber(SaveInField, Translator.Term(SaveInField), false, 125, NFormat, "", CalculateStatement, ReCalcFds);
        }
        public iGCol AddNumber(string SaveInField, string Trm, string NFormat, string CalculateStatement, string ReCalcFds)
        {
            return AddNumber(SaveInField, Translator.Term(Trm), false, 125, NFormat, "", CalculateStatement, ReCalcFds);
        }
        public iGCol AddNumber(string SaveInField, bool Needed, string NFormat, string OrNeeded, string CalculateStatement, string ReCalcFds)
        {
            return AddNumber(SaveInField, Translator.Term(SaveInField), Needed, 125, NFormat, OrNeeded, CalculateStatement, ReCalcFds);
        }
        public iGCol AddNumber(string SaveInField, string HeaderText, bool Needed, int wdth, string NFormat, string OrNeededKey = "", string CalculateStatement = "", string ReCalcFds = "")
        {
            return AddNumber(SaveInField, HeaderText, Needed, wdth, NFormat, OrNeededKey, CalculateStatement, ReCalcFds, false);
        }
        /// <summary>
        /// AsReadOnly only sets ColInfo.ReadOnly, which makes SaveStatement leave the column out.
        /// The cell style is not changed, so the cell can still be edited.
        /// </summary>
        public iGCol AddNumber(string SaveInField, string HeaderText, bool Needed, int wdth, string NFormat, string OrNeededKey, string CalculateStatement, string ReCalcFds, bool AsReadOnly)
        {
            iGCol NClm = this.Cols.Add(SaveInField, HeaderText, wdth);
            ColInfo NColDtt = new ColInfo();

            NClm.CellStyle.FormatString = "{:" + NFormat + "}";
            NColDtt.Needed = Needed;
            NColDtt.ReadOnly = AsReadOnly;
            NColDtt.ReCalcFields = ReCalcFds;
            NColDtt.CalculateString = CalculateStatement;
            NColDtt.OrNeeded = OrNeededKey;
            NColDtt.ColType = EnterDataGrid.ColType.Number;
            NClm.Tag = NColDtt;
            return NClm;
        }
        //-------------------------------------------------------
        private void SetNumber(iGCell Icl)
        {
            // Replaces the typed text with the numeric value EnCoding.Val gives for it.
            Icl.Value = EnCoding.Val(Icl.Text);
        }

        //-------------------------------------------------------------
        // Add Auto Comlate Column
        public void AddAutoComlated(string SaveInField, string HeaderText, int wdth, bool Needed, string AutoComlateSource)
        {
            // Text column with auto-complete. The source is kept in SearchSource, and Needed
            // applies as for other Text columns.
            iGCol NClm = this.Cols.Add(SaveInField, HeaderText, wdth);
            ColInfo NClData = new ColInfo();
            iGDropDownList NLst = new iGDropDownList();
            NLst.MaxVisibleRowCount = 20;

            // The column's TypeFlags is set to UseAutoComplect and its cells are typed as string.
            NClm.CellStyle.TypeFlags = iGCellTypeFlags.UseAutoComplect;
            NClm.CellStyle.ValueType = typeof(string);
            NClData.ColType = ColType.Text;
            NClData.Needed = Needed;
            NClData.SearchSource = AutoComlateSource;
            NClm.Tag = NClData;
        }
        /// <summary>
        /// Check cells are saved and loaded as a byte through Convert.ToByte.
        /// </summary>
        public void AddCheckBox(string SaveInField, string HeaderText)
        {
            iGCol NClm = this.Cols.Add(SaveInField, HeaderText, 100);
            NClm.CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            ColInfo NColDtt = new ColInfo();
            NColDtt.ColType = ColType.CheckBoxes;
            NClm.CellStyle.Type = iGCellType.Check;
            NClm.Tag = NColDtt;
        }

        //-------------------------------------------------------------
        public void AddText(string SaveInField)
        {
            AddText(SaveInField, Translator.Term(SaveInField), 150, false);
        }


        // Add Grid Date Time Column
        public iGCol AddDate(string cKy, string cTrm, bool ndd)
        {
            // Date cells keep the formatted text in Value and the DateTime in AuxValue. The
            // indexer getter and SaveStatement use AuxValue.
            iGCol ClmDate = this.Cols.Add(cKy, Translator.Term(cTrm), 125);
            ClmDate.CellStyle.DropDownControl = new DropDownCalendar();
            ClmDate.CellStyle.TypeFlags = iGCellTypeFlags.IsDropDownCell;
            ColInfo ClmInf;
            ClmInf = new ColInfo();
            ClmInf.Needed = ndd;
            ClmInf.ColType = ColType.Date;
            ClmDate.Tag = ClmInf;
            return ClmDate;
        }

        // Add Text
        public iGCol AddText(string SaveInField, bool Needed)
        {
            return AddText(SaveInField, Translator.Term(SaveInField), 150, Needed);
        }
        public iGCol AddText(string SaveInField, string HeaderText, int wdth, bool Needed)
        {
            return AddText(SaveInField, HeaderText, wdth, Needed, false);
        }
        public iGCol AddText(string SaveInField, string HeaderText, int wdth, bool Needed, bool IsUnique)
        {
            return AddText(SaveInField, HeaderText, wdth, Needed, IsUnique, false);
        }
        public iGCol AddTextViewOnly(string ClKey, string ClTrm)
        {
            // Hidden, read-only column of type None, so data is never loaded into it or saved from
            // it.
            iGCol Cl = this.Cols.Add(ClKey, Translator.Term(ClTrm), 150);
            ColInfo CInf;
            CInf = new ColInfo();
            CInf.ColType = ColType.None;
            Cl.Tag = CInf;
            Cl.CellStyle.ReadOnly = iGBool.True;
            Cl.Visible = false;
            return Cl;
        }
        /// <summary>
        /// Main AddText overload that the shorter overloads call.
        /// </summary>
        public iGCol AddText(string SaveInField, string HeaderText, int wdth, bool Needed, bool IsUnique, bool IsLeftToRight)
        { 
            iGCol ClmText = this.Cols.Add(SaveInField, HeaderText, wdth);
            
            ColInfo ClmInf;
            ClmInf = new ColInfo();
            ClmInf.UniqueText = IsUnique;
            // A column marked left-to-right gets right-aligned text only when the program language
            // is right-to-left.
            if (IsLeftToRight && ProgramLanguage.IsRightToLeft)
            {
                ClmText.CellStyle.TextAlign = iGContentAlignment.MiddleRight;
            }
            ClmInf.Needed = Needed;
            ClmInf.ColType = ColType.Text;
            ClmText.Tag = ClmInf;
            return ClmText;
        }

        //-------------------------------------------------------
        private void SetText(iGCell Icl)
        {
            // Replaces the typed text with the text SpFun.NetText gives for it.
            Icl.Value = SpFun.NetText(Icl.Text);
        }

        /// <summary>
        /// The first field is the column key and the second is kept in IDField. SaveStatement
        /// writes both only when the cell Value is not blank.
        /// </summary>
        public iGCol AddTowValuesCol(string SaveInField1, string SaveInField2, string Trm)
        {
            iGCol ClmText = this.Cols.Add(SaveInField1, Translator.Term(Trm), 200);
            ColInfo ClmInf = new ColInfo();
            ClmInf.Needed = false;
            ClmInf.IDField = SaveInField2;
            ClmInf.ColType = ColType.TowValues;
            ClmText.Tag = ClmInf;
            return ClmText;
        }


        // Add Balance col
        public iGCol AddBalanceCol(string ClKey, string MinBalanceCol, string StatCol, string Frmt)
        {
            // Read-only column whose values come only from the load query. Parameters names the
            // minimum-balance column and ReCalcFields names the status column that ShowDataRow
            // marks.
            iGCol ClmText = this.Cols.Add(ClKey, Translator.Term("BALANCE_REMAIN"), 100);
            ColInfo ClmInf = new ColInfo();
            ClmText.CellStyle.FormatString = "{:" + Frmt + "}";
            ClmInf.Parameters = MinBalanceCol;
            ClmInf.ColType = ColType.BalanceCol;
            ClmInf.ReCalcFields = StatCol;
            ClmText.Tag = ClmInf;
            ClmText.CellStyle.ReadOnly = iGBool.True;
            return ClmText;
        }


        /// <summary>
        /// Raised by F7 after a value is copied down from the row above.
        /// </summary>
        public event iGAfterCommitEditEventHandler CellCopied;


        /// <summary>
        /// Wires the grid's own handlers. Several are empty, but they keep NeedToRecalc, RowLoaded,
        /// DataLoaded and CellCopied non-null, so the code raises them without null checks.
        /// </summary>
        public EnterDataGrid()
        {
            this.Loaded = false;
            this.AutoFillColumnSize = false;
            this.ShowControlsInAllCells = false;
            this.AfterCommitEdit += new iGAfterCommitEditEventHandler(EnterDataGrid_AfterCommitEdit);
            this.KeyDown += new KeyEventHandler(EnterDataGrid_KeyDown);
            this.DataLoaded += new EventHandler(EnterDataGrid_DataLoaded);
            // These delegate fields are assigned rather than added to, replacing any handler
            // already there.
            this.BeforeDeleteRow = new CancelRowEventHandler(EnterDataGrid_BeforeDeleteRow);
            this.RowDeleted = new RowEventHandler(EnterDataGrid_RowDeleted);
            this.RowDataChanged = new RowDateChangedEventHandler(this.RwChanged);
            this.CellMouseEnter += new iGCellMouseEnterLeaveEventHandler(EnterDataGrid_CellMouseEnter);
            this.CellMouseLeave += new iGCellMouseEnterLeaveEventHandler(EnterDataGrid_CellMouseLeave);
            this.Tlp = new ToolTip();
            // Builds the image list whose first image ShowError sets as the row error mark.
            this.InitializeIComponent();
            this.NeedToRecalc += new EventHandler(EnterDataGrid_NeedToRecalc);
            this.ProcessEnter = false;
            this.CellEllipsisButtonClick += new iGEllipsisButtonClickEventHandler(EnterDataGrid_EllipsisButtonClick);
            this.CurCellChanged += new EventHandler(EnterDataGrid_CurCellChanged);
            this.RowLoaded += new RowEventHandler(EnterDataGrid_RowLoaded);
            this.SearchStart = new System.Windows.Forms.DataGridViewCellEventHandler(this.SearchViod);
            // Copies the cancel flag of each search start into CancelAll.
            SearshWillBeStart += new CancelEventHandler(EnterDataGrid_SearshWillBeStart);
            this.CellCopied += new iGAfterCommitEditEventHandler(EnterDataGrid_CellCopied);
        }

        private void EnterDataGrid_CellCopied(object sender, iGAfterCommitEditEventArgs e)
        {
        }

        private void EnterDataGrid_SearshWillBeStart(object sender, CancelEventArgs e)
        {
            // SetKey reads CancelAll right after the search returns.
            CancelAll = e.Cancel;
        }

        private void SearchViod(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        private void EnterDataGrid_RowLoaded(object sender, RowEventArgs e)
        {
        }

        private void EnterDataGrid_CurCellChanged(object sender, EventArgs e)
        {
            // Before Loaded is set, or when no cell is current, cell changes are ignored. A column
            // with a null Tag is also skipped.
            if (this.CurCell == null || Loaded == false) return;
            object xtag = this.Cols[this.CurCell.ColIndex].Tag;
            if (SpFun.NoText(xtag)) return;
            ColInfo cinf = (ColInfo)xtag;
            if (cinf.ColType == ColType.BySearch || cinf.ColType == ColType.SearchOnly)
            {
                DatabaseVoids.ShowInfo(SpFun.CString(this.CurCell.AuxValue), cinf.CardTp);
            }
        }

        /// <summary>
        /// Shared guard between the ellipsis button and AfterCommitEdit, so a recalculation started
        /// by one is not entered again by the other while it runs.
        /// </summary>
        private bool InCall = false;
        private void EnterDataGrid_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
            if (InCall) return;
            InCall = true;
            // The ellipsis button searches with SearshAll true, while a committed edit passes
            // false.
            RecalcAll(e.ColIndex, e.RowIndex, true, false);
            InCall = false;
        }

        private void EnterDataGrid_NeedToRecalc(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Set after the first hover over column 0, and CellMouseLeave leaves it unchanged, so
        /// later hovers show no error tooltip.
        /// </summary>
        private bool CellEntred = false;
        private void EnterDataGrid_CellMouseLeave(object sender, iGCellMouseEnterLeaveEventArgs e)
        {
        }

        /// <summary>
        /// Name of the table field that identifies a stored row. ShowDataRow puts its value in
        /// Row.Key, and UpdateStatement and the unique-text check filter on it.
        /// </summary>
        private string _kyField = "";
        public string KeyField
        {
            get { return _kyField; }
            set { _kyField = value; }
        }

        private void EnterDataGrid_CellMouseEnter(object sender, iGCellMouseEnterLeaveEventArgs e)
        {
            // Only hovering over the row-number column shows the row's error message.
            if (CellEntred || e.ColIndex > 0) return;
            string s = this.InErrorRows(e.RowIndex);
            if (s.Length > 0)
            {
                this.PopupError(s, e.RowIndex);
            }
            CellEntred = true;
        }

        /// <summary>
        /// Shows the message for 1000 ms at the top-left of the row's first cell.
        /// </summary>
        private void PopupError(string Stmnt, int Rw)
        {
            this.Tlp.Show(Stmnt, this, this.Cells[Rw, 0].Bounds.X, this.Cells[Rw, 0].Bounds.Y, 1000);
        }

        /// <summary>
        /// Returns the first recorded message for the row, or an empty string.
        /// </summary>
        private string InErrorRows(int Rw)
        {
            foreach (ErrorRow Rw1 in this.ErrorRows)
            {
                if (Rw1.RowIndex == Rw) return Rw1.ErrorStatement;
            }
            return "";
        }

        //-------------------------------------------------------------
        // Event NeedToReCalc
        public event EventHandler NeedToRecalc;
        /// <summary>
        /// Recalculation is requested before the row goes, and again from RowDeleted after it is
        /// removed.
        /// </summary>
        private void EnterDataGrid_BeforeDeleteRow(object sender, CancelRowEventArgs e)
        {
            NeedToRecalc(this, e);
        }

        private void EnterDataGrid_DataLoaded(object sender, EventArgs e)
        {
        }

        private void EnterDataGrid_RowDeleted(object sender, RowEventArgs e)
        {

            NeedToRecalc(this, new System.EventArgs());
        }

        /// <summary>
        /// Shift+Delete deletes the selected row when AllowDeleteRow is set. F7 copies the cell
        /// above. Delete clears the cell and its dependent cells. Enter moves to the next cell.
        /// Each path that changes data raises NeedToRecalc, or CellCopied for F7.
        /// </summary>
        private void EnterDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && this.SelectedCells.Count > 0 && e.Shift && this._allowDeleteRow)
            {
                DeletethisRow(SelectedCells[0].RowIndex);
                NeedToRecalc(sender, e);
            }
            else if (e.KeyCode == Keys.F7 && this.CurCell != null)
            {
                if (CurCell.RowIndex > 0)
                {
                    // Copies through the grid indexer. For a BySearch cell the getter returns the
                    // key above and the setter looks up the display text again for this row.
                    this[CurCell.ColIndex, CurCell.RowIndex] = this[CurCell.ColIndex, CurCell.RowIndex - 1];
                    CellCopied(null, new iGAfterCommitEditEventArgs(CurCell.RowIndex, CurCell.ColIndex));
                }
            }
            else if (e.KeyCode == Keys.Delete && this.CurCell != null)
            {
                // A row whose style is read-only is left as it is by Delete.
                if (this.Rows[this.CurCell.RowIndex].CellStyle.ReadOnly != iGBool.True)
                {
                    // Both parts are cleared, because search, combo and date cells keep their real
                    // value in AuxValue.
                    this.Cells[this.CurCell.RowIndex, this.CurCell.ColIndex].Value = null; this.Cells[this.CurCell.RowIndex, this.CurCell.ColIndex].AuxValue = null;
                    if (!(this.Cols[this.CurCell.ColIndex].Tag == null))
                    {
                        ColInfo xt = (ColInfo)this.Cols[this.CurCell.ColIndex].Tag;
                        if (!SpFun.NoText(xt.ReCalcFields))
                        {
                            foreach (string s in xt.ReCalcFields.Split(new char[] { ',' }))
                            {
                                if (s.Length > 0)
                                {
                                    this.Cells[this.CurCell.RowIndex, s].Value = null;
                                    this.Cells[this.CurCell.RowIndex, s].AuxValue = null;
                                }
                            }
                        }
                    }
                    NeedToRecalc(sender, e);
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter is handled here by moving the current cell with SetNextSelectedCell.
                SetNextSelectedCell();
            }
        }

        /// <summary>
        /// Moves the current cell after Enter or a committed edit. A false GotoNextCell skips one
        /// move and is set back to true.
        /// </summary>
        private void SetNextSelectedCell()
        {
            if (!this.GotoNextCell)
            {
                this.GotoNextCell = true;
                return;
            }
            // Without EntersColumns, or when its first entry is empty, movement falls back to
            // SetTab.
            if (this._sortedCols.Length == 0)
            {
                SetTab();
                return;
            }
            if (_sortedCols[0].Length == 0)
            {
                SetTab();
                return;
            }
            if (CurCell == null) return;
            int clWill = 1;
            int rwIndex = CurCell.RowIndex;
            bool Fined = false;

            // Each entry may list alternative keys joined by '&'. Example with {"ACC",
            // "DEBIT&CREDIT", "NOTE"}: from CREDIT go to NOTE in the same row; from NOTE go to the
            // next row at column 1.
            for (int xi = 0; xi < _sortedCols.Length && !Fined; xi++)
            {
                string[] Lst = _sortedCols[xi].Split(new char[] { '&' });
                foreach (string fld in Lst)
                {
                    if (fld.Length > 0)
                    {
                        if (fld == this.CurCell.ColKey)
                        {
                            // The target of a matched entry is the first key of the next entry. A
                            // match in the last entry moves down one row, unless this is the last
                            // row.
                            if (xi < _sortedCols.Length - 1)
                                clWill = this.Cols[_sortedCols[xi + 1].Split(new char[] { '&' })[0]].Index;
                            else if (rwIndex < this.Rows.Count - 1)
                                rwIndex = rwIndex + 1;
                            Fined = true;
                            break;
                        }
                    }
                }
            }

            // A column not listed in EntersColumns moves to column 1 of the next row. On the last
            // row it moves to column 1 of the same row.
            if (Fined == false)
                if (rwIndex < this.Rows.Count - 1)
                    rwIndex = rwIndex + 1;
            this.CurCell = this.Cells[rwIndex, clWill];
        }

        /// <summary>
        /// Set to false elsewhere to suppress exactly one automatic move.
        /// </summary>
        internal bool GotoNextCell = true;

        /// <summary>
        /// Moves to the next visible column to the right. If there is none, it goes to the start of
        /// the next row, stepping past a first column whose key is blank or "iD". On the last row
        /// the current cell does not move.
        /// </summary>
        private void SetTab()
        {
            if (this.CurCell == null) return;
            int rw = this.CurCell.RowIndex;
            int cl = this.CurCell.ColIndex + 1;
            bool VisibleFound = false;

            while (cl < this.Cols.Count)
            {
                if (this.Cols[cl].Visible == true)
                {
                    VisibleFound = true;
                    break;
                }
                cl++;
            }
            if (!VisibleFound)
            {
                cl = 0;

                if (rw < Rows.Count - 1)
                    rw++;
                else
                    return;

                // Column 0 is skipped when its key is blank or "iD", so the row starts at column
                // 1.
                switch (SpFun.CString(Cols[cl].Key))
                {
                    case "":
                    case "iD":
                        cl++;
                        break;
                }
            }
            if (cl < Cols.Count)
                this.CurCell = this.Cells[rw, cl];
        }

        /// <summary>
        /// Returns -1 when no cell is current. Setting it keeps the current row and changes only
        /// the column.
        /// </summary>
        private int CurrCol
        {
            get { if (CurCell == null) return -1; else return CurCell.ColIndex; }
            set { if (CurCell != null) { this.CurCell = this.Cells[CurCell.RowIndex, value]; } }
        }

        private string _CurrentID = "";
        public string CurrentID
        {
            get { return _CurrentID; }
            set { _CurrentID = value; }
        }

        //-------------------------------------------------------------
        public void EnterDataGrid_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            // Recalculates the edited cell under the InCall guard and then moves to the next cell,
            // even when the guard skipped the recalculation.
            if (InCall) return;
            InCall = true;
            RecalcAll(e.ColIndex, e.RowIndex, false, false);
            InCall = false;
            SetNextSelectedCell();
        }

        private bool _autoRacalc = true;
        public bool AutoRecalc
        {
            get { return _autoRacalc; }
            set { _autoRacalc = value; }
        }

        /// <summary>
        /// Resolves the column key to its index and calls the integer overload.
        /// </summary>
        public void RecalcAll(string Clw, int Rw, bool SearshAll, bool JustIfExist)
        {
            RecalcAll(Cols[Clw].Index, Rw, SearshAll, JustIfExist);
        }
        /// <summary>
        /// Normalises the edited cell by ColType, updates the cells that depend on it, and then
        /// raises NeedToRecalc. A column with no ColInfo is ignored and raises nothing.
        /// </summary>
        public void RecalcAll(int Clw, int Rw, bool SearshAll, bool JustIfExist)
        {
            if (this.Cols[Clw].Tag == null)
                return;
            ColInfo ClmInf = (ColInfo)this.Cols[Clw].Tag;
            string[] Clms;
            switch (ClmInf.ColType)
            {
                case EnterDataGrid.ColType.Text:
                    SetText(this.Cells[Rw, Clw]);
                    break;
                case EnterDataGrid.ColType.Number:
                case EnterDataGrid.ColType.NumberViewOnly:
                    SetNumber(this.Cells[Rw, Clw]);
                    Clms = ClmInf.ReCalcFields.Split(new char[] { ',' });
                    // Editing a number clears the OrNeeded columns of that row. For example,
                    // typing a DEBIT with OrNeeded "CREDIT" blanks CREDIT.
                    if (SpFun.NoText(ClmInf.OrNeeded) == false)
                    {
                        string[] OrNeededs = ClmInf.OrNeeded.Split(new char[] { ',' });
                        foreach (string k in OrNeededs)
                        {
                            if (k.Length > 0)
                            {
                                this.Cells[Rw, k].AuxValue = null;
                                this.Cells[Rw, k].Value = null;
                            }
                        }
                    }
                    // Each ReCalcFields key must be an existing column. ReCalculate recomputes
                    // Number columns from their CalculateString and fills empty BySearch cells
                    // with their default key.
                    foreach (string cm in Clms)
                        if (cm.Length > 0) ReCalculate(Rw, Cols[cm].Index);
                    break;
                case EnterDataGrid.ColType.BySearch:
                    // SearchStart is raised before the lookup; its delegate is set in the
                    // constructor.
                    SearchStart(this, new DataGridViewCellEventArgs(Clw, Rw));
                    SetKey(this.Cells[Rw, Clw], false, "", SearshAll, JustIfExist);
                    break;
                case EnterDataGrid.ColType.SearchOnly:
                    // The key is read from the sibling column named by IDField. It is placed
                    // unquoted after " WHERE " and followed by ")", so the SearchSource fragment
                    // must be written so that this text completes it.
                    string Ktm = SpFun.CString(this[ClmInf.IDField, Rw]).Trim();
                    if (Ktm.Length > 0)
                    {
                        this[Clw, Rw] = SpFun.GetString("SELECT " + ClmInf.SearchSource + " WHERE " + SqlText(Ktm) + ")", DataAccessingType.Scaler);
                    }
                    else
                    {
                        this[Clw, Rw] = "";
                    }
                    break;
                case EnterDataGrid.ColType.ComboBox:
                    // Takes the item selected in the column's shared dropdown control, with its
                    // value as AuxValue and its text as Value.
                    this.Cells[Rw, Clw].AuxValue = ((iGDropDownListItem)((iGDropDownList)this.Cols[Clw].CellStyle.DropDownControl).SelectedItem).Value;
                    this.Cells[Rw, Clw].Value = ((iGDropDownListItem)((iGDropDownList)this.Cols[Clw].CellStyle.DropDownControl).SelectedItem).Text;
                    break;
                case EnterDataGrid.ColType.Date:
                    System.DateTime? sd;
                    // Works on CurCell rather than the Rw and Clw arguments. Text that
                    // SpFun.GetMiladiDate cannot read as a date clears both Value and AuxValue.
                    sd = SpFun.GetMiladiDate(this.CurCell.Text);
                    if (sd.HasValue)
                    {
                        this.CurCell.Value = ((System.DateTime)sd).ToString(DatabaseProperties.ShortDateFormat);
                        this.CurCell.AuxValue = ((System.DateTime)sd);
                    }
                    else
                    {
                        this.CurCell.Value = null;
                        this.CurCell.AuxValue = null;
                    }
                    break;
            }
            // Raised after every handled edit, whatever its type.
            NeedToRecalc(this, new EventArgs());
        }

        private bool _recalfrm;
        public bool ReCalcMyForm
        {
            get { return _recalfrm; }
            set { _recalfrm = value; }
        }

        /// <summary>
        /// Recomputes one dependent cell. Number cells take the Calculate result, with 0 stored as
        /// null so the cell shows blank. BySearch cells that already hold text are left alone;
        /// empty ones take the DefaultKey value through the indexer, which also looks up their
        /// display text.
        /// </summary>
        private void ReCalculate(int Rw, int ClInx)
        {
            if (ClInx > 0)
            {
                ColInfo ClmInf = (ColInfo)(Cols[ClInx].Tag);
                switch (ClmInf.ColType)
                {
                    case ColType.Number:
                    case ColType.NumberViewOnly:
                        double Dbl = Calculate(Rw, ClmInf.CalculateString);
                        if (Dbl != 0)
                            this[ClInx, Rw] = Dbl;
                        else
                            this[ClInx, Rw] = null;
                        break;
                    case ColType.BySearch:
                        if (this[ClInx, Rw] != null)
                            if (this[ClInx, Rw].ToString().Length > 0) return;
                        if (ClmInf.DefaultKey != null)
                        {
                            this[ClInx, Rw] = ClmInf.DefaultKey.Value;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Replaces the stored rows of one parent. It deletes every row whose MainField equals
        /// ByGuide, then inserts each grid row for which SaveStatement returns a statement. Rows
        /// that break a rule are skipped without a message. An empty SaveInTable does nothing.
        /// </summary>
        public void SaveData(string ByGuide)
        {
            if (_saveIntbl.Length == 0) return;
            DataFunctions.ExcuteThis("DELETE FROM " + _saveIntbl + " WHERE " + _mainfld + "='" + SqlText(ByGuide) + "'");

            // With FieldToReturn set, each row's Key is read back after its insert from the row
            // with the highest iD in the table.
            bool GetDocNr = _fldRt.Length > 0;
            string Stt = "";
            for (int i = 0; i < base.Rows.Count; i++)
            {
                Stt = SaveStatement(i, ByGuide);
                if (Stt.Length > 0)
                {
                    DataFunctions.ExcuteThis(Stt);
                    if (GetDocNr)
                        base.Rows[i].Key = SpFun.GetString("SELECT " + _fldRt + " FROM " + _saveIntbl + " WHERE iD=(SELECT MAX(iD) FROM " + _saveIntbl + ")", DataAccessingType.Scaler);
                }
            }
        }
        public event RowEventHandler RowLoaded;
        public double Total(string ClName)
        {
            return this.Total(Cols[ClName].Index);
        }

        /// <summary>
        /// Sums every grid row, blank padding rows included, using EnCoding.Val. For example,
        /// values 10, 2.5 and blanks give 12.5.
        /// </summary>
        public double Total(int ColIndex)
        {
            double I = 0.0;

            for (int i = 0; i < base.Rows.Count; i++)
            {
                I = I + EnCoding.Val(this[ColIndex, i]);
            }
            return I;
        }

        /// <summary>
        /// Builds an UPDATE for a row that already has a Key, or returns "" when there is no key.
        /// Only Number, Text, BySearch and CheckBoxes columns are written. Example: "UPDATE T SET
        /// AMOUNT=50,NOTE='x',ACC='12' WHERE Id='7'".
        /// </summary>
        public string UpdateStatement(int RwIndex)
        {
            if (base.Rows[RwIndex].Key == null) return "";
            if (base.Rows[RwIndex].Key.Length == 0) return "";

            string Vls = "";
            // Number columns write the EnCoding.Val value, so blanks are stored as 0. Blank Text
            // and BySearch cells are written as null.
            foreach (iGCol CL in base.Cols)
            {
                if (CL.Key != "iD")
                {
                    ColInfo ClInf = (ColInfo)CL.Tag;
                    switch (ClInf.ColType)
                    {
                        case ColType.Number:
                            double dbl = EnCoding.Val(this[CL.Index, RwIndex]);
                            Vls = Vls + (CL.Key + "=" + dbl + ",");
                            break;
                        case ColType.Text:
                            object Dbj = this[CL.Index, RwIndex];
                            if (Dbj != null)
                                Vls += CL.Key + "='" + SqlText(Dbj) + "',";
                            else
                                Vls += CL.Key + "=null,";
                            break;
                        case ColType.BySearch:
                            object Vl2 = this.Cells[RwIndex, CL.Index].AuxValue;
                            if (!SpFun.NoText(Vl2))
                                Vls += CL.Key + "='" + SqlText(Vl2) + "',";
                            else
                                Vls += CL.Key + "=null,";
                            break;
                        case ColType.CheckBoxes:
                            byte x = Convert.ToByte(this.Cells[RwIndex, CL.Index].Value);
                            Vls += CL.Key + "=" + x + ",";
                            break;
                    }
                }
            }
            // Removes the trailing comma left by the last column written.
            if (Vls.EndsWith(",")) Vls = Vls.Substring(0, Vls.Length - 1);
            return "UPDATE " + _saveIntbl + " SET " + Vls + " WHERE " + _kyField + "='" + SqlText(base.Rows[RwIndex].Key.Trim()) + "'";
        }

        /// <summary>
        /// KeyDown checks this before Shift+Delete removes a row.
        /// </summary>
        public bool AllowDeleteRow
        {
            get { return _allowDeleteRow; }
            set { _allowDeleteRow = value; }
        }

        //-------------------------------------------------------------
        public string SaveStatement(int RowIndex, string ByGuide)
        {
            // Returns "" to skip the row. That happens when RowIsOKWithData fails, or when a
            // Needed number is 0 and its OrNeeded rule is not met.
            if (RowIsOKWithData(RowIndex) == false) return "";
            string FldS = "";
            string VlS = "";

            foreach (iGCol cl in this.Cols)
            {
                if (cl.Key != "iD" && cl.Key != _mainfld)
                {

                    // A separator is added only when text already exists and does not end in a
                    // comma, so columns that write nothing leave no double commas.
                    if (FldS.Length > 0 && FldS.EndsWith(",") == false) FldS += ",";
                    if (VlS.Length > 0 && VlS.EndsWith(",") == false) VlS += ",";

                    ColInfo Cl = (ColInfo)cl.Tag;
                    switch (Cl.ColType)
                    {
                        case ColType.Number:
                            // Read-only Number columns, made by AddNumber with AsReadOnly, are
                            // left out of the INSERT.
                            if (Cl.ReadOnly == false)
                            {
                                FldS += cl.Key;
                                double Vl = EnCoding.Val(this[cl.Index, RowIndex]);
                                VlS = VlS + ("" + Vl);
                                // A zero Needed number passes only if it has OrNeeded keys and
                                // none of them is blank. With no OrNeeded keys the row is skipped.
                                if (Cl.Needed && Vl == 0)
                                    if (Cl.OrNeeded.Length > 0)
                                    {
                                        string[] Ors = Cl.OrNeeded.Split(new char[] { ',' });
                                        foreach (string Ky in Ors)
                                        {
                                            if (Ky.Length > 0)
                                            {
                                                if (SpFun.NoNumber(this[Ky, RowIndex])) return "";
                                            }
                                        }
                                    }
                                    else
                                        return "";
                            }
                            break;
                        case ColType.ComboBox:
                            if (!SpFun.NoText(this[cl.Index, RowIndex]))
                            {
                                FldS += cl.Key;
                                VlS += "'" + SqlText(this[cl.Index, RowIndex]) + "'";
                            }
                            break;
                        case ColType.Text:
                            {
                                object S = this[cl.Index, RowIndex];
                                if (S != null)
                                {
                                    FldS += cl.Key;
                                    VlS += "'" + SqlText(S) + "'";
                                }
                                break;
                            }
                        case ColType.BySearch:
                            {
                                object S = Cells[RowIndex, cl.Index].AuxValue;
                                // A blank key skips the field, and skips the whole row when the
                                // column is Needed. Otherwise the key from AuxValue is written as
                                // a quoted string.
                                if (SpFun.NoText(S))
                                {
                                    if (Cl.Needed) return "";
                                }
                                else
                                {
                                    FldS += cl.Key;
                                    VlS += "'" + SqlText(S) + "'";
                                }
                                break;
                            }
                        case ColType.CheckBoxes:
                            byte X = Convert.ToByte(Cells[RowIndex, cl.Index].Value);
                            FldS = FldS + cl.Key;
                            VlS = VlS + X.ToString();
                            break;
                        // The DateTime in AuxValue is passed to SpFun.GetDateValue, and the result
                        // is written unquoted.
                        case ColType.Date:
                            if (!SpFun.NoText(this.Cells[RowIndex, cl.Index].Value))
                            {
                                FldS = FldS + cl.Key;
                                VlS = VlS + SpFun.GetDateValue((DateTime)this.Cells[RowIndex, cl.Index].AuxValue).ToString();
                            }
                            break;
                        // Writes two fields, the column key with the cell text and IDField with
                        // the AuxValue, both quoted.
                        case ColType.TowValues:
                            if (!SpFun.NoText(this.Cells[RowIndex, cl.Index].Value))
                            {
                                FldS = FldS + cl.Key + "," + Cl.IDField;
                                VlS = VlS + "'" + SqlText(this.Cells[RowIndex, cl.Index].Value) + "','" + SqlText(this.Cells[RowIndex, cl.Index].AuxValue) + "'";
                            }
                            break;
                    }
                }
            }
            if (FldS.EndsWith(",")) FldS = FldS.Substring(0, FldS.Length - 1);
            if (VlS.EndsWith(",")) VlS = VlS.Substring(0, VlS.Length - 1);
            // Example with MainField DOC and ByGuide G1: "INSERT INTO T(DOC,ACC,AMOUNT)
            // VALUES('G1','12',50)". When MainIDIsString is false, G1 is written without quotes.
            // An empty ByGuide leaves the main field out.
            if (ByGuide.Length > 0)
            {
                if (this.MainIDIsString)
                    return "INSERT INTO " + _saveIntbl + "(" + _mainfld + "," + FldS + ") VALUES('" + SqlText(ByGuide) + "'," + VlS + ")";
                else
                    return "INSERT INTO " + _saveIntbl + "(" + _mainfld + "," + FldS + ") VALUES(" + ByGuide + "," + VlS + ")";
            }
            else
                return "INSERT INTO " + _saveIntbl + "(" + FldS + ") VALUES(" + VlS + ")";

        }

        //-------------------------------------------------------
        private string _ord = "";
        /// <summary>
        /// When empty, the string ShowStatement fills it once with the load table and the current
        /// IDField.
        /// </summary>
        public string OrderByColumn
        {
            get { return this._ord; }
            set { this._ord = value; }
        }

        //-------------------------------------------------------------


        public void Load(string ByGuide)
        {
            // Remembers the key in CurrentID and loads its rows. An empty key only clears the grid
            // back to empty padding rows.
            if (ByGuide.Length > 0)
            {
                _CurrentID = ByGuide;
                DataTable Dt = SpFun.GetTable(this.ShowStatement(ByGuide), DataAccessingType.DataTable);
                Load(Dt);
            }
            else
            {
                this.Clear();
            }

        }

        /// <summary>
        /// Loads by a numeric parent key using the numeric ShowStatement; zero or less loads every
        /// row.
        /// </summary>
        public void Load(double ByNumber)
        {
            _CurrentID = ByNumber.ToString();
            DataTable Dt = SpFun.GetTable(this.ShowStatement(ByNumber), DataAccessingType.DataTable);
            Load(Dt);
        }



        //----

        private void BuildShowStatement(ref string Flds, ref string FromTB)
        {
            // Appends the select list to Flds and the join clauses to FromTB from the column
            // setup. The aliases written here are the names ShowDataRow reads back, so the two
            // must stay in step.
            foreach (iGCol GCl in Cols)
            {
                if (GCl.Key != "iD")
                {
                    if (Flds.Length > 0 && !Flds.EndsWith(","))
                        Flds += ",";
                    ColInfo NColInf = (ColInfo)GCl.Tag;
                    switch (NColInf.ColType)
                    {
                        case ColType.SearchOnly:
                            Flds = Flds + GCl.Key + " AS " + NColInf.ViewStatement;
                            break;
                        case ColType.BySearch:
                            //NewColData.SearchSource 'business.name1'    "investors.name"
                            //ReturnFields 'fileNO,Name'
                            string TBk = NColInf.TableKey;
                            // The join alias is TableKey, then ViewStatement, then SearchSource,
                            // whichever is first non-blank.
                            if (SpFun.NoText(TBk)) TBk = NColInf.ViewStatement;
                            if (SpFun.NoText(TBk)) TBk = NColInf.SearchSource;
                            // With Parameters, the raw key is selected, and each return field
                            // becomes a scalar subquery on the function TBk, called with the load
                            // table's parameter columns. Each subquery is aliased column key plus
                            // field name.
                            if (NColInf.Parameters.Length > 0)
                            {
                                string[] RFlds = NColInf.ReturnFields.Split(new char[] { ',' });
                                Flds = Flds + _loadFrom + "." + GCl.Key + ",";
                                for (int xi = 0; xi < RFlds.Length; xi++)
                                {
                                    if (xi > 0) Flds = Flds + ",";
                                    Flds = Flds + "(SELECT " + RFlds[xi] + " FROM " + TBk + "(";
                                    string[] Parms = NColInf.Parameters.Split(new char[] { ',' });
                                    for (int XI = 0; XI < Parms.Length; XI++)
                                    {
                                        if (XI > 0) Flds = Flds + ",";
                                        if (_loadFrom.Length > 0) Flds = Flds + _loadFrom + "." + Parms[XI]; else Flds = Flds + Parms[XI];
                                    }
                                    Flds = Flds + ")) AS " + GCl.Key + RFlds[xi];
                                }

                            }
                            else
                            {
                                // Without Parameters, FldsAndTbl adds "alias.Field AS KeyField"
                                // for each return field. Example for column ACC with fields
                                // Code,Name and alias ACCOUNTS: "T.ACC,ACCOUNTS.Code AS
                                // ACCCode,ACCOUNTS.Name AS ACCName".
                                if (_loadFrom.Length > 0) Flds = Flds + _loadFrom + "." + GCl.Key + "," + FldsAndTbl(NColInf.ReturnFields, TBk, GCl.Key); else Flds = Flds + GCl.Key + "," + FldsAndTbl(NColInf.ReturnFields, TBk, GCl.Key);
                            }
                            // With no ViewStatement, a LEFT OUTER JOIN on IDField is added. Rows
                            // whose key has no match still load, with empty display fields.
                            if (NColInf.ViewStatement.Length == 0)
                            {
                                if (NColInf.TableKey != null)
                                {
                                    if (NColInf.TableKey.Length > 0)
                                        FromTB += " LEFT OUTER JOIN " + NColInf.SearchSource + " AS " + TBk + " ON " + _loadFrom + "." + GCl.Key + "=" + TBk + "." + NColInf.IDField;
                                }
                                else
                                { FromTB = FromTB + " LEFT OUTER JOIN " + TBk + " ON " + _loadFrom + "." + GCl.Key + "=" + TBk + "." + NColInf.IDField; }
                                // Once a join is added, the id column is qualified with the load
                                // table name, so it cannot be taken from a joined table.
                                _idField = "" + _loadFrom + ".iD";
                            }
                            break;
                        // Selects the result of ViewStatement called with the load table's
                        // parameter columns, or "Key=CalculateString" when there are no
                        // parameters.
                        case ColType.NumberViewOnly:
                            if (NColInf.Parameters.Length > 0)
                            {
                                Flds = Flds + "(SELECT * FROM " + NColInf.ViewStatement + "(";

                                string[] Parms = NColInf.Parameters.Split(new char[] { ',' });
                                for (int i3 = 0; i3 < Parms.Length; i3++)
                                {
                                    if (i3 > 0) Flds = Flds + ",";
                                    Flds = Flds + _loadFrom + "." + Parms[i3];
                                }
                                Flds = Flds + ")) AS " + GCl.Key;
                            }
                            else
                            {
                                // Without parameters or a CalculateString the column adds nothing,
                                // and the next column reuses the trailing comma.
                                if (NColInf.CalculateString.Length > 0)
                                    Flds = Flds + GCl.Key + "=" + NColInf.CalculateString;
                            }
                            break;
                        case ColType.BalanceCol:
                            // Hidden balance columns are not selected, and ShowDataRow reads only
                            // visible ones.
                            if (GCl.Visible) Flds = Flds + GCl.Key.ToString();
                            break;
                        case ColType.None:
                            break;
                        case ColType.TowValues:
                            if (_loadFrom.Length > 0) Flds = Flds + _loadFrom + "." + GCl.Key + "," + _loadFrom + "." + NColInf.IDField; else Flds = Flds + GCl.Key + "," + NColInf.IDField;
                            break;
                        default:
                            if (_loadFrom.Length > 0) Flds = Flds + _loadFrom + "." + GCl.Key; else Flds = Flds + GCl.Key;
                            break;
                    }
                }
            }
            // The id field always ends the list, and KeyField follows when it differs, so
            // ShowDataRow can set each row's Key.
            if (Flds.EndsWith(",") == false) Flds += ",";
            Flds += _idField;
            // KeyField is qualified with the load table, so a joined table with the same field
            // name cannot be picked up.
            if (_idField != _kyField && _kyField.Length > 0)
            {
                if (Flds.EndsWith(",") == false) Flds += ",";
                Flds = Flds + _loadFrom + "." + _kyField;
            }

        }

        /// <summary>
        /// Builds the load query for one parent key, or for all rows when the key is empty.
        /// </summary>
        private string ShowStatement(string ByGuide)
        {
            string Flds = "";
            string FromTB = "";
            string WhrSecrty = "";
            // This default is written into the field, so LoadFromSource keeps SaveInTable's value
            // from then on.
            if (_loadFrom.Length == 0) _loadFrom = _saveIntbl;
            if (SecurityLevel > -1)
                WhrSecrty = _loadFrom + ".SecurityLevel<=" + SecurityLevel;
            // Set only once; later calls keep the first ordering even if IDField changes.
            if (_ord.Length == 0)
                _ord = _loadFrom + "." + _idField;

            // The table's full column list lets ShowDataRow read InitializationTime.
            if (InitializePremations)
                Flds = _loadFrom + ".*,";
            // This field has no trailing comma; BuildShowStatement adds one before the first
            // column, since Flds is no longer empty.
            if (_fldRt.Length > 0)
                Flds = Flds + _loadFrom + "." + _fldRt;

            BuildShowStatement(ref Flds, ref FromTB);

            if (ByGuide.Length > 0)
            {
                if (WhrSecrty.Length > 0)
                    WhrSecrty = " AND " + WhrSecrty;
                // Example: "SELECT T.ACC,...,T.iD FROM T LEFT OUTER JOIN ... WHERE T.DOC='G1' AND
                // T.SecurityLevel<=3 ORDER BY T.iD".
                return "SELECT " + Flds + " FROM " + _loadFrom + FromTB + " WHERE " + _loadFrom + "." + _mainfld + "='" + SqlText(ByGuide) + "'" + WhrSecrty + " ORDER BY " + _ord;

            }
            else
            {
                if (WhrSecrty.Length > 0)
                    WhrSecrty = " WHERE " + WhrSecrty;
                return "SELECT " + Flds + " FROM " + _loadFrom + FromTB + WhrSecrty + " ORDER BY " + _ord;
            }

        }

        /// <summary>
        /// Same select list and joins as the load query, but with no parent filter, no ORDER BY and
        /// no FieldToReturn field; only the security filter is applied.
        /// </summary>
        public string MyShowStatement()
        {
            if (_loadFrom.Length == 0) _loadFrom = _saveIntbl;
            string Flds = "";
            string FromTB = "";

            if (InitializePremations)
                Flds = _loadFrom + ".*,";

            BuildShowStatement(ref Flds, ref FromTB);

            if (SecurityLevel > -1)
                return "SELECT " + Flds + " FROM " + _loadFrom + FromTB + " WHERE " + _loadFrom + ".SecurityLevel<=" + SecurityLevel;
            else
                return "SELECT " + Flds + " FROM " + _loadFrom + FromTB;

        }


        /// <summary>
        /// Numeric form: FROM and the security filter use SaveInTable, the parent key is compared
        /// unquoted, and rows are ordered by IDField.
        /// </summary>
        private string ShowStatement(double ByNumber)
        {
            string Flds = "";
            string FromTB = "";
            string WhrSecrty = "";
            if (_loadFrom.Length == 0) _loadFrom = _saveIntbl;
            if (SecurityLevel > -1)
                WhrSecrty = _saveIntbl + ".SecurityLevel<=" + SecurityLevel;

            BuildShowStatement(ref Flds, ref FromTB);

            if (ByNumber > 0)
            {
                if (WhrSecrty.Length > 0)
                    WhrSecrty = " AND " + WhrSecrty;
                return "SELECT " + Flds + " FROM " + _saveIntbl + FromTB + " WHERE " + _mainfld + "=" + ByNumber + WhrSecrty + " ORDER BY " + _idField;
            }
            else
            {
                if (WhrSecrty.Length > 0)
                    WhrSecrty = " WHERE " + WhrSecrty;
                return "SELECT " + Flds + " FROM " + _saveIntbl + FromTB + WhrSecrty + " ORDER BY " + _idField;
            }
        }

        //-------------------------------------------------------
        private string FldsAndTbl(string Flds, string Tbl, string CLKey)
        {
            // Turns a comma list into aliased columns: ("Code,Name", "ACCOUNTS", "ACC") gives
            // "ACCOUNTS.Code AS ACCCode,ACCOUNTS.Name AS ACCName".
            string[] Clms = Flds.Split(new char[] { ',' });
            string xflds = "";
            foreach (string Clm in Clms)
            {
                if (Clm.Trim().Length > 0)
                {
                    xflds = xflds + Tbl + "." + Clm + " AS " + CLKey + Clm;
                }
                xflds = xflds + ",";
            }
            if (xflds.EndsWith(",")) xflds = xflds.Substring(0, xflds.Length - 1);
            return xflds;
        }

        /// <summary>
        /// Raised once at the end of Load(DataTable), after every row is shown.
        /// </summary>
        public event EventHandler DataLoaded;

        /// <summary>
        /// Grid rows count after Clear. Load raises it for this load only when the table has more
        /// rows.
        /// </summary>
        private int rWsCount = 9999;
        public int RowsCount
        {
            set
            {
                rWsCount = value;
            }
            get { return rWsCount; }
        }

        /// <summary>
        /// Clears the grid, treats a null table as empty, shows each data row in the grid row of
        /// the same index, and raises DataLoaded at the end.
        /// </summary>
        public void Load(DataTable Dt)
        {
            this.Clear();
            if (Dt == null) Dt = new DataTable();
            // The grid is enlarged only when the data has more rows than rWsCount, so padding rows
            // stay below the data.
            if (Dt.Rows.Count > rWsCount)
                this.SetRowsCount(Dt.Rows.Count);

            // With FieldToReturn set, RowLoaded is raised per row with that field's value as text;
            // the table must then contain that column.
            bool CallEvnt = this.FieldToReturn.Length > 0;

            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                this.ShowDataRow(Dt.Rows[i], i);
                if (CallEvnt)
                {
                    RowEventArgs Args = new RowEventArgs(i, Dt.Rows[i][_fldRt].ToString());
                    this.RowLoaded(this, Args);
                }
            }
            this.DataLoaded(this, new EventArgs());
        }

        /// <summary>
        /// Name of the id column that ends the select list; BuildShowStatement replaces it with a
        /// qualified name once a join is added.
        /// </summary>
        private string _idField = "iD";
        public string IDField
        {
            get { return _idField; }
            set { _idField = value; }
        }

        //-------------------------------------------------------
        private string _fldRt = "";
        /// <summary>
        /// Field selected on load, passed to RowLoaded, and read back into row keys after each
        /// insert in SaveData.
        /// </summary>
        public string FieldToReturn
        {
            get { return _fldRt; }
            set { _fldRt = value; }
        }
        //-------------------------------------------------------
        private double CurRwBlnce = 0.0;
        /// <summary>
        /// Writes one DataRow into grid row Rw using the aliases produced by BuildShowStatement.
        /// Column 0 is skipped.
        /// </summary>
        public void ShowDataRow(DataRow Dr, int Rw)
        {
            ColInfo NColDt;
            string Ky = _kyField;
            string Vl = "";
            if (Ky.Length == 0) Ky = "iD";
            // Row Key comes from KeyField, or from iD when KeyField is empty; UpdateStatement and
            // the unique-text check rely on it.
            base.Rows[Rw].Key = Dr[Ky].ToString();
            // The InitializationTime value is stored as the row Tag.
            if (InitializePremations)
                base.Rows[Rw].Tag = Dr["InitializationTime"];
            foreach (iGCol Cl in this.Cols)
            {
                if (Cl.Index > 0)
                {
                    NColDt = (ColInfo)Cl.Tag;
                    switch (NColDt.ColType)
                    {
                        case ColType.NumberViewOnly:
                            this[Cl.Index, Rw] = SpFun.Calculate(Dr, NColDt.CalculateString);
                            break;
                        case ColType.BySearch:
                            string Dfk = "";
                            if (NColDt.DefaultKey != null)
                                Dfk = NColDt.DefaultKey.Value;
                            else if (NColDt.DefaultKeyXtr != null)
                                Dfk = NColDt.DefaultKeyXtr.Value;

                            Vl = "";
                            // Display text joins each return field read under its "Key + Field"
                            // alias with " - ", while the raw key goes to AuxValue, as SetKey does
                            // on edit.
                            foreach (string Fld in NColDt.ReturnFields.Split(new char[] { ',' }))
                            {
                                if (Fld.Length > 0)
                                {
                                    if (Vl.Length > 0) Vl = Vl + " - ";
                                    Vl = Vl + Dr[Cl.Key + Fld].ToString();
                                }
                            }
                            base.Cells[Rw, Cl.Index].Value = Vl;
                            base.Cells[Rw, Cl.Index].AuxValue = Dr[Cl.Key];
                            break;
                        case ColType.Number:
                            double DNmb = SpFun.CNumber(Dr[Cl.Key]);
                            // Zero amounts are left blank rather than shown as 0.
                            if (DNmb != 0.0)
                                this[Cl.Index, Rw] = DNmb;
                            break;
                        case ColType.None:
                            break;
                        case ColType.Date:
                            if (!SpFun.NoText(Dr[Cl.Key]))
                            {
                                DateTime dd = Convert.ToDateTime(Dr[Cl.Key]);
                                base.Cells[Rw, Cl.Key].Value = dd.ToString(DatabaseProperties.ShortDateFormat);
                                base.Cells[Rw, Cl.Key].AuxValue = dd;
                            }
                            break;
                        case ColType.CheckBoxes:
                            base.Cells[Rw, Cl.Key].Value = Convert.ToByte(Dr[Cl.Key]);
                            break;
                        case ColType.SearchOnly:
                            this[Cl.Index, Rw] = Dr[NColDt.ViewStatement].ToString();
                            break;
                        // The balance is shown; if it is below the value in the Parameters column,
                        // the whole row turns red and the status column named in ReCalcFields gets
                        // the translated "Is Not Ok". Example: balance 40 with minimum 50 marks
                        // the row.
                        case ColType.BalanceCol:
                            if (Cl.Visible)
                            {
                                CurRwBlnce = SpFun.CNumber(Dr[Cl.Key.ToString()]);
                                this[Cl.Index, Rw] = CurRwBlnce;
                                if (SpFun.CString(NColDt.Parameters).Length > 0)
                                {
                                    if (CurRwBlnce < SpFun.CNumber(Dr[NColDt.Parameters]))
                                    {
                                        base.Rows[Rw].CellStyle.ForeColor = Color.Red;
                                        if (SpFun.CString(NColDt.ReCalcFields).Length > 0)
                                            this[NColDt.ReCalcFields, Rw] = Translator.Term("Is Not Ok");
                                    }
                                }
                            }
                            break;
                        case ColType.TowValues:
                            base.Cells[Rw, Cl.Index].Value = Dr[Cl.Key];
                            base.Cells[Rw, Cl.Index].AuxValue = Dr[NColDt.IDField];
                            break;
                        default:
                            this[Cl.Index, Rw] = Dr[Cl.Key].ToString();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Also empties DeletedRows, then pads the grid back to rWsCount blank rows.
        /// </summary>
        public void Clear()
        {
            base.Rows.Clear();
            DeletedRows.Clear();
            this.SetRowsCount(rWsCount);
        }

        //-------------------------------------------------------
        public object this[string CLName, int RwIndex]
        {
            // By-name access is the same as by-index access after resolving the column key.
            get
            {
                return this[base.Cols[CLName].Index, RwIndex];
            }
            set
            {
                this[base.Cols[CLName].Index, RwIndex] = value;
            }
        }
        /// <summary>
        /// Typed cell access that the rest of the grid goes through. Search and combo cells give
        /// their key, date cells their DateTime, and others their Value.
        /// </summary>
        public object this[int ClIndex, int RwIndex]
        {
            get
            {
                // Column 0 gives back the cell object itself rather than its value.
                if (ClIndex == 0)
                    return base.Cells[RwIndex, 0];
                ColInfo Nc = (ColInfo)(base.Cols[ClIndex].Tag);
                switch (Nc.ColType)
                {
                    // A blank key is replaced by the default control's value, which is also
                    // written back through the setter, so reading an empty cell can fill it and
                    // run a lookup.
                    case ColType.BySearch:
                        object S = base.Cells[RwIndex, ClIndex].AuxValue;
                        if (SpFun.NoText(S))
                        {
                            if (Nc.DefaultKey != null)
                            {
                                this[ClIndex, RwIndex] = Nc.DefaultKey.Value;
                                S = Nc.DefaultKey.Value;
                            }
                            else if (Nc.DefaultKeyXtr != null)
                            {
                                this[ClIndex, RwIndex] = Nc.DefaultKeyXtr.Value;
                                S = Nc.DefaultKeyXtr.Value;
                            }
                        }
                        return S;
                    // Gives the selected item's value as text, or "" when none is set.
                    case ColType.ComboBox:
                        if (!SpFun.NoText(base.Cells[RwIndex, ClIndex].AuxValue))
                        {
                            return SpFun.CString(base.Cells[RwIndex, ClIndex].AuxValue);
                        }
                        else
                            return "";
                    // A non-zero value is returned as it is; otherwise the default control's
                    // number is stored and then returned through the final Value read.
                    case ColType.NumberViewOnly:
                        if (this.Cells[RwIndex, ClIndex].Value != null)
                            if (Convert.ToDouble(this.Cells[RwIndex, ClIndex].Value) != 0.0)
                                return this.Cells[RwIndex, ClIndex].Value;
                        if (Nc.DefaultNumber != null)
                            this.Cells[RwIndex, ClIndex].Value = Nc.DefaultNumber.Number;
                        else if (Nc.DefaultNumberXtr != null)
                            this.Cells[RwIndex, ClIndex].Value = Nc.DefaultNumberXtr.Value;
                        break;

                    // Returns the DateTime kept in AuxValue, not the formatted text.
                    case ColType.Date:
                        return base.Cells[RwIndex, ClIndex].AuxValue;

                    case ColType.CheckBoxes:
                        break;
                    case ColType.Authority:
                        break;
                }

                // Check boxes, Authority and all other types return the raw Value.
                return base.Cells[RwIndex, ClIndex].Value;
            }
            set
            {
                // Writes to column 0 are ignored.
                if (ClIndex > 0)
                {
                    ColInfo ClInfo = (ColInfo)(base.Cols[ClIndex].Tag);
                    switch (ClInfo.ColType)
                    {
                        // A blank value clears the cell; otherwise the key is looked up in
                        // SearchSource. A key that is not found leaves the cell as it was.
                        case ColType.BySearch:
                            if (SpFun.NoText(value))
                            {
                                this.Cells[RwIndex, ClIndex].AuxValue = null;
                                this.Cells[RwIndex, ClIndex].Value = null;
                                break;
                            }
                            string Vls = "";
                            DataTable Dt;
                            // With a CalculateString, the source is wrapped in a subquery. When
                            // CalcParameters is set, the text in that column of this row is used
                            // unquoted as the inner WHERE condition.
                            if (ClInfo.CalculateString.Length > 0)
                            {
                                string Stm = "SELECT * FROM (SELECT *FROM " + ClInfo.SearchSource;
                                if (ClInfo.CalcParameters.Length > 0)
                                {
                                    Stm += " WHERE " + SpFun.CString(this[ClInfo.CalcParameters, RwIndex]);
                                }
                                Stm += ") AS T WHERE " + ClInfo.IDField + "='" + SqlText(value) + "'";
                                Dt = SpFun.GetTable(Stm, DataAccessingType.DataTable);

                            }
                            else
                                Dt = SpFun.GetTable("SELECT * FROM " + ClInfo.SearchSource + " WHERE " + ClInfo.IDField + "='" + SqlText(value) + "'", DataAccessingType.DataTable);
                            // Display text is built from ReturnFields joined with " - ", and the
                            // key goes to AuxValue.
                            if (Dt.Rows.Count > 0)
                            {
                                foreach (string Clm in ClInfo.ReturnFields.Split(new char[] { ',' }))
                                {
                                    if (Clm.Length > 0)
                                    {
                                        if (Vls.Length > 0) Vls += " - ";
                                        Vls += Dt.Rows[0][Clm].ToString();
                                    }
                                }
                                this.Cells[RwIndex, ClIndex].Value = Vls;
                                this.Cells[RwIndex, ClIndex].AuxValue = value;
                            }
                            break;
                        // The dropdown item is found by the upper-cased value. An unknown value
                        // changes nothing; a blank value sets both parts to "".
                        case ColType.ComboBox:
                            if (!SpFun.NoText(value))
                            {
                                iGDropDownListItem xI = (iGDropDownListItem)Cols[ClIndex].CellStyle.DropDownControl.GetItemByValue(value.ToString().ToUpper(), true);
                                if (xI != null)
                                {
                                    this.Cells[RwIndex, ClIndex].Value = xI.Text;
                                    this.Cells[RwIndex, ClIndex].AuxValue = xI.Value;
                                }
                            }
                            else
                            {
                                this.Cells[RwIndex, ClIndex].AuxValue = ""; this.Cells[RwIndex, ClIndex].Value = "";
                            }
                            break;
                        // Number cells keep the same object in Value and AuxValue.
                        case ColType.Number:
                        case ColType.NumberViewOnly:
                            this.Cells[RwIndex, ClIndex].Value = value;
                            this.Cells[RwIndex, ClIndex].AuxValue = value;
                            break;
                        // Value holds the date formatted with DatabaseProperties.DateFormat, and
                        // AuxValue holds the DateTime from SpFun.CDate.
                        case ColType.Date:
                            if (!SpFun.NoText(value))
                            {
                                this.Cells[RwIndex, ClIndex].Value = SpFun.CDate(value).ToString(DatabaseProperties.DateFormat);
                                this.Cells[RwIndex, ClIndex].AuxValue = SpFun.CDate(value);
                            }
                            else
                            {
                                this.Cells[RwIndex, ClIndex].Value = null;
                                this.Cells[RwIndex, ClIndex].AuxValue = null;
                            }
                            break;
                        // Other types store only Value and leave AuxValue untouched.
                        default:
                            this.Cells[RwIndex, ClIndex].Value = value;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Tries each comma-separated alternative in turn and returns the first positive result, or
        /// 0. Example "A*B,C": if A or B is blank, A*B gives 0 and C is used.
        /// </summary>
        private double Calculate(int Dr, string CalcStatement)
        {
            string[] ClsValues = CalcStatement.Split(new char[] { ',' });
            double Dbl;
            foreach (string D in ClsValues)
            {
                Dbl = GetCalculate(Dr, D);
                if (Dbl > 0) return Dbl;
            }
            return 0.0;
        }
        //-------------------------------------------------------
        // Error Part   

        public struct ErrorRow
        {
            /// <summary>
            /// One recorded error: the grid row index and its translated message.
            /// </summary>
            public int RowIndex;
            public string ErrorStatement;
        }

        /// <summary>
        /// May hold several entries for one row, since ShowError adds a new one on every call.
        /// </summary>
        public List<ErrorRow> ErrorRows = new List<ErrorRow>();
        /// <summary>
        /// A non-empty message marks the row with image 0, a khaki background, a stored entry and a
        /// tooltip. An empty message removes the row's error instead.
        /// </summary>
        public void ShowError(string ErrorStatement, int RowIndex)
        {
            if (ErrorStatement.Length > 0)
            {
                this.Cells[RowIndex, 0].ImageIndex = 0;
                ErrorRow Rw = new ErrorRow();
                Rw.RowIndex = RowIndex;
                Rw.ErrorStatement = Translator.Term(ErrorStatement);
                this.ErrorRows.Add(Rw);
                this.Rows[RowIndex].CellStyle.BackColor = System.Drawing.Color.Khaki;
                this.PopupError(Rw.ErrorStatement, RowIndex);
            }
            else
            {
                (this)[0, RowIndex] = RowIndex + 1;
                this.RemoveError(RowIndex);
            }
        }

        internal bool InError(int Rw)
        {
            foreach (ErrorRow Rw1 in this.ErrorRows)
            {
                if (Rw1.RowIndex == Rw) return true;
            }
            return false;
        }

        /// <summary>
        /// Removes only the first entry for the row and restores its background, image and
        /// first-cell colour.
        /// </summary>
        private void RemoveError(int Rw)
        {
            for (int i1 = 0; i1 < this.ErrorRows.Count; i1++)
            {
                if (this.ErrorRows[i1].RowIndex == Rw)
                {
                    this.ErrorRows.RemoveAt(i1); this.Rows[Rw].CellStyle.BackColor = this.BackColor; this.Cells[Rw, 0].ImageIndex = -1;
                    this.Cells[Rw, 0].BackColor = ProgramProperties.StyleFormColor;
                    return;
                }
            }
        }

        // Calculete
        private double GetCalculate(int Dr, string CalcStatement)
        {
            // Evaluates one expression against row Dr by splitting on the first operator kind
            // found, in the order *, /, +, " - ", and evaluating each part recursively.
            // "PRICE*QTY+TAX" is split on '*' first, so it means PRICE*(QTY+TAX); with 10, 2 and 3
            // it gives 50.
            double I = 0.0;
            // In a product, a factor that is zero or negative makes the whole result 0. Example:
            // "PRICE*QTY" with QTY blank gives 0.
            if (CalcStatement.IndexOf("*") > -1)
            {
                string[] Sts = CalcStatement.Split(new char[] { '*' });
                for (int i1 = 0; i1 < Sts.Length; i1++)
                {
                    if (i1 > 0)
                    {
                        double Ad = GetCalculate(Dr, Sts[i1]);
                        if (Ad > 0)
                            I = I * Ad;
                        else
                            return 0;
                    }
                    else
                        I = GetCalculate(Dr, Sts[0]);
                }
            }
            else if (CalcStatement.IndexOf("/") > -1)
            {
                // Division follows the same rule: a divisor of zero or less returns 0, so there is
                // never a division by zero.
                string[] Sts = CalcStatement.Split(new char[] { '/' });
                for (int i2 = 0; i2 < Sts.Length; i2++)
                {
                    if (i2 > 0)
                    {
                        double Ad = GetCalculate(Dr, Sts[i2]);
                        if (Ad > 0)
                            I = I / Ad;
                        else
                            return 0;
                    }
                    else
                        I = GetCalculate(Dr, Sts[0]);
                }
            }
            else if (CalcStatement.IndexOf("+") > -1)
            {
                // Empty parts, as in "A++B", are skipped.
                string[] Sts = CalcStatement.Split(new char[] { '+' });
                foreach (string St in Sts)
                {
                    if (St.Length > 0)
                        I = I + GetCalculate(Dr, St);
                }
            }
            else if (CalcStatement.IndexOf(" - ") > -1)
            {
                // Subtraction is found only as " - " with spaces but is split on every '-', so a
                // column key containing '-' is split too. Example "A - B" with 9 and 4 gives 5.
                string[] Sts = CalcStatement.Split(new char[] { '-' });
                for (int i3 = 0; i3 < Sts.Length; i3++)
                {
                    if (i3 > 0)
                    {
                        double xD = GetCalculate(Dr, Sts[i3]);
                        I = I - xD;
                    }
                    else
                        I = GetCalculate(Dr, Sts[0]);
                }
            }
            else
            {
                if (CalcStatement.Length > 0)
                {
                    // A trimmed part that names a column reads that column's value in the row;
                    // anything else is read as a number literal by EnCoding.Val.
                    if (Cols.KeyExists(CalcStatement.Trim()))
                        return EnCoding.Val(this[CalcStatement.Trim(), Dr]);
                    else
                        return EnCoding.Val(CalcStatement);

                }
            }
            return I;
        }

        private System.Windows.Forms.ImageList Img;
        /// <summary>
        /// Creates the image list held in components and attaches it to the grid.
        /// </summary>
        private void InitializeIComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterDataGrid));
            this.Img = new System.Windows.Forms.ImageList(this.components);
            this.ImageList = this.Img;
            this.Img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Img.ImageStream")));
            this.Img.TransparentColor = System.Drawing.Color.Transparent;
            // Index 0 is the image ShowError puts in column 0 of a row in error.
            this.Img.Images.SetKeyName(0, "AlertMsg21.png");
        }

        /// <summary>
        /// Raised by LoadCopiedData before pasting; setting Cancel stops the paste.
        /// </summary>
        public event CancelEventHandler BeforePasteData;

        public event EventHandler DataPasted;

        /// <summary>
        /// Raises BeforePasteData first, so a handler can stop the paste before any cell changes.
        /// </summary>
        public void LoadCopiedData()
        {
            CancelEventArgs e = new CancelEventArgs();
            this.BeforePasteData(this, e);
            if (e.Cancel) return;
            GetCopiedTable();
        }

        /// <summary>
        /// Pastes the shared copied table with its top-left at the current cell. Columns that would
        /// fall past the last grid column are dropped. Rows are added as needed when adding rows is
        /// allowed; otherwise the rest of that column is cut off.
        /// </summary>
        private void GetCopiedTable()
        {
            double dbl = 0;
            // The copied table is shared through ProgramProperties rather than the system
            // clipboard.
            DataTable Dt = ProgramProperties.CopiedTable;
            if (this.CurCell == null) return;
            int clI = this.CurCell.ColIndex;
            int RwI = this.CurCell.RowIndex;

            for (int C = 0; C < Dt.Columns.Count; C++)
            {
                if (C + clI < this.Cols.Count)
                {
                    ColInfo Cl;
                    object CllTg = this.Cols[C + clI].Tag;
                    // A grid column with no ColInfo is pasted as plain text.
                    if (SpFun.NoText(CllTg))
                    {
                        Cl = new ColInfo();
                        Cl.ColType = EnterDataGrid.ColType.Text;
                    }
                    else
                    {
                        Cl = (ColInfo)CllTg;
                    }
                    if (this.Cols.Count > clI + C)
                    {
                        for (int r = 0; r < Dt.Rows.Count; r++)
                        {

                            // Only one row is added per pasted row, which is enough because rows
                            // are pasted in order.
                            if (this.Rows.Count < r + RwI + 1)
                                if (this._allowAddRows)
                                    this.Rows.Add();
                                else
                                {
                                    break;
                                }
                            switch (Cl.ColType)
                            {
                                case ColType.BySearch:
                                    // Splits pasted search text on '-' and keeps the first piece
                                    // for which SpFun.FindKey returns a key. Example "1001 - Cash"
                                    // tries "1001" and then "Cash". If no piece matches, the cell
                                    // is not changed.
                                    string[] Pss = SpFun.CString(Dt.Rows[r][C]).Split(new char[] { '-' });
                                    string Pss1 = "";
                                    foreach (String Pds in Pss)
                                    {
                                        Pss1 = SpFun.FindKey(Cl.IDField, Cl.SearchSource, Cl.SearchInFields, Pds.Trim());
                                        if (Pss1.Length > 0)
                                        {
                                            this[C + clI, r + RwI] = Pss1;
                                            break;
                                        }
                                    }
                                    break;
                                case ColType.Number:
                                case ColType.NumberViewOnly:
                                    // Pasted numbers are rounded to 5 decimals; only non-zero
                                    // values are recalculated, so their dependent columns update.
                                    dbl = EnCoding.Val(Dt.Rows[r][C].ToString());
                                    dbl = Math.Round(dbl, 5);
                                    this.Cells[r + RwI, C + clI].Value = dbl;
                                    if (dbl != 0)
                                        RecalcAll(C + clI, r + RwI, false, false);
                                    break;
                                default:
                                    this.Cells[r + RwI, C + clI].Value = Dt.Rows[r][C];
                                    break;
                            }
                            // The current cell follows each pasted cell, so it ends on the last
                            // one.
                            this.CurCell = this.Cells[r + RwI, C + clI];
                        }
                    }
                }
                // SetNumbers runs after each pasted column.
                this.SetNumbers();
            }
            // Raised once when the paste is complete, even if nothing was pasted.
            this.DataPasted(this, new EventArgs());
        }
    }
}
