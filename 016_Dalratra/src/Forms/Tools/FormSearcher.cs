/*
 * Shows a searchable grid beside a data-entry form and moves that form to whichever record the
 * user picks. ShowMe must run first: it walks the form's input controls, adding one grid column
 * per control and building one SQL SELECT with the joins needed to show lookup text. On first use,
 * MyData runs that query once and caches the rows in a DataView. Later searches never query again;
 * they set the view's RowFilter from the search text and checked filters, and LoadDv refills the
 * grid. The form also follows the owner's position and size, shows a totals row, adds per-row
 * computed columns, and prints each visible row's record on a timer.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Text;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Classes;
using EvteRio.Windows.iGridLib;
using System.Drawing;
using System.ComponentModel;
using Dalratra.Forms.Reports;
using Dalratra.Forms.DataEntry.Tools;
using Dalratra.Forms.Tools;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Controls.ElnoRa;
using StringAndInt = Dalratra.StringAndInt;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Tools
{
    public partial class FormSearcher : Dalratra.Controls.Forms.XtrForm
    {
        /// <summary>
        /// When true and a load yields rows, LoadDv starts the shared timer, and 1.5 s later the
        /// first row's record opens in MyForm. Only happens once IsReady is set.
        /// </summary>
        public bool AutoGotoRecord;
        /// <summary>
        /// Optional grid whose rows restrict the search. It takes effect only when its
        /// ShowStatement, MainField and SaveinTable are all set. The main statement then becomes an
        /// inner join with the grid's own statement, and the grid's columns are added to Tv.
        /// </summary>
        public Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid JoinGrid;
        /// <summary>
        /// Created in the Load handler, so it is null until the form has loaded.
        /// </summary>
        private Dalratra.Forms.Reports.GridTotalsClass MyTotalsRow;
        /// <summary>
        /// Filled in ShowMe with the key of every grid column except the row-number column,
        /// excluded keys and check-box columns. Number columns also add their key with the
        /// numeric-quotation suffix.
        /// </summary>
        private List<string> Flds;
        /// <summary>
        /// Set only while SetCol moves the form, so the LocationChanged handler can tell its own
        /// moves from the user's.
        /// </summary>
        private bool InLocationChange;
        /// <summary>
        /// Becomes true the first time the user moves the searcher, and never resets. From then on
        /// it stops following MyForm's position and height.
        /// </summary>
        private bool LocalSet;
        /// <summary>
        /// Column index of the grid's last current cell.
        /// </summary>
        private int SrhFld;
        /// <summary>
        /// Last statement built by GetShowStatementOfForm. SershText quotes it in its error report.
        /// </summary>
        private string MyStatement;
        /// <summary>
        /// Column keys that ShowMe leaves out of Flds.
        /// </summary>
        private List<string> ExptFlds;
        /// <summary>
        /// Counter for related-window subquery aliases. GetShowStatementOfForm resets it, so the
        /// aliases restart at 001 on every build.
        /// </summary>
        int CurXtrRtl;
        private List<TowStringsValue> ExtraFlds;
        /// <summary>
        /// Set at the very end of ShowMe. Until then, current-cell changes and the auto-goto tick
        /// do not navigate MyForm.
        /// </summary>
        private bool IsReady;
        /// <summary>
        /// The data-entry form being searched. It is null until ShowMe runs, and almost every
        /// member dereferences it.
        /// </summary>
        private FormDataEntryXtra MyForm;
        /// <summary>
        /// First holds the full show statement. On the first load, MyData wraps it once in an outer
        /// SELECT and keeps the result.
        /// </summary>
        private string Stmnt;
        /// <summary>
        /// When not empty, the quick search looks only in this one column and ignores the columns
        /// checked in Lv.
        /// </summary>
        public string QFindCol;
        /// <summary>
        /// Column list for the outer SELECT in MyData. If it is empty at first load, it is built
        /// from the visible grid columns.
        /// </summary>
        public string LoadStatement;
        /// <summary>
        /// When false, controls that have only a ValueEquation and no SaveInField get no column.
        /// ShowMe reads it from the general properties before it builds the statement.
        /// </summary>
        private bool ShowEquationFields;
        /// <summary>
        /// Filled only when View all is checked. It maps a template name to its IsReport value for
        /// GetPrintType.
        /// </summary>
        private List<StringAndInt> PrintTypes;
        /// <summary>
        /// One timer shared by two jobs: TmrTp 0 opens the first row's record, and 1 runs the quick
        /// search.
        /// </summary>
        private System.Windows.Forms.Timer Tmr;
        private int TmrTp;
        /// <summary>
        /// Last RowFilter text applied by SershText. It is reported together with MyStatement if
        /// filtering fails.
        /// </summary>
        string Cndt;

        private System.ComponentModel.IContainer components;
        private Dalratra.Controls.XtraControls.XtrGrid.xGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1RowTextColCellStyle;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkTotals;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkLabels;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkSrh;
        private Elegant.Ui.Button BtSrh;
        private Dalratra.Controls.Ribbon.ObdavoDropDownButton BtFlds;
        private Elegant.Ui.PopupMenu Ppo;
        private Dalratra.Controls.Explorer.StyledCheckBoxes Lv;
        private Dalratra.Controls.Ribbon.ObdavoDropDownButton BtFltr;
        private Elegant.Ui.PopupMenu FPo;
        private Dalratra.Controls.Explorer.StyledCheckBoxes FLv;
        private Dalratra.Controls.Ribbon.ObdavoDropDownButton DrpExFlds;
        private Elegant.Ui.PopupMenu ExPo;
        private Dalratra.Controls.Explorer.StyledCheckBoxes EXv;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbPrint;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtPrint;
        public Dalratra.Controls.EnterDataXtra.XtrDataText TxSrh;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkGetViewedOlny;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkViewAll;
        private Dalratra.Controls.Ribbon.ObdavoLabel LplDur;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric NmbDur;

        /// <summary>
        /// Clears any cancel flag set before this override runs. Handlers raised by the base call
        /// can still set it again.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            e.Cancel = false;
            base.OnFormClosing(e);
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal; for example it's
        /// becomes it''s. Null gives an empty string.
        /// </summary>
        private static string SqlText(string Vl)
        {
            return Vl == null ? "" : Vl.Replace("'", "''");
        }
        /// <summary>
        /// Counts the rows the given FROM/WHERE tail would return and turns the count into a TOP
        /// clause. For example, 42 rows gives "TOP 42 ", and 0 rows gives an empty string. With a
        /// TOP clause, SQL Server accepts an ORDER BY inside the derived table that MyData later
        /// wraps this statement in.
        /// </summary>
        private string TopSelect(string Stmnt)
        {
            int n = GetMaxRecordsCount(Stmnt);
            if (n > 0) return "TOP " + n.ToString() + " ";
            else return "";
        }
        /// <summary>
        /// Runs a separate COUNT(*) query, so the tail must begin with FROM. The database is
        /// queried once here and once more when the data loads.
        /// </summary>
        private int GetMaxRecordsCount(string Stmnt)
        {
            return (int)SpFun.GetNumber("SELECT COUNT(*) " + Stmnt, DataAccessingType.SqlServer);
        }
        /// <summary>
        /// Builds the full show statement. The select list starts with FLEXER and an alias of the
        /// guide field. Each top-level control then adds its columns, joins and grid columns. Next
        /// comes a WHERE clause from the saved keys, the extra OR conditions, the form's
        /// DataCondition and the security level. An optional JoinGrid wrapper comes last. Grid
        /// columns are created as a side effect, so this must run once, before the data loads.
        /// </summary>
        public string GetShowStatementOfForm()
        {
            // Restarts related-window aliases at 001 for this build.
            CurXtrRtl = 0;
            // Source table prefix for every column. It is passed by ref, so a control handler
            // could change it for the rest of the build.
            string st = MyForm.ViewFromTable;
            string jnSrc = "";
            // The guide field is also aliased as GuideFieldFlexerColumnName plus its own name; a
            // guide field Code gives GuideFieldFlexerColumnNameCode. LoadDv reads that column to
            // key each grid row with the record value that GotoRecord needs.
            string fSe = st + ".FLEXER AS [FLEXER]," + st + "." + MyForm.GuideField + " AS GuideFieldFlexerColumnName" + MyForm.GuideField;

            // Walks the children from last to first, so grid columns appear in the reverse of the
            // Controls collection order. The literal passed as XtrOnName becomes the prefix of
            // every column key and alias made for controls outside related windows.
            for (int i = MyForm.Controls.Count - 1; i > -1; i--)
            {
                GetShowStatementOfControl(MyForm.Controls[i], ref fSe, ref jnSrc, ref st, "DalratraOn", CustomSecurityFilter.None);
            }
            string WhereSt = "";
            // Each saved key becomes table.field='value', joined by AND. For example, pairs
            // (Branch,B1) and (Year,2) give st.Branch='B1' AND st.Year='2'.
            foreach (TowStringsValue Kv in MyForm.KeysToSave.Items)
            {
                if (WhereSt.Length > 0) WhereSt += " AND ";
                WhereSt += st + "." + Kv.Value1 + "='" + SqlText(Kv.Value2) + "'";
            }
            // Extra conditions are ORed among themselves and then ANDed as one group. For example,
            // (A,1) and (B,2) add AND (st.A='1' OR st.B='2').
            if (MyForm.ExtraConditions != null)
            {
                string ttSrs = "";
                foreach (TowStringsValue CndtVl in MyForm.ExtraConditions)
                {
                    if (!ttSrs.NoText()) ttSrs += " OR ";
                    ttSrs += st + "." + CndtVl.Value1 + "='" + SqlText(CndtVl.Value2) + "'";
                }
                if (!ttSrs.NoText())
                {
                    if (WhereSt.Length > 0) WhereSt += " AND ";
                    WhereSt += "(" + ttSrs + ")";
                }
            }
            if (!MyForm.DataCondition.NoText())
            {
                // The condition is trimmed and lower-cased first, then #group# and #user# are
                // replaced by the current group and user in quotes.
                string Cndt = MyForm.DataCondition.Trim().ToLowerInvariant().Replace("#group#", "'" + Statics.CurrentGroup + "'").Replace("#user#", "'" + Statics.CurrentUser + "'");
                // A #user= marker past the start hands the whole condition to
                // StatementsTools.GetCommand, together with MyForm.
                if (Cndt.IndexOf("#user=") > 1) Cndt = StatementsTools.GetCommand(Cndt, MyForm);
                bool CheckForUserKeyword = true;
                Cndt = DatabaseValues.GetCurrentUserCondition(Cndt);
                CheckForUserKeyword = false;
                // ORDER BY or GROUP BY text is appended with no AND. Text that starts with a
                // parenthesis is ANDed in its own parentheses. Anything else is ANDed as it is.
                if (Cndt.StartsWith("ORDER BY") || Cndt.StartsWith("GROUP BY"))
                    WhereSt += Cndt;
                else if (Cndt.StartsWith("("))
                {
                    if (!WhereSt.NoText()) WhereSt += " AND ";
                    WhereSt += " (" + Cndt + ") ";
                }
                else
                {
                    if (WhereSt.Length > 0) WhereSt += " AND ";
                    if (CheckForUserKeyword && !Cndt.StartsWith("(") && Cndt.IndexOf(".") < 0)
                        WhereSt += " " + st + "." + Cndt;
                    else
                        WhereSt += " " + Cndt;
                }
            }
            // Non-admin users of a by-level form see only rows whose security level is at most the
            // form's browsing level. A browsing level of 3 adds st.<SecurityLevelField> <= 3.
            if (MyForm.SecurityType == SecurityType.ByLevel && !Statics.IsAdminGroup)
            {
                if (!WhereSt.NoText()) WhereSt += " AND ";
                WhereSt += st + "." + DatabaseValues.SecurityLevelField + " <= " + MyForm.AccessLevel.Browsing.ToString();
            }
            // WHERE is added only when some condition text was built.
            if (WhereSt.Length > 3)
                WhereSt = " WHERE " + WhereSt;
            // The FROM tail is built before the SELECT, so TopSelect can count exactly the rows
            // this statement will return.
            string FullSt = " FROM " + st + jnSrc + WhereSt;
            FullSt = "SELECT " + TopSelect(FullSt) + fSe + FullSt;
            // Restricts the result to records linked to JoinGrid's rows, and adds the grid's
            // columns under a translated "Source of Data." header prefix.
            if (!SpFun.NoText(JoinGrid))
            {
                if (!JoinGrid.ShowStatement.NoText() && !JoinGrid.MainField.NoText() && !JoinGrid.SaveinTable.NoText())
                {
                    string ff = "";
                    string ft = "";
                    // For each main field name, ft collects SaveinTable.field=field terms for the
                    // inner select list. ff collects the ON terms that pair JoinSource's field
                    // with MainSource's guide field. Blank names from extra commas are skipped.
                    foreach (string mf in JoinGrid.MainField.Split(','))
                    {
                        if (mf.Trim().Length > 0)
                        {
                            if (ft.Length > 0) ft += " AND ";
                            if (ff.Length > 0) ff += ", ";
                            ft += JoinGrid.SaveinTable + "." + mf + "=" + mf;
                            ff += "[JoinSource]." + mf + "=[MainSource]." + MyForm.GuideField;
                        }
                    }
                    // Removes the $FLEXER$ placeholder and points #GUIDVALUE# at the grid table's
                    // record guide column.
                    string Fse = JoinGrid.ShowStatement.Replace("$FLEXER$", " ");
                    Fse = Fse.Replace("#GUIDVALUE#", JoinGrid.SaveinTable + "." + JoinGrid.RecordGuideField);
                    // Substring(7) drops the leading "select " (seven characters), so ft goes
                    // right after the new SELECT keyword. For example, "select a from t" becomes
                    // "SELECT <ft>,a from t".
                    if (Fse.ToLowerInvariant().StartsWith("select"))
                    {
                        Fse = "SELECT " + ft + "," + Fse.Substring(7);
                    }
                    string wStr = "";
                    foreach (TowStringsValue AStr in JoinGrid.KeysToSave)
                    {
                        if (wStr.Length > 0) wStr += " AND ";
                        wStr += JoinGrid.SaveinTable + "." + AStr.Value1 + "='" + SqlText(AStr.Value2) + "'";
                    }
                    // Number values go in unquoted; every other value type is quoted and escaped.
                    foreach (ObjectValue AStr in JoinGrid.ExtraValuesToSave)
                    {
                        if (wStr.Length > 0) wStr += " AND ";
                        switch (AStr.ValueType)
                        {
                            case ValueType.Number: wStr += JoinGrid.SaveinTable + "." + AStr.Name + "=" + AStr.Value.CString(); break;
                            default: wStr += JoinGrid.SaveinTable + "." + AStr.Name + "='" + SqlText(AStr.Value.CString()) + "'"; break;
                        }
                    }
                    if (wStr.Length > 0) wStr = " WHERE " + wStr;
                    Fse += " " + wStr;
                    // The main statement becomes the derived table [MainSource]. Because of the
                    // INNER JOIN, main records with no matching grid row drop out, and a record
                    // with several grid rows appears once per row.
                    FullSt = "SELECT * FROM (" + Fse + ") AS [JoinSource] INNER JOIN (" + FullSt + ") AS [MainSource] ON " + ff;
                    string FieldName = ProgramLanguage.Term("Source of Data") + ".";
                    string FieldS = "";
                    // Only grid columns that have a Tag, a non-empty key, are not forbidden, are
                    // not FLEXER, carry XtrColInformations and have no ReplaceValue become
                    // searcher columns.
                    foreach (iGCol IG in JoinGrid.Cols)
                    {
                        if (IG.Tag != null)
                        {
                            if (!IG.Key.NoText() && (JoinGrid.ForbiddenFields == null || !SpFun.InRange(IG.Key, JoinGrid.ForbiddenFields.ToArray())))
                            {
                                FieldS = SpFun.CString(IG.Key);

                                if (IG.Key.ToLowerInvariant() == "flexer")
                                    continue;

                                if (!SpFun.NoText(IG.Tag))
                                {
                                    if (IG.Tag is XtrColInformations)
                                    {
                                        XtrColInformations Xg = (XtrColInformations)IG.Tag;
                                        if (!SpFun.NoText(Xg.ReplaceValue))
                                        {
                                            continue;
                                        }
                                        // The key must match an alias in JoinGrid's statement.
                                        // Item-unit columns with a source name use source name
                                        // plus key. Other columns with a source name use key plus
                                        // "_Show". The rest use the plain key.
                                        if (Xg.ColType == XtrColType.ItemUnit)
                                        {
                                            if (!((XtrColInformations)IG.Tag).SourceNameInShowStatement.NoText()) FieldS = ((XtrColInformations)IG.Tag).SourceNameInShowStatement + SpFun.CString(IG.Key);
                                        }
                                        else if (!Xg.SourceNameInShowStatement.NoText()) FieldS = SpFun.CString(IG.Key) + "_Show";
                                        else FieldS = SpFun.CString(IG.Key);
                                        Tv.Cols.Add(FieldS, FieldName + IG.Text, 125).Tag = IG.Tag;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            MyStatement = FullSt;
            return FullSt;
        }
        /// <summary>
        /// Recursive worker for one control. It dispatches on the exact runtime type name, so a
        /// subclass with another name falls to the default case and only its children are visited.
        /// It appends select items to Flds, join text to FTb and columns to Tv, keyed as XtrOnName
        /// plus the control name, with Src as the table prefix. The return value is the alias list
        /// a related window needs in order to re-select this control's columns from its subquery.
        /// Empty means nothing to re-select.
        /// </summary>
        private string GetShowStatementOfControl(Control Gw, ref string Flds, ref string FTb, ref string Src, string XtrOnName, CustomSecurityFilter cFilter)
        {
            string GFl = "";
            string GcFl = "";
            string GcFlW = "";
            string _srhCndt = "";
            string _srhds = "";
            string myNn = "";
            bool NoUserInfo = false;
            switch (Gw.GetType().Name)
            {
                case "EnterImageData":
                    Dalratra.Controls.EnterData.EnterImageData ED = (Dalratra.Controls.EnterData.EnterImageData)Gw;
                    if (ED.AutoLoadData && !ED.SaveInField.NoText())
                    {
                        Tv.Cols.Add(ED.Name, SpFun.IsEmpty(ProgramLanguage.Term(ED.Word), ED.SaveInField), 150).Tag = ValueType.Image;
                        Flds += "," + Src + "." + ED.SaveInField + " " + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXSelectKey +
                            Translator.Term(XtrSelectSeperator.DalratraKeyWord) + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXSelectKey +
                            Translator.Term(XtrSelectSeperator.DalratraOn) + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXSelectGuid + ED.Name;
                    }
                    break;
                // Combo needs both a stored field and a label. Value-member combos show the
                // display text of the stored value through a join. Text combos show the stored
                // field directly, keyed by the field name alone.
                case "XtrDataCombo":
                    Dalratra.Controls.EnterDataXtra.XtrDataCombo cb = (Dalratra.Controls.EnterDataXtra.XtrDataCombo)Gw;
                    if (cb.SaveInField.Length > 0 && cb.LabelText.Length > 0)
                    {
                        if (cb.ValueType == Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember)
                        {
                            // Without a source statement, the combo's own items become an inline
                            // table. For example, items (1,Cash) and (2,Card) give (VALUES ('1',
                            // N'Cash'),('2', N'Card')) AS J<key>(Vl, Tx). Table value constructors
                            // need SQL Server version 10 or later, hence the version check.
                            if (cb.SourceStatement.Length < 1)
                            {
                                if (cb.Items.Count == 0 || cb.ValueType == Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text || DatabaseProperties.ServerVersion < 10) return "";
                                GcFl = "J" + XtrOnName + Gw.Name;
                                string Stmnt = "(VALUES ";
                                bool d0ne = false;
                                foreach (object Ob in cb.Items)
                                {
                                    if (Ob is Dalratra.Controls.EnterDataXtra.XtrComboboxItem && !((Dalratra.Controls.EnterDataXtra.XtrComboboxItem)Ob).Value.NoValue())
                                    {
                                        if (d0ne) Stmnt += ",";
                                        d0ne = true;
                                        Stmnt += "(";
                                        switch (cb.ValueMemberType)
                                        {
                                            case Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String:
                                                Stmnt += ((Dalratra.Controls.EnterDataXtra.XtrComboboxItem)Ob).Value.CString();
                                                break;
                                            default:
                                                Stmnt += ("'" + SqlText(((Dalratra.Controls.EnterDataXtra.XtrComboboxItem)Ob).Value.CString()) + "'");
                                                break;
                                        }
                                        Stmnt += ", N'" + SqlText(((Dalratra.Controls.EnterDataXtra.XtrComboboxItem)Ob).Text) + "')";
                                    }
                                }
                                // The LEFT JOIN keeps records whose stored value matches no item;
                                // their text column is NULL. When no item had a value, no column
                                // or join is added and GcFl is cleared.
                                if (d0ne)
                                {
                                    Tv.Cols.Add(XtrOnName + Gw.Name, cb.LabelText, 150);
                                    Stmnt += ") AS " + GcFl + "(Vl, Tx)";
                                    Flds += "," + GcFl + ".Tx AS " + XtrOnName + Gw.Name;
                                    FTb += " LEFT JOIN " + Stmnt + " ON " + Src + "." + cb.SaveInField + "=" + GcFl + ".Vl";
                                }
                                else GcFl = "";
                            }
                            else
                            {
                                // The KeyExists guard adds each lookup combo only once. The raw
                                // stored value is selected under XtrOnName plus the field name,
                                // next to the display fields from the joined source.
                                if (!Tv.Cols.KeyExists(XtrOnName + Gw.Name))
                                {
                                    Tv.Cols.Add(XtrOnName + Gw.Name, cb.LabelText, 150);
                                    myNn = "";
                                    GcFl = "J" + XtrOnName + Gw.Name;
                                    if (Flds.Length > 0) Flds += ",";
                                    Flds += Src + "." + cb.SaveInField + " AS " + XtrOnName + cb.SaveInField;
                                    if (cb.MyDisplayField.NoText())
                                    {
                                        foreach (string u in cb.DisplayMember.Split(','))
                                        {
                                            if (myNn.Length > 0) myNn += ", ";
                                            myNn += GcFl + "." + u;
                                        }
                                    }
                                    else
                                    {
                                        myNn = GcFl + "." + cb.MyDisplayField.Replace(",", ", " + GcFl + ".").Replace(",", "," + GcFl + ".");
                                    }
                                    Flds += "," + myNn + " " + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXSelectKey + XtrOnName + Gw.Name;
                                    // When the source type has a default search security
                                    // condition, the joined source's flag column is selected.
                                    // Otherwise a constant 1 is selected under the same alias, so
                                    // later code always finds that column.
                                    _srhCndt = DatabaseValues.DefaultSearchSecurityCondition(DatabaseValues.GetSourceType(cb.SourceStatement), cFilter);
                                    if (_srhCndt.Length > 0) Flds += "," + GcFl + "." + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXFlagFieldName + XtrOnName + GcFl + "";
                                    else Flds += "," + "1 AS " + XtrOnName + GcFl + "";
                                    // A full SELECT source is joined as a parenthesised derived
                                    // table. A table or view name is joined as it is.
                                    if (StatementsTools.IsSelectStatement(cb.SourceStatement))
                                        FTb += " LEFT JOIN (" + cb.SourceStatement + ") AS " + GcFl + " ON " + Src + "." + cb.SaveInField + "=" + GcFl + "." + cb.ValueMember;
                                    else FTb += " LEFT JOIN " + cb.SourceStatement + " " + GcFl + " ON " + Src + "." + cb.SaveInField + "=" + GcFl + "." + cb.ValueMember;
                                }
                            }
                        }
                        else
                        {
                            Tv.Cols.Add(cb.SaveInField, cb.LabelText, 150).Tag = ValueType.Search;
                            Flds += "," + Src + "." + cb.SaveInField;
                        }
                    }
                    else return "";
                    break;
                // Search boxes join their source on its id field. Each returned field is wrapped
                // in the related-field start and end markers before the select-key marker and the
                // column key are added.
                case "EnterSearch":
                    Dalratra.Controls.EnterDataXtra.XtrSearchData es = (Dalratra.Controls.EnterDataXtra.XtrSearchData)Gw;
                    if (es.SaveInField.Length > 0 && es.LabelText.Length > 0 && !Tv.Cols.KeyExists(XtrOnName + Gw.Name))
                    {
                        Tv.Cols.Add(XtrOnName + Gw.Name, es.LabelText, 150).Tag = ValueType.Search;
                        GcFl = "J" + XtrOnName + Gw.Name;
                        if (Flds.Length > 0) Flds += ",";
                        Flds += Src + "." + es.SaveInField + " AS " + XtrOnName + es.SaveInField;
                        foreach (string f in es._retFlds.Split(','))
                        {
                            if (_srhds.Length > 0) _srhds += ", ";
                            _srhds += Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXRelatedInFieldStringStart + GcFl + "." + f + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXRelatedInFieldStringEnd;
                        }
                        Flds += "," + _srhds + " " + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXSelectKey + XtrOnName + Gw.Name;
                        // Extra column-preparation marker added when the stored field has the same
                        // name as the control.
                        if (SpFun.IsEqualString(es.SaveInField, Gw.Name))
                            Flds += " " + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXNeedColumPrepare;
                        _srhCndt = DatabaseValues.DefaultSearchSecurityCondition(es.SearchAutoType, cFilter);
                        if (_srhCndt.Length > 0) Flds += "," + GcFl + "." + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXFlagFieldName + XtrOnName + GcFl + "";
                        else Flds += "," + "1 AS " + XtrOnName + GcFl + "";
                        FTb += " LEFT JOIN " + es._srhsource + " " + GcFl + " ON " + Src + "." + es.SaveInField + "=" + GcFl + "." + es._idField;
                    }
                    else return "";
                    break;
                // Numbers produce two aliases: the display column under the key, and the raw value
                // under the key plus the numeric-quotation suffix. The column is tagged with
                // Number totals info, which makes LoadDv and the totals row use the suffixed
                // column.
                case "XtrDataNumber":
                    ColTotalsInfo y = new ColTotalsInfo(ValueType.Number);
                    Dalratra.Controls.EnterDataXtra.XtrDataNumber crc = (Dalratra.Controls.EnterDataXtra.XtrDataNumber)Gw;
                    iGCol colOf = null;
                    if (crc.SaveInField.Length > 0 && crc.LabelText.Length > 0)
                    {
                        colOf = Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddColumn(Tv, XtrOnName + Gw.Name, crc.LabelText, 150, crc.Format);
                        if (Flds.Length > 0) Flds += ",";
                        // With MinSecurity set, the display column shows the value only on rows
                        // whose security level is at most MinSecurity, and 0 elsewhere. For
                        // example, MinSecurity 2 and a row level 3 show 0.
                        if (crc.MinSecurity > -1)
                            Flds += "CASE WHEN " + Src + "." + DatabaseValues.SecurityLevelField + " <= " + crc.MinSecurity.ToString() +
                                " THEN " + Src + "." + crc.SaveInField + " ELSE 0 END AS " + XtrOnName + Gw.Name + "," + Src + "." + crc.SaveInField + " AS " +
                                XtrOnName + Gw.Name + XtrRelatedWindow.GeneraDataXSelectNumericQuotation;
                        else
                            Flds += "CONVERT(FLOAT, " + Src + "." + crc.SaveInField + ") AS " + XtrOnName + Gw.Name + "," +
                                Src + "." + crc.SaveInField + " AS " + XtrOnName + Gw.Name + XtrRelatedWindow.GeneraDataXSelectNumericQuotation;
                    }
                    else if (ShowEquationFields && crc.ValueEquation.Length > 0 && crc.LabelText.Length > 0)
                    {
                        colOf = Tv.Cols.Add(XtrOnName + Gw.Name, crc.LabelText, 150);
                        if (Flds.Length > 0) Flds += ",";
                        Flds += Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXSelectEquationString + SpFun.ToSQLSelect(crc.ValueEquation, Src) +
                            Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXSelectEquationKey + XtrOnName + Gw.Name + "," + SpFun.ToSQLSelect(crc.ValueEquation, Src) +
                            " AS " + XtrOnName + Gw.Name + XtrRelatedWindow.GeneraDataXSelectNumericQuotation;
                    }
                    else return "";
                    // Remembers the suffixed alias, so the returned alias list carries it for
                    // related windows.
                    GcFlW = XtrOnName + Gw.Name + XtrRelatedWindow.GeneraDataXSelectNumericQuotation;
                    colOf.Tag = y;
                    colOf.SortType = iGSortType.ByValue;
                    break;
                // The control is handled through XtrDataText and tagged as Text. An equation
                // result is converted to NVARCHAR(MAX), so the column is always text.
                case "XtrDataDecimal":
                    ColTotalsInfo vc = new ColTotalsInfo(ValueType.Text);
                    Dalratra.Controls.EnterDataXtra.XtrDataText ww = (Dalratra.Controls.EnterDataXtra.XtrDataText)Gw;
                    if (ww.SaveInField.Length > 0 && ww.LabelText.Length > 0)
                    {
                        Tv.Cols.Add(XtrOnName + Gw.Name, ww.LabelText, 150).Tag = vc;
                        if (Flds.Length > 0) Flds += ",";
                        Flds += Src + "." + ww.SaveInField + " AS " + XtrOnName + Gw.Name;
                    }
                    else if (ShowEquationFields && ww.ValueEquation.Length > 0 && ww.LabelText.Length > 0)
                    {
                        iGCol fs = Tv.Cols.Add(XtrOnName + Gw.Name, ww.LabelText, 150);
                        fs.Tag = vc;
                        if (Flds.Length > 0) Flds += ",";
                        Flds += "CONVERT(NVARCHAR(MAX), " + SpFun.ToSQLSelect(ww.ValueEquation, Src) + ") AS " + XtrOnName + Gw.Name;
                    }
                    else return "";
                    break;
                // The header is always the translated "Date", and no label is required. If
                // SaveInField is empty, nothing is added, yet the creator-user step below still
                // runs.
                case "DataDateSelector":
                    ColTotalsInfo dc = new ColTotalsInfo(ValueType.Date);
                    Dalratra.Controls.VSControls.DataDateSelector dt = (Dalratra.Controls.VSControls.DataDateSelector)Gw;
                    if (dt.SaveInField.Length > 0)
                    {
                        iGCol drClm = Tv.Cols.Add(XtrOnName + Gw.Name, ProgramLanguage.Term("Date"), 150);
                        drClm.Tag = ValueType.Date;
                        drClm.SortType = iGSortType.ByValue;
                        if (Flds.Length > 0) Flds += ",";
                        // CONVERT(DATE) drops the time part for display. The full value is also
                        // kept under the suffixed alias, and LoadDv stores it as AuxValue.
                        Flds += "CONVERT(DATE, " + Src + "." + dt.SaveInField + ") AS " +
                            XtrOnName + Gw.Name + "," + Src + "." + dt.SaveInField + " AS " + XtrOnName + Gw.Name + XtrRelatedWindow.GeneraDataXSelectNumericQuotation;
                        GcFlW = XtrOnName + Gw.Name + XtrRelatedWindow.GeneraDataXSelectNumericQuotation;
                        drClm.Tag = dc;
                    }
                    break;
                // Like the date selector, but it needs a label, takes its header from that label
                // and supports equation-only dates.
                case "XtrDataDate":
                    ColTotalsInfo d = new ColTotalsInfo(ValueType.Date);
                    Dalratra.Controls.EnterDataXtra.XtrDataDate cd = (Dalratra.Controls.EnterDataXtra.XtrDataDate)Gw;
                    if (cd.SaveInField.Length > 0 && cd.LabelText.Length > 0)
                    {
                        iGCol fd = Tv.Cols.Add(XtrOnName + Gw.Name, cd.LabelText, 150);
                        fd.SortType = iGSortType.ByValue;
                        if (Flds.Length > 0) Flds += ",";
                        Flds += "CONVERT(DATE, " + Src + "." + cd.SaveInField + ") AS " +
                            XtrOnName + Gw.Name + "," + Src + "." + cd.SaveInField + " AS " + XtrOnName + Gw.Name + XtrRelatedWindow.GeneraDataXSelectNumericQuotation;
                        GcFlW = XtrOnName + Gw.Name + XtrRelatedWindow.GeneraDataXSelectNumericQuotation;
                        fd.Tag = d;
                    }
                    else if (ShowEquationFields && cd.ValueEquation.Length > 0 && cd.LabelText.Length > 0)
                    {
                        Tv.Cols.Add(XtrOnName + Gw.Name, cd.LabelText, 150).Tag = d;
                        if (Flds.Length > 0) Flds += ",";
                        Flds += Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXSelectEquationString + SpFun.ToSQLSelect(cd.ValueEquation, Src) +
                            Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXSelectEquationKey + XtrOnName + Gw.Name + "," + SpFun.ToSQLSelect(cd.ValueEquation, Src) +
                            " AS " + XtrOnName + Gw.Name + XtrRelatedWindow.GeneraDataXSelectNumericQuotation;
                        GcFlW = XtrOnName + Gw.Name + XtrRelatedWindow.GeneraDataXSelectNumericQuotation;
                    }
                    else return "";
                    break;
                // A related window becomes its own numbered subquery. Its children build a
                // separate select list and join text against its SaveInTable. The alias names they
                // return are then selected from the subquery's alias; the third window gets the
                // key string plus 003. The INNER JOIN on RecordGuid drops main records with no
                // related row and repeats a record once per related row. The early return skips
                // the creator-user and marker steps for the window itself.
                case "EnterRelatedWindow":
                    string mMF = "";
                    string tnCD = "";
                    string TbNm = ((Dalratra.Controls.EnterDataXtra.XtrRelatedWindow)Gw).SaveInTable;
                    CurXtrRtl++;
                    string myVl = XtrRelatedWindow.GeneraDataXRelatedKeyString + CurXtrRtl.ToString("000");
                    List<string> Flsr = new List<string>();
                    string FfltS = "";
                    foreach (Control Gx in Gw.Controls)
                    {
                        FfltS = GetShowStatementOfControl(Gx, ref mMF, ref tnCD, ref TbNm, XtrRelatedWindow.GeneraDataXRelatedKeyString, CustomSecurityFilter.None);
                        if (FfltS.Length > 1) Flsr.Add(FfltS);
                    }
                    foreach (string u in Flsr)
                    {
                        if (u.Trim().Length > 0)
                        {
                            if (Flds.Length > 0) Flds += ",";
                            Flds += myVl + "." + u;
                        }
                    }
                    if (mMF.Length > 0) mMF += ",";
                    mMF += TbNm + "." + ((Dalratra.Controls.EnterDataXtra.XtrRelatedWindow)Gw).DataMainGuideField;
                    FTb += " INNER JOIN (SELECT " + mMF + " FROM " + TbNm + " " + tnCD + ") AS " + myVl + " ON " + Src + ".RecordGuid=" + myVl + "." +
                        ((Dalratra.Controls.EnterDataXtra.XtrRelatedWindow)Gw).DataMainGuideField;
                    return "";
                // The header falls back to the attached label's text when LabelText is empty. Time
                // is shown in the short time format.
                case "XtrDataTime":
                    Dalratra.Controls.EnterDataXtra.XtrDataTime dtTm = (Dalratra.Controls.EnterDataXtra.XtrDataTime)Gw;
                    if (dtTm.SaveInField.Length > 0 && (dtTm.LabelText.Length > 0 || dtTm.MyLabel != null))
                    {
                        string mmLLb  = dtTm.LabelText;
                        if (mmLLb.NoText() && dtTm.MyLabel != null)
                        {
                            mmLLb = dtTm.MyLabel.Text ;
                        }
                        Tv.Cols.Add(XtrOnName + Gw.Name, mmLLb , 150).CellStyle.FormatString = "{0:" + DatabaseProperties.ShortTimeFormat + "}";
                        if (Flds.Length > 0) Flds += ",";
                        Flds += "CONVERT(TIME, " + Src + "." + dtTm.SaveInField + ") AS " + XtrOnName + Gw.Name;
                    }
                    else return "";
                    // If a related date control has a label, the same stored field is shown a
                    // second time, as a date, under the time-date column suffix.
                    if (dtTm.RelatedDateValue != null)
                    {
                        if (dtTm.RelatedDateValue.LabelText.Length > 0)
                        {
                            Tv.Cols.Add(XtrOnName + Gw.Name + XtrRelatedWindow.GeneraDataXSelectTimeDateColumn, dtTm.RelatedDateValue.LabelText, 150).CellStyle.FormatString =
                                "{0:" + DatabaseProperties.ShortDateFormat + "}";
                            if (Flds.Length > 0) Flds += ",";
                            Flds += "CONVERT(DATE, " + Src + "." + dtTm.SaveInField + ") AS " +
                                XtrOnName + Gw.Name + XtrRelatedWindow.GeneraDataXSelectTimeDateColumn;
                        }
                    }
                    break;
                // Check boxes become check cells. NoUserInfo stops this control from adding the
                // creator-user column. ShowMe leaves check columns out of Flds, and AllowCol
                // leaves them out of the search choices.
                case "EnterCheckBoxData":
                    Dalratra.Controls.EnterData.EnterCheckBoxData Cb = (Dalratra.Controls.EnterData.EnterCheckBoxData)Gw;
                    if (Cb.SaveInField.Length > 0 && Cb.Text.Length > 0)
                    {
                        iGCol clm=Tv.Cols.Add(XtrOnName + Gw.Name, Cb.Text, 150);
                        clm.CellStyle.Type = iGCellType.Check;
                        if (Flds.Length > 0) Flds += ",";
                        Flds += Src + "." + Cb.SaveInField + " AS " + XtrOnName + Gw.Name;
                        NoUserInfo = true;
                    }
                    else return "";
                    break;
                // Panels inside a related window are skipped completely. Other panels pass the
                // same accumulators to their children.
                case "XtrGroupPanel":
                    if (Gw.Parent is Dalratra.Controls.EnterDataXtra.XtrRelatedWindow) return "";
                    foreach (Control h in Gw.Controls)
                        GetShowStatementOfControl(h, ref Flds, ref FTb, ref Src, XtrOnName, CustomSecurityFilter.None);
                    break;
                case "XtrLabel":
                    break;
                // Like the search box, but its field list starts from the search type's fields and
                // adds those from GetSearchInformation. It joins the default search source on
                // RecordGuid.
                case "SpSplitSearshButton":
                    Dalratra.Controls.ElnoRa.SpSplitSearshButton CsC = (Dalratra.Controls.ElnoRa.SpSplitSearshButton)Gw;
                    FourStringsValues fwo = SpFun.GetSearchInformation(CsC.SearchAutoType);
                    _srhds = Statics.GetTypeFields(CsC.SearchAutoType);
                    if (CsC.SaveInField1.Length > 0 && CsC.Word1.Length > 0)
                    {
                        Tv.Cols.Add(XtrOnName + Gw.Name, Term(CsC.Word1), 150).Tag = ValueType.Search;
                        GcFl = "J" + XtrOnName + Gw.Name;
                        if (Flds.Length > 0) Flds += ",";
                        Flds += Src + "." + CsC.SaveInField1 + " AS " + XtrOnName + CsC.SaveInField1;
                        foreach (string f in fwo.Value1.Split(','))
                        {
                            if (_srhds.Length > 0) _srhds += ", ";
                            _srhds += Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXRelatedInFieldStringStart + GcFl + "." + f + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXRelatedInFieldStringEnd;
                        }
                        Flds += "," + _srhds + " " + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXSelectKey + XtrOnName + Gw.Name;
                        _srhCndt = DatabaseValues.DefaultSearchSecurityCondition(CsC.SearchAutoType, cFilter);
                        if (_srhCndt.Length > 0) Flds += "," + GcFl + "." + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXFlagFieldName + XtrOnName + GcFl + "";
                        else Flds += "," + "1 AS " + XtrOnName + GcFl + "";
                        FTb += " LEFT JOIN " + DatabaseValues.DefaultSearchSource(CsC.SearchAutoType) + " " + GcFl + " ON " + Src + "." + CsC.SaveInField1 + "=" + GcFl + ".RecordGuid";
                    }
                    else
                        return "";
                    break;
                case "XtrSpTw":
                    return "";
                // Any other control is treated as a container, and its children are visited with
                // the same prefix and accumulators.
                default:
                    string s = Gw.GetType().Name;
                    foreach (Control h in Gw.Controls)
                        GetShowStatementOfControl(h, ref Flds, ref FTb, ref Src, XtrOnName, CustomSecurityFilter.None);
                    break;
            }
            // The first control under a prefix whose table keeps user info adds one Creator User
            // column, joined to the login user view. KeyExists makes later controls under the same
            // prefix skip this. Children of related windows never add it.
            if (!NoUserInfo && !(Gw.Parent is Dalratra.Controls.EnterDataXtra.XtrRelatedWindow) && DatabaseValues.TableWithUserInfo(Src))
                if (!Tv.Cols.KeyExists(XtrOnName + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXCreatorUserField))
                {
                    Tv.Cols.Add(XtrOnName + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXCreatorUserField,
                        Term("Creator User"), 150).Tag = ValueType.Search;
                    GcFl = "J" + XtrOnName + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXGroupJoinTableName;
                    if (Flds.Length > 0) Flds += ",";
                    Flds += Src + "." + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXCreatorUserField + " " +
                        Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXSelectKey + XtrOnName + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXGroupJoinTableName;
                    Flds += "," + GcFl + "." + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXGroupCodeGuideType + XtrOnName +
                        Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXGroupJoinTableName;
                    Flds += " " + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXNeedColumPrepare;
                    _srhCndt = DatabaseValues.DefaultSearchSecurityCondition(ICardType.Users, cFilter);
                    if (_srhCndt.Length > 0) Flds += "," + GcFl + "." + Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXFlagFieldName + XtrOnName + GcFl + "";
                    else Flds += ",1 AS " + XtrOnName + GcFl + "";
                    FTb += " LEFT JOIN " + Statics.LoiginUserInformationView + " " + GcFl + " ON " + Src + "." +
                       Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXCreatorUserField + "=" + GcFl + "." +
                       Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXGroupGuideField;
                }
            // Ends the select list and join text with the column-preparation marker once per
            // control, and sets the return value to the key. With a raw alias the return value is
            // "key,key" plus the suffix.
            if (Flds.Trim().Length > 0 && !Flds.EndsWith(Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXNeedColumPrepare))
            {
                Flds += Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXNeedColumPrepare;
                if (!GcFlW.NoText()) GcFlW = "," + GcFlW;
                if (GFl.Length < 1) GFl = XtrOnName + Gw.Name + GcFlW;
            }
            if (FTb.Trim().Length > 0 && !FTb.EndsWith(Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXNeedColumPrepare))
                FTb += Dalratra.Controls.EnterDataXtra.XtrRelatedWindow.GeneraDataXNeedColumPrepare;
            return GFl;
        }
        /// <summary>
        /// Visible columns, except the hidden security column, which is compared in lower case.
        /// </summary>
        private List<iGCol> ShownCols()
        {
            List<iGCol> r = new List<iGCol>();
            foreach (iGCol c in Tv.Cols)
            {
                if (SpFun.CString(c.Key).ToLowerInvariant() == XtrRelatedWindow.GeneraDataXSelectHideSecurity) continue;
                if (c.Visible) r.Add(c);
            }
            return r;
        }
        /// <summary>
        /// Refills the whole grid from the currently filtered view. ToTable copies only the rows
        /// that pass RowFilter. The grid is filled column by column. A null view means the load
        /// query failed and the form is already closing.
        /// </summary>
        private void LoadDv()
        {
            DataView Dv = MyData;
            if (Dv == null) return;
            DataTable nDt = Dv.ToTable();
            Tv.Rows.Clear();
            Tv.Rows.Count = nDt.Rows.Count;
            int n = nDt.Rows.Count;
            // Name of the guide-field alias selected in GetShowStatementOfForm. Its value becomes
            // each row's key.
            string FiN = "GuideFieldFlexerColumnName" + MyForm.GuideField;
            #region Load Data
            string Cn = "";
            try
            {
                foreach (iGCol c in ShownCols())
                {
                    bool IsDate = false;
                    bool Isuml = false;
                    // Number columns read their cell value from the suffixed raw column. Number
                    // and Date columns also keep that raw value as AuxValue when the data has it.
                    if (c.Tag is Dalratra.Forms.Reports.ColTotalsInfo)
                    {
                        Isuml = ((Dalratra.Forms.Reports.ColTotalsInfo)c.Tag).ValueType == ValueType.Number;
                        IsDate = ((Dalratra.Forms.Reports.ColTotalsInfo)c.Tag).ValueType == ValueType.Number || ((Dalratra.Forms.Reports.ColTotalsInfo)c.Tag).ValueType == ValueType.Date;
                    }
                    else if (c.Tag is ValueType)
                        IsDate = (ValueType)c.Tag == ValueType.Number | (ValueType)c.Tag == ValueType.Date;
                    // The fixed first column shows the 1-based row number that MyData adds, and
                    // this is also where each row gets its record key.
                    if (c.Key == "GuideFieldFlexerColumnName")
                    {
                        for (int p = 0; p < n; p++)
                        {
                            Tv.Rows[p].Key = nDt.Rows[p][FiN].ToString();
                            c.Cells[p].Value = nDt.Rows[p]["GuideFieldFlexerColumnName"];
                        }
                    }
                    else
                    {
                        Cn = c.Key.ToString();
                        bool BGt = nDt.Columns.IndexOf(Cn + XtrRelatedWindow.GeneraDataXSelectNumericQuotation) > -1;
                        for (int p = 0; p < n; p++)
                        {
                            c.Cells[p].Value = Isuml ? nDt.Rows[p][Cn + XtrRelatedWindow.GeneraDataXSelectNumericQuotation] : nDt.Rows[p][Cn];
                            if (IsDate & BGt) c.Cells[p].AuxValue = nDt.Rows[p][Cn + XtrRelatedWindow.GeneraDataXSelectNumericQuotation];
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            #endregion
            // Totals are recalculated after every refill, but only while Totals is checked.
            if (ChkTotals.Checked && MyTotalsRow != null)
            {
                MyTotalsRow.Visible = true;
                MyTotalsRow.ReloadTotals();
            }
            if (n > 0 && AutoGotoRecord)
                RunTimer(0);
        }
        /// <summary>
        /// Restarting the timer on every call means only the last request inside 1.5 s runs. For
        /// example, five keystrokes 300 ms apart start a single search, 1.5 s after the last key.
        /// </summary>
        private void RunTimer(int Tp)
        {

            if (Tmr == null)
            {
                Tmr = new Timer();
                Tmr.Interval = 1500;
                Tmr.Tick += new EventHandler(Tmr_Tick);
            }
            Tmr.Stop();
            TmrTp = Tp;
            Tmr.Start();
        }
        private void Tmr_Tick(object sender, EventArgs e)
        {
            // Stopped first, so each request produces exactly one tick.
            Tmr.Stop();
            switch (TmrTp)
            {
                case 0:
                    if (IsReady)
                        DataEntryMethods.GotoRecord(SpFun.CString(Tv.Rows[0].Key), MyForm, true);
                    break;
                case 1:
                    SershText();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Sets the fields and then creates the fixed row-number column. It must stay at index 0:
        /// MyData's column loop starts at 1, and FormSearcher_Shown skips index 0.
        /// </summary>
        public FormSearcher()
        {
            AutoGotoRecord = true;
            JoinGrid = null;
            MyTotalsRow = null;
            Flds = new List<string>();
            InLocationChange = false;
            LocalSet = false;
            SrhFld = 0;
            MyStatement = "";
            ExptFlds = new List<string>();
            CurXtrRtl = 0;
            ExtraFlds = new List<TowStringsValue>();
            IsReady = false;
            MyForm = null;
            Stmnt = "";
            QFindCol = "";
            LoadStatement = "";
            ShowEquationFields = true;
            PrintTypes = null;
            Tmr = null;
            TmrTp = 0;
            Cndt = "";
            nDv = null;
            CuOperation = 0;
            CurRow = 0;
            InOperation = false;
            DoOperation = false;
            LstRw = -2;
            components = null;
            InitializeComponent();
            iGCol g = Tv.Cols.Add("GuideFieldFlexerColumnName", "", 50);
            g.CellStyle.Selectable = EvteRio.Windows.iGridLib.iGBool.True;
            g.CellStyle.BackColor = ProgramProperties.StyleFormColor;
            g.AllowMoving = false;
            Tv.FontChanged += new EventHandler(Tv_FontChanged);
            this.FormClosed += new FormClosedEventHandler(FormSearcher_FormClosed);
            Tv.AddMenuItem("Collapsed", ProgramLanguage.Term("Collapsed")).Click += new EventHandler(FormSearcher_Collapse_Click);
            Tv.AddMenuItem("Expand", ProgramLanguage.Term("Expand")).Click += new EventHandler(FormSearcher_Expand_Click);
        }
        /// <summary>
        /// Stops both timers, so no tick runs against the grid after the form has closed.
        /// </summary>
        void FormSearcher_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (TmrPrnt != null) TmrPrnt.Stop();
            if (Tmr != null) Tmr.Stop();
        }
        void Tv_FontChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Only moves not made by SetCol count as the user's, and they switch off following the
        /// owner.
        /// </summary>
        void FormSearcher_LocationChanged(object sender, EventArgs e)
        {
            if (!InLocationChange)
                LocalSet = true;
        }
        /// <summary>
        /// Attaches the searcher to a form. The order matters: the equation setting is read before
        /// the statement is built, the statement build creates the grid columns that Flds, the
        /// print list and MyData rely on, and Load is hooked before the form is shown.
        /// LocationChanged is hooked only after ShowMe(), and IsReady is set last, so nothing that
        /// happens while showing counts as a user move or triggers navigation.
        /// </summary>
        public void ShowMe(FormDataEntryXtra ForForm)
        {
            ShowEquationFields = !DatabaseProperties.GeneralProperties.GetBoolean("DoNotShowEquationFields");
            MyForm = ForForm;
            Name = MyForm.Name + "Searcher";
            Tv.DefaultRow.Sortable = true;
            Tv.CurCellChanged += new EventHandler(xGrid1_CurCellChanged);
            Stmnt = GetShowStatementOfForm();
            MyForm.LocationChanged += new EventHandler(MyForm_LocationChanged);
            MyForm.SizeChanged += new EventHandler(MyForm_SizeChanged);
            Text = MyForm.Text;
            MyForm.FormClosed += new FormClosedEventHandler(MyForm_FormClosed);
            Load += new EventHandler(FormSearcher_Load);
            for (int M = 0; M < Tv.Cols.Count; M++)
            {
                if (SpFun.CString(Tv.Cols[M].Key) != "GuideFieldFlexerColumnName" &&
                    ExptFlds.IndexOf(SpFun.CString(Tv.Cols[M].Key)) < 0 && Tv.Cols[M].CellStyle.Type != iGCellType.Check)
                {
                    Flds.Add(SpFun.CString(Tv.Cols[M].Key));
                    if (Tv.Cols[M].Tag is ColTotalsInfo && ((ColTotalsInfo)Tv.Cols[M].Tag).ValueType == ValueType.Number)
                    {
                        Flds.Add(SpFun.CString(Tv.Cols[M].Key) + XtrRelatedWindow.GeneraDataXSelectNumericQuotation);
                    }
                }
            }
            // Each extra-field function becomes an unchecked choice, keyed by its SQL text and
            // labelled with its caption. The drop-down appears only when at least one exists.
            if (!MyForm.ExtraFieldsFunctions.NoText())
            {
                if (MyForm.ExtraFieldsFunctions.Count > 0)
                {
                    DrpExFlds.Visible = true;
                    foreach (TowStringsValue e in MyForm.ExtraFieldsFunctions)
                        EXv.Items.Add(e.Value1, e.Value2, 0).Checked = false;
                    EXv.ItemChecked += new ItemCheckedEventHandler(EXv_ItemChecked);
                }
            }
            Tv.Header.Height = 22;
            LoadPrintTemplates();
            ShowMe();
            this.LocationChanged += new EventHandler(FormSearcher_LocationChanged);
            IsReady = true;
        }
        /// <summary>
        /// Finds the selected template's IsReport value. With no match, or when the map was not
        /// built, it returns 1 if fast reports are enabled and 0 otherwise. TmrPrnt_Tick treats 1
        /// as a fast print.
        /// </summary>
        int GetPrintType()
        {
            if (PrintTypes != null && CmbPrint.Items.Count > 0)
            {
                string ss = CmbPrint.Value;
                foreach (StringAndInt ai in PrintTypes)
                {
                    if (SpFun.IsEqualString(ss, ai.Txt)) return ai.Value;
                }
            }
            if (DatabaseProperties.UseFastReport) return 1;
            else return 0;
        }
        /// <summary>
        /// Lists this form's print templates from the Forms table. Rows with Q=70 are used when
        /// fast reports are on, rows with Q=69 otherwise, and both with View all. The print button
        /// and list appear only when a template exists, and the duration controls only with fast
        /// reports. W is each item's value and r its text.
        /// </summary>
        private void LoadPrintTemplates()
        {
            PrintTypes = null;
            CmbPrint.Items.Clear();
            string FrmNm = SqlText(MyForm.Name);
            TBReader mTb = ChkViewAll.Checked ? SpFun.GetTBReader("SELECT [Q] AS [Q],[W] AS [W]," +
                "[r] AS [r],[ProgFormName] AS [ProgFormName],[Colms] AS [Colms],[IsReport] AS [IsReport],[IsFastPrint] AS [IsFastPrint] FROM [Forms] " +
                "WHERE [Q]=70 AND [ProgFormName]='" + FrmNm + "' UNION SELECT [Q] AS [Q],[W] AS [W]," +
                "[r] AS [r],[ProgFormName] AS [ProgFormName],[Colms] AS [Colms],[IsReport] AS [IsReport],[IsFastPrint] AS [IsFastPrint] FROM [Forms] " +
                "WHERE [Q]=69 AND [ProgFormName]='" + FrmNm + "'", DataAccessingType.SqlServer)
                : DatabaseProperties.UseFastReport ? SpFun.GetTBReader("SELECT [Q] AS [Q],[W] AS [W],[r] AS [r],[ProgFormName] AS [ProgFormName],[Colms] AS [Colms]" +
                ",[IsReport] AS [IsReport] FROM [Forms] " +
                "WHERE [Q]=70 AND [ProgFormName]='" + FrmNm + "'", DataAccessingType.SqlServer)
                : SpFun.GetTBReader("SELECT [Q] AS [Q],[W] AS [W],[r] AS [r],[ProgFormName] AS [ProgFormName],[Colms] AS [Colms] " +
                ",[IsReport] AS [IsReport]" +
                " FROM [Forms] WHERE [Q]=69 AND [ProgFormName]='" + FrmNm + "'", DataAccessingType.SqlServer);
            if (mTb.Count > 0)
            {
                BtPrint.Visible = CmbPrint.Visible = true;
                LplDur.Visible = NmbDur.Visible = DatabaseProperties.UseFastReport;
                CmbPrint.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
                CmbPrint.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
                while (mTb.Read())
                {
                    if (ChkViewAll.Checked)
                    {
                        if (PrintTypes == null) PrintTypes = new List<StringAndInt>();
                        PrintTypes.Add(new StringAndInt(mTb.GetString("W"), mTb.GetInt("IsReport")));
                    }
                    CmbPrint.AddItem(mTb["W"], mTb.GetString("r"), null);
                }
                CmbPrint.SelectedIndex = 0;
                CmbPrint.Editable = false;
                BtPrint.Click += new EventHandler(BtPrint_Click);
            }
        }
        /// <summary>
        /// A function column is created only the first time its item is checked; the Tag timestamp
        /// marks it as added. Its SQL runs once per grid row, with #GUIDVALUE# replaced by the
        /// row's quoted record key. When Totals is checked, the last row is treated as the totals
        /// row and skipped.
        /// </summary>
        void EXv_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!e.Item.Checked) return;
            if (e.Item.Tag.NoText())
            {
                string vtF = DatabaseProperties.ValuesFormat;
                iGCol Rg = Tv.Cols.Add(e.Item.Name, e.Item.Text);
                if (vtF.Length > 0)
                {
                    Rg.CellStyle.FormatString = "{0:" + vtF + "}";
                    Rg.CellStyle.TextAlign = iGContentAlignment.MiddleRight;
                }
                int c = Rg.Index;
                int n = Tv.Rows.Count;
                if (ChkTotals.Checked) n--;
                for (int p = 0; p < n; p++)
                {
                    Tv.Cells[p, c].Value = SpFun.GetObject(e.Item.Name.Replace("#GUIDVALUE#",
                        "'" + SqlText(SpFun.CString(Tv.Rows[p].Key)) + "'"), DataAccessingType.SqlServer);
                }
                e.Item.Tag = System.DateTime.Now;
            }
        }
        /// <summary>
        /// Each condition becomes a filter choice whose item name is the condition text.
        /// SearchCondition ORs the checked ones. Call this before the form loads, so the first
        /// search applies the filters.
        /// </summary>
        public void PrepareExtraCndt(List<TowStringsIntBoolean> ExtraCndt)
        {
            foreach (TowStringsIntBoolean x in ExtraCndt)
            {
                FLv.AddChoice(x.Value1, x.Value2, x.BoolValue);
            }
            BtFltr.Visible = ExtraCndt.Count > 0;
            FLv.ItemChecked += new ItemCheckedEventHandler(FLv_ItemChecked);
        }
        void FLv_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            SershText();
        }
        /// <summary>
        /// Places the form beside its owner and takes the owner's height. Unless auto search on
        /// open is turned off, it loads the data. Filtered forms run a search so that checked
        /// filters apply; others load all rows.
        /// </summary>
        void FormSearcher_Load(object sender, EventArgs e)
        {
            SetCol();
            Height = MyForm.Height;
            TxSrh.TextChanged += new EventHandler(TxSrh_TextChanged);
            MyTotalsRow = new GridTotalsClass(Tv);
            SetEvent();
            if (!DatabaseProperties.NotAutoSearchOnOpen)
            {
                if (FLv.Items.Count > 0) SershText(); else LoadDv();
            }
            MyTotalsRow.Visible = ChkTotals.Checked;
        }
        /// <summary>
        /// Registers LoadCurrentGuide for search events on this form's table number and type. The
        /// form's name is passed only when the name is a GUID.
        /// </summary>
        void SetEvent()
        {
            string s = "";
            if (SpFun.IsGuid(MyForm.Name)) s = MyForm.Name;
            int x = SpFun.CInt(MyForm.MyTable);
            DatabaseVoids.AddEventToData(LoadCurrentGuide, "",
                MyGuideType.Search, x, MyForm.MyType, s);
        }
        /// <summary>
        /// Builds the RowFilter. A text condition over QFindCol or the checked visible columns is
        /// ANDed with the checked filter choices ORed together. For example, text condition T with
        /// filters A and B gives T AND (A OR B); with no search text it gives (A OR B).
        /// </summary>
        private string SearchCondition(string Txt)
        {
            string r = "";
            if (QFindCol.Length > 0)
            {
                r = SpFun.SearchRandomFields(Txt, new string[] { QFindCol });
            }
            else r = SpFun.SearchRandomFields(Txt, FindInFields());

            string Pfl = "";
            foreach (System.Windows.Forms.ListViewItem lw in FLv.CheckedItems)
            {
                if (Pfl.Length > 0) Pfl += " OR ";
                Pfl += lw.Name;
            }
            if (Pfl.Length > 0)
            {
                if (SpFun.NoText(r)) Pfl = "(" + Pfl + ")";
                else Pfl = " AND (" + Pfl + ")";
            }
            return r + Pfl;
        }
        /// <summary>
        /// Typing searches only while Quick Search is checked, and even then only 1.5 s after the
        /// last change.
        /// </summary>
        void TxSrh_TextChanged(object sender, EventArgs e)
        {
            if (ChkSrh.Checked)
                RunTimer(1);
        }
        /// <summary>
        /// Filters the cached rows in memory; no new query is sent. Double quotes are turned into
        /// single quotes, the string delimiter of DataView filters. On failure the statement and
        /// filter are shown with the error.
        /// </summary>
        private void SershText()
        {
            try
            {
                Cndt = SearchCondition(TxSrh.Text.NetText()).Replace("\"", "'");
                MyData.RowFilter = Cndt;
                LoadDv();
            }
            catch (System.Exception r)
            {
                DatabaseVoids.ShowError(r, "Before Error: \r\nSSQQLL>>" + MyStatement + "\r\n" + Cndt);
            }
        }
        void MyForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The height follows the owner until the user moves the searcher.
        /// </summary>
        void MyForm_SizeChanged(object sender, EventArgs e)
        {
            if (!LocalSet)
                Height = MyForm.Height;
        }

        void MyForm_LocationChanged(object sender, EventArgs e)
        {
            if (!LocalSet)
                SetCol();
        }
        /// <summary>
        /// Sits 5 pixels to the right of the owner in right-to-left languages, and 5 pixels to its
        /// left otherwise. For example, owner Left 400 and width 300 give Left 95.
        /// </summary>
        private void SetCol()
        {
            InLocationChange = true;
            if (ProgramLanguage.IsRightToLeft)
                Location = new System.Drawing.Point(MyForm.Left + MyForm.Width + 5, MyForm.Top);
            else Location = new System.Drawing.Point(MyForm.Left - (Width + 5), MyForm.Top);
            InLocationChange = false;
        }
        private DataView nDv;
        /// <summary>
        /// Runs the query once and caches the view; every later filter works on that cached data.
        /// Number and Date columns also request their suffixed raw alias. On a query failure the
        /// form closes and null is returned. A GuideFieldFlexerColumnName column numbered 1 to n is
        /// added for the fixed first grid column.
        /// </summary>
        private DataView MyData
        {
            get
            {

                if (nDv == null)
                {
                    if (SpFun.NoText(LoadStatement))
                    {
                        LoadStatement = "GuideFieldFlexerColumnName" + MyForm.GuideField + ",FLEXER";
                        // Starts at 1 to skip the fixed row-number column, whose values are added
                        // after the query.
                        for (int k = 1; k < Tv.Cols.Count; k++)
                        {
                            if (Tv.Cols[k].Visible && SpFun.CString(Tv.Cols[k].Key).ToLowerInvariant() != XtrRelatedWindow.GeneraDataXSelectHideSecurity)
                            {
                                LoadStatement += ("," + Tv.Cols[k].Key);
                                if (Tv.Cols[k].Tag is ColTotalsInfo)
                                {
                                    switch (((ColTotalsInfo)Tv.Cols[k].Tag).ValueType)
                                    {
                                        case ValueType.Number:
                                        case ValueType.Date:
                                            LoadStatement += ("," + Tv.Cols[k].Key + XtrRelatedWindow.GeneraDataXSelectNumericQuotation);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    Stmnt = "SELECT " + LoadStatement + " FROM (" + Stmnt + ") AS [SearchSource]";
                    DataTable MyTable = SpFun.GetTable(Stmnt, DataAccessingType.SqlServer, 600);
                    if (MyTable == null)
                    {
                        Close();
                        return nDv;
                    }
                    MyTable.Columns.Add("GuideFieldFlexerColumnName", typeof(Int32));
                    for (int k = 0; k < MyTable.Rows.Count; k++) MyTable.Rows[k]["GuideFieldFlexerColumnName"] = k + 1;
                    nDv = new DataView(MyTable);
                }
                return nDv;
            }
        }
        /// <summary>
        /// Moves MyForm to the clicked row's record. Any pending timer is stopped first, so a
        /// queued auto-goto or search cannot override the user's choice.
        /// </summary>
        private void xGrid1_CurCellChanged(object sender, EventArgs e)
        {
            if (MyForm.DataChanged)
            { }
            if (IsReady && Tv.CurCell != null)
            {
                if (Tmr != null) Tmr.Stop();
                SrhFld = Tv.CurCell.ColIndex;
                DataEntryMethods.GotoRecord(SpFun.CString(Tv.Rows[Tv.CurCell.RowIndex].Key), MyForm, true);
            }
        }

        /// <summary>
        /// The designer also wires Quick Search and Get viewed only to this handler. The Labels
        /// option is usable only while totals are shown.
        /// </summary>
        private void ChkTotals_CheckedChanged(object sender, EventArgs e)
        {
            if (MyTotalsRow != null) MyTotalsRow.Visible = ChkTotals.Checked;
            ChkLabels.Enabled = ChkTotals.Checked;
        }
        private void ChkLabels_CheckedChanged(object sender, EventArgs e)
        {
            MyTotalsRow.ShowLabels = ChkLabels.Checked;
        }

        private void TxSrh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SershText();
        }

        private void BtSrh_Click(object sender, EventArgs e)
        {
            SershText();
        }
        /// <summary>
        /// Offers as search fields only the columns that pass AllowCol, then applies the saved
        /// choices. If the data was not loaded at open, AllowCol's use of MyData runs the query
        /// here.
        /// </summary>
        private void FormSearcher_Shown(object sender, EventArgs e)
        {
            Tv.EndEditByArrows = true;
            foreach (iGCol IG in Tv.Cols)
            {
                if (IG.Index > 0)
                {
                    if (AllowCol(IG))
                    {
                        Lv.AddChoice(SpFun.CString(IG.Key), IG.Visible, SpFun.CString(IG.Text));
                    }
                }
            }
            LoadCostomize();
        }

        /// <summary>
        /// Collapses every row whose tree button shows minus.
        /// </summary>
        private void FormSearcher_Collapse_Click(object sender, EventArgs e)
        {
            for (int k = 0; k < Tv.Rows.Count; k++)
            {
                if (Tv.Rows[k].TreeButton == iGTreeButtonState.Minus)
                {
                    Tv.Rows[k].Expanded = false;
                }
            }
        }
        private void FormSearcher_Expand_Click(object sender, EventArgs e)
        {
            for (int k = 0; k < Tv.Rows.Count; k++)
            {
                if (Tv.Rows[k].TreeButton == iGTreeButtonState.Minus)
                {
                    Tv.Rows[k].Expanded = true;
                }
            }
        }
        /// <summary>
        /// Only non-check columns that exist in the loaded data with string type are offered for
        /// text search.
        /// </summary>
        private bool AllowCol(iGCol IG)
        {
            string cn = SpFun.CString(IG.Key);
            if (SpFun.NoText(cn)) return false;
            if (IG.CellStyle.Type == iGCellType.Check) return false;
            if (MyData.Table.Columns.IndexOf(cn) < 0) return false;
            string ts = MyData.Table.Columns[cn].DataType.Name.ToLowerInvariant();
            switch (ts)
            {
                case "string": return true;
                default: return false;
            }
        }
        /// <summary>
        /// Checked field choices whose column still exists and is visible.
        /// </summary>
        private string[] FindInFields()
        {
            List<string> lS = new List<string>();
            foreach (ListViewItem lw in Lv.CheckedItems)
            {
                if (Tv.Cols.KeyExists(lw.Name) && Tv.Cols[lw.Name].Visible)
                {
                    lS.Add(lw.Name);
                }
            }
            return lS.ToArray();
        }
        #region Quick Printing
        /// <summary>
        /// Clears the cached last row, so it is recomputed against the current filter. With no
        /// visible row nothing prints. The print timer is created once, and printing restarts from
        /// the first row.
        /// </summary>
        private void BtPrint_Click(object sender, EventArgs e)
        {
            LstRw = -2;
            if (LastRowIndex < 0) return;
            CurRow = 0;
            if (TmrPrnt == null)
            {
                TmrPrnt = new System.Windows.Forms.Timer();
                TmrPrnt.Tick += new EventHandler(TmrPrnt_Tick);
                SetTimerDur();
            }
            TmrPrnt.Start();
        }
        /// <summary>
        /// Converts the duration in seconds to milliseconds, with a floor of one second. For
        /// example, 5 gives 5000 and 0 gives 1000. It runs on every tick, so a change applies
        /// mid-run.
        /// </summary>
        private void SetTimerDur()
        {
            int Thr = (int)NmbDur.Value * 1000;
            if (Thr < 1000) Thr = 1000;
            TmrPrnt.Interval = Thr;
        }
        System.Windows.Forms.Timer TmrPrnt;
        bool InOperation;
        bool DoOperation;//switch between find position and do operation;
        int LstRw;
        /// <summary>
        /// Index of the last visible grid row, cached in LstRw; -2 means not yet computed. It stays
        /// negative when no row is visible.
        /// </summary>
        private int LastRowIndex
        {
            get
            {
                if (LstRw < 0)
                {
                    for (int k = Tv.Rows.Count - 1; k > -1; k--)
                    {
                        if (Tv.Rows[k].Visible)
                        {
                            LstRw = k;
                            break;
                        }
                    }
                }
                return LstRw;
            }
        }
        int CuOperation;
        int CurRow;
        /// <summary>
        /// Works in two phases. One tick selects the next visible row, which fires CurCellChanged
        /// and loads that record into MyForm. The following tick prints MyForm, then selects the
        /// next row. With rows 0 and 2 visible: tick 1 selects 0; tick 2 prints 0 and selects 2;
        /// tick 3 prints 2 and stops. InOperation drops a tick that arrives while one is still
        /// running.
        /// </summary>
        void TmrPrnt_Tick(object sender, EventArgs e)
        {
            if (InOperation) return;
            InOperation = true;
            SetTimerDur();
            if (DoOperation)
            {
                switch (CuOperation)
                {
                    case 0:
                        if (GetPrintType() == 1)
                            DataEntryMethods.QuickPrintFast(MyForm, CmbPrint.Value);
                        else
                            DataEntryMethods.QuickPrint(MyForm, CmbPrint.Value, "");
                        break;
                }
            }
            if (CurRow > LastRowIndex)
            {
                TmrPrnt.Stop();
                DoOperation = false;
            }
            else
            {
                while (CurRow < Tv.Rows.Count && !Tv.Rows[CurRow].Visible) CurRow++;
                if (!(CurRow < Tv.Rows.Count)) CurRow = 0;
                DoOperation = true;
                Tv.CurCell = Tv.Cells[CurRow, 0];
                while (Tv.SelectedCells.Count > 0) Tv.SelectedCells[0].Selected = false;
                while (Tv.SelectedRows.Count > 0) Tv.SelectedRows[0].Selected = false;
                Tv.Rows[CurRow].Selected = true;
                CurRow++;
            }
            InOperation = false;
        }
        #endregion
        /// <summary>
        /// Unhooks quick search, so text changes during teardown start no search.
        /// </summary>
        private void FormSearcher_FormClosed_1(object sender, FormClosedEventArgs e)
        {
            if (Tmr != null) Tmr.Stop();
            TxSrh.TextChanged -= new EventHandler(TxSrh_TextChanged);
        }

        /// <summary>
        /// Saves the checked search fields under the key "&lt;form name&gt;-&lt;Lv name&gt;". The
        /// sender's user is used, or the current user when sender is null. A header row for the
        /// form is created if missing. Every stored value under that key is deleted, whichever user
        /// saved it, before the checked items are inserted.
        /// </summary>
        private void FormSearcher_CustomizeStyleSaved(object sender, EventArgs e)
        {
            string cUsr = SpFun.CString(SpFun.IsNull(sender, Statics.CurrentUser));
            string FrmNm = SqlText(MyForm.Name);
            if (SpFun.GetNumber("SELECT COUNT(*) FROM [ListboxCustomData] WHERE [PrgFormName]='" + FrmNm + "'", DataAccessingType.SqlServer) == 0)
                DataFunctions.ExcuteThis("INSERT INTO [ListboxCustomData] ([PrgFormName]) VALUES ('" + FrmNm + "')");
            DataFunctions.ExcuteThis("DELETE FROM [ListboxCustomValues] WHERE [ColAssign]='" + FrmNm + "-" + Lv.Name + "'");
            foreach (ListViewItem t in Lv.CheckedItems)
            {
                SpFun.InsertValues((byte)RealFunToCall.Listbox,
                            "ColAssign, W, Value",
                            "'" + FrmNm + "-" + Lv.Name + "','" + SqlText(cUsr) + "','" + SqlText(t.Name) + "'", true);
            }
        }

        private void FormSearcher_CustomizeStyleLoaded(object sender, EventArgs e)
        {
        }

        private void ChkViewAll_CheckedChanged(object sender, EventArgs e)
        {
            LoadPrintTemplates();
        }
        /// <summary>
        /// When any saved choices exist, all field choices are unchecked first and then the saved
        /// keys still present are checked. With no saved rows the defaults stay. Rows are read for
        /// the form regardless of user.
        /// </summary>
        private void LoadCostomize()
        {
            TBReader Tu = SpFun.GetTBReader("SELECT Value FROM  [ListboxCustomValues] WHERE [ColAssign]='" + SqlText(MyForm.Name) + "-" + Lv.Name + "'", DataAccessingType.SqlServer);
            if (Tu.Count > 0)
            {
                foreach (ListViewItem Su in Lv.Items) Su.Checked = false;
                string tC = "";
                while (Tu.Read())
                {
                    tC = Tu.GetString("Value");
                    if (Lv.Items.IndexOfKey(tC) > -1) Lv[tC].Checked = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid freezes one column, the row-number column. Quick Search starts
        /// checked. The print duration starts at 5 seconds.
        /// </summary>
        private void InitializeComponent()
        {
            this.TxSrh = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.Tv = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            this.xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.ChkTotals = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkLabels = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkSrh = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.BtSrh = new Elegant.Ui.Button();
            this.BtFlds = new Dalratra.Controls.Ribbon.ObdavoDropDownButton();
            this.Ppo = new Elegant.Ui.PopupMenu();
            this.Lv = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.BtFltr = new Dalratra.Controls.Ribbon.ObdavoDropDownButton();
            this.FPo = new Elegant.Ui.PopupMenu();
            this.FLv = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.DrpExFlds = new Dalratra.Controls.Ribbon.ObdavoDropDownButton();
            this.ExPo = new Elegant.Ui.PopupMenu();
            this.EXv = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.CmbPrint = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.BtPrint = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.ChkGetViewedOlny = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkViewAll = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.LplDur = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbDur = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ppo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExPo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbDur)).BeginInit();
            this.SuspendLayout();
            this.TxSrh.ActivateAltAction = false;
            this.TxSrh.CharsList = "";
            this.TxSrh.ClearOnNew = true;
            this.TxSrh.Id = "3b1f0c52-7d4e-4a8b-9f21-6c0d2e5a7b11";
            this.TxSrh.IsNeeded = false;
            this.TxSrh.IsUnique = false;
            this.TxSrh.LabelAreaWidthTemplate = "Search:";
            this.TxSrh.LabelText = "Search";
            this.TxSrh.LabelTip = "";
            this.TxSrh.Location = new System.Drawing.Point(10, 9);
            this.TxSrh.MaxLength = 256;
            this.TxSrh.Name = "TxSrh";
            this.TxSrh.RelatedLabel = null;
            this.TxSrh.ReserveWord = "";
            this.TxSrh.SaveInField = "";
            this.TxSrh.Size = new System.Drawing.Size(283, 21);
            this.TxSrh.TabIndex = 1;
            this.TxSrh.TextEditorWidth = 232;
            this.TxSrh.ValueEquation = "";
            this.TxSrh.Word = "Search";
            this.TxSrh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxSrh_KeyDown);
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoRecalculate = true;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.Tv.Color_HoverCell = System.Drawing.Color.Empty;
            this.Tv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
            this.Tv.EndEditByArrows = false;
            this.Tv.FrozenArea.ColCount = 1;
            this.Tv.GroupBox.Visible = true;
            this.Tv.Location = new System.Drawing.Point(5, 60);
            this.Tv.Name = "Tv";
            this.Tv.RowHeader.Width = 40;
            this.Tv.RowTextStartColNear = 1;
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.Size = new System.Drawing.Size(291, 195);
            this.Tv.SortByLevels = true;
            this.Tv.TabIndex = 2;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.ChkTotals.Id = "a41c6e2d-0b93-4f57-8e1a-2d7c9b4f6e02";
            this.ChkTotals.Location = new System.Drawing.Point(5, 33);
            this.ChkTotals.Name = "ChkTotals";
            this.ChkTotals.Size = new System.Drawing.Size(93, 24);
            this.ChkTotals.TabIndex = 8;
            this.ChkTotals.Text = "Totals";
            this.ChkTotals.Word = "Totals";
            this.ChkTotals.CheckedChanged += new System.EventHandler(this.ChkTotals_CheckedChanged);
            this.ChkLabels.Enabled = false;
            this.ChkLabels.Id = "5e9a2c7b-1f64-4d08-b3a5-7c2e0f9d1a83";
            this.ChkLabels.Location = new System.Drawing.Point(98, 33);
            this.ChkLabels.Name = "ChkLabels";
            this.ChkLabels.Size = new System.Drawing.Size(97, 24);
            this.ChkLabels.TabIndex = 9;
            this.ChkLabels.Text = "Labels";
            this.ChkLabels.Word = "Labels";
            this.ChkLabels.CheckedChanged += new System.EventHandler(this.ChkLabels_CheckedChanged);
            this.ChkSrh.Checked = true;
            this.ChkSrh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSrh.Id = "c7d3b1e9-4a2f-4e61-9b07-3f8a5d2c6e14";
            this.ChkSrh.Location = new System.Drawing.Point(198, 33);
            this.ChkSrh.Name = "ChkSrh";
            this.ChkSrh.Size = new System.Drawing.Size(94, 24);
            this.ChkSrh.TabIndex = 8;
            this.ChkSrh.Text = "Quick Search";
            this.ChkSrh.Word = "Quick Search";
            this.ChkSrh.CheckedChanged += new System.EventHandler(this.ChkTotals_CheckedChanged);
            this.BtSrh.Id = "0f8e2a6c-9d15-4b3e-a7c4-1e6b8d2f5a95";
            this.BtSrh.Location = new System.Drawing.Point(301, 3);
            this.BtSrh.Name = "BtSrh";
            this.BtSrh.Size = new System.Drawing.Size(56, 54);
            this.BtSrh.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", (System.Drawing.Image)Dalratra.Properties.Resources.Preview)});
            this.BtSrh.TabIndex = 10;
            this.BtSrh.Click += new System.EventHandler(this.BtSrh_Click);
            this.BtFlds.Id = "6a2d9f4b-3c71-4e85-b0d6-9f1e4a7c2b36";
            this.BtFlds.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", (System.Drawing.Image)Dalratra.Properties.Resources.Pic014)});
            this.BtFlds.Location = new System.Drawing.Point(361, 3);
            this.BtFlds.Name = "BtFlds";
            this.BtFlds.Popup = this.Ppo;
            this.BtFlds.Size = new System.Drawing.Size(68, 54);
            this.BtFlds.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", (System.Drawing.Image)Dalratra.Properties.Resources.Pic014)});
            this.BtFlds.TabIndex = 11;
            this.BtFlds.Word = "";
            this.Ppo.ImageBoxMeasurementMode = Elegant.Ui.PopupMenuImageBoxMeasurementMode.Auto;
            this.Ppo.Items.AddRange(new System.Windows.Forms.Control[] {
            this.Lv});
            this.Ppo.PlacementArea = Elegant.Ui.PopupPlacementArea.Control;
            this.Ppo.PlacementMode = Elegant.Ui.PopupPlacementMode.Bottom;
            this.Ppo.Size = new System.Drawing.Size(240, 200);
            this.Lv.CheckBoxes = true;
            this.Lv.DefaultValue = new string[0];
            this.Lv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Lv.LineAfter = -1;
            this.Lv.LineBefore = -1;
            this.Lv.Location = new System.Drawing.Point(2, 2);
            this.Lv.Margin = new System.Windows.Forms.Padding(0);
            this.Lv.MinimumSize = new System.Drawing.Size(300, 200);
            this.Lv.Name = "Lv";
            this.Lv.RightToLeftLayout = true;
            this.Lv.SaveInField = "";
            this.Lv.ShowItemToolTips = true;
            this.Lv.Size = new System.Drawing.Size(300, 200);
            this.Lv.TabIndex = 2;
            this.Lv.Text = "StyledCheckBoxes";
            this.Lv.UseCompatibleStateImageBehavior = false;
            this.Lv.Value = "";
            this.Lv.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.Lv.View = System.Windows.Forms.View.List;
            this.BtFltr.Id = "d2b8e5a1-7f46-4c9d-8e3b-5a0c1f6d9e47";
            this.BtFltr.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", (System.Drawing.Image)Dalratra.Properties.Resources.Pic011)});
            this.BtFltr.Location = new System.Drawing.Point(753, 3);
            this.BtFltr.Name = "BtFltr";
            this.BtFltr.Popup = this.FPo;
            this.BtFltr.Size = new System.Drawing.Size(68, 54);
            this.BtFltr.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", (System.Drawing.Image)Dalratra.Properties.Resources.Pic011)});
            this.BtFltr.TabIndex = 12;
            this.BtFltr.Visible = false;
            this.BtFltr.Word = "";
            this.FPo.Items.AddRange(new System.Windows.Forms.Control[] {
            this.FLv});
            this.FPo.PlacementMode = Elegant.Ui.PopupPlacementMode.Bottom;
            this.FPo.Size = new System.Drawing.Size(100, 100);
            this.FLv.CheckBoxes = true;
            this.FLv.DefaultValue = new string[0];
            this.FLv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.FLv.LineAfter = -1;
            this.FLv.LineBefore = -1;
            this.FLv.Location = new System.Drawing.Point(2, 2);
            this.FLv.Margin = new System.Windows.Forms.Padding(0);
            this.FLv.MinimumSize = new System.Drawing.Size(300, 200);
            this.FLv.Name = "FLv";
            this.FLv.RightToLeftLayout = true;
            this.FLv.SaveInField = "";
            this.FLv.ShowItemToolTips = true;
            this.FLv.Size = new System.Drawing.Size(300, 200);
            this.FLv.TabIndex = 2;
            this.FLv.Text = "StyledCheckBoxes";
            this.FLv.UseCompatibleStateImageBehavior = false;
            this.FLv.Value = "";
            this.FLv.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.FLv.View = System.Windows.Forms.View.List;
            this.DrpExFlds.Id = "9c4f1a7e-2b58-4d63-a1e9-0d7b3c5f8a28";
            this.DrpExFlds.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", (System.Drawing.Image)Dalratra.Properties.Resources.Pic011)});
            this.DrpExFlds.Location = new System.Drawing.Point(433, 3);
            this.DrpExFlds.Name = "DrpExFlds";
            this.DrpExFlds.Popup = this.ExPo;
            this.DrpExFlds.Size = new System.Drawing.Size(68, 54);
            this.DrpExFlds.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", (System.Drawing.Image)Dalratra.Properties.Resources.Pic011)});
            this.DrpExFlds.TabIndex = 13;
            this.DrpExFlds.Visible = false;
            this.DrpExFlds.Word = "";
            this.ExPo.ImageBoxMeasurementMode = Elegant.Ui.PopupMenuImageBoxMeasurementMode.Auto;
            this.ExPo.Items.AddRange(new System.Windows.Forms.Control[] {
            this.EXv});
            this.ExPo.PlacementArea = Elegant.Ui.PopupPlacementArea.Control;
            this.ExPo.PlacementMode = Elegant.Ui.PopupPlacementMode.Bottom;
            this.ExPo.Size = new System.Drawing.Size(240, 200);
            this.EXv.CheckBoxes = true;
            this.EXv.DefaultValue = new string[0];
            this.EXv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.EXv.LineAfter = -1;
            this.EXv.LineBefore = -1;
            this.EXv.Location = new System.Drawing.Point(2, 2);
            this.EXv.Margin = new System.Windows.Forms.Padding(0);
            this.EXv.MinimumSize = new System.Drawing.Size(300, 200);
            this.EXv.Name = "EXv";
            this.EXv.RightToLeftLayout = true;
            this.EXv.SaveInField = "";
            this.EXv.ShowItemToolTips = true;
            this.EXv.Size = new System.Drawing.Size(300, 200);
            this.EXv.TabIndex = 2;
            this.EXv.Text = "StyledCheckBoxes";
            this.EXv.UseCompatibleStateImageBehavior = false;
            this.EXv.Value = "";
            this.EXv.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.EXv.View = System.Windows.Forms.View.List;
            this.CmbPrint.ClearOnNew = false;
            this.CmbPrint.DataValue = "";
            this.CmbPrint.DefaultValue = null;
            this.CmbPrint.DisplayMemberIsTerm = false;
            this.CmbPrint.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrint.DroppedDown = false;
            this.CmbPrint.FormatInfo = null;
            this.CmbPrint.FormatString = "";
            this.CmbPrint.FormattingEnabled = false;
            this.CmbPrint.Id = "1e7b4d9a-6c23-4f0e-9d5a-8b2f7e1c4d69";
            this.CmbPrint.IsNeeded = false;
            this.CmbPrint.Location = new System.Drawing.Point(507, 35);
            this.CmbPrint.Name = "CmbPrint";
            this.CmbPrint.OrderField = "GuideFieldFlexerColumnName";
            this.CmbPrint.ReserveWord = "";
            this.CmbPrint.SaveInField = "";
            this.CmbPrint.SearchCondition = "";
            this.CmbPrint.Size = new System.Drawing.Size(168, 21);
            this.CmbPrint.Sorted = false;
            this.CmbPrint.SourceStatement = "";
            this.CmbPrint.TabIndex = 14;
            this.CmbPrint.TextEditorWidth = 149;
            this.CmbPrint.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbPrint.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
            this.CmbPrint.Visible = false;
            this.CmbPrint.Word = "";
            this.BtPrint.Id = "b5a0c3f8-8e19-4a7d-b6c2-4f9d0e3a7b5a";
            this.BtPrint.Location = new System.Drawing.Point(507, 3);
            this.BtPrint.MyCommand = FormCommand.None;
            this.BtPrint.Name = "BtPrint";
            this.BtPrint.Size = new System.Drawing.Size(168, 27);
            this.BtPrint.TabIndex = 15;
            this.BtPrint.Text = "Print";
            this.BtPrint.Visible = false;
            this.BtPrint.Word = "Print";
            this.ChkGetViewedOlny.Id = "7f3e6b2c-5a84-4d1f-9c70-2e8b6a1d3f4b";
            this.ChkGetViewedOlny.Location = new System.Drawing.Point(831, 3);
            this.ChkGetViewedOlny.Name = "ChkGetViewedOlny";
            this.ChkGetViewedOlny.Size = new System.Drawing.Size(194, 24);
            this.ChkGetViewedOlny.TabIndex = 8;
            this.ChkGetViewedOlny.Text = "Get viewed only";
            this.ChkGetViewedOlny.Visible = false;
            this.ChkGetViewedOlny.Word = "Get viewed only";
            this.ChkGetViewedOlny.CheckedChanged += new System.EventHandler(this.ChkTotals_CheckedChanged);
            this.ChkViewAll.Id = "e8c1d4a7-0f62-4b9e-8a35-6d3c9f2e1b7c";
            this.ChkViewAll.Location = new System.Drawing.Point(831, 32);
            this.ChkViewAll.Name = "ChkViewAll";
            this.ChkViewAll.Size = new System.Drawing.Size(124, 24);
            this.ChkViewAll.TabIndex = 16;
            this.ChkViewAll.Text = "View all";
            this.ChkViewAll.Word = "View all";
            this.ChkViewAll.CheckedChanged += new System.EventHandler(this.ChkViewAll_CheckedChanged);
            this.LplDur.AutoSize = false;
            this.LplDur.Id = "4d6a9e3f-1b07-4c5a-b8e2-7a1f4d0c9e8d";
            this.LplDur.Location = new System.Drawing.Point(679, 10);
            this.LplDur.Name = "LplDur";
            this.LplDur.Size = new System.Drawing.Size(70, 20);
            this.LplDur.TabIndex = 17;
            this.LplDur.Text = "Duration";
            this.LplDur.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LplDur.Visible = false;
            this.LplDur.Word = "Duration";
            this.NmbDur.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbDur.EditorImage = null;
            this.NmbDur.Id = "2a9f7c1e-8d34-4e6b-a0f5-3c6e1b9d4a7e";
            this.NmbDur.Location = new System.Drawing.Point(679, 35);
            this.NmbDur.Name = "NmbDur";
            this.NmbDur.Size = new System.Drawing.Size(70, 21);
            this.NmbDur.TabIndex = 18;
            this.NmbDur.TextEditorWidth = 47;
            this.NmbDur.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NmbDur.Visible = false;
            this.NmbDur.Word = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 260);
            this.Controls.Add(this.NmbDur);
            this.Controls.Add(this.LplDur);
            this.Controls.Add(this.ChkViewAll);
            this.Controls.Add(this.BtPrint);
            this.Controls.Add(this.CmbPrint);
            this.Controls.Add(this.DrpExFlds);
            this.Controls.Add(this.BtFlds);
            this.Controls.Add(this.BtSrh);
            this.Controls.Add(this.BtFltr);
            this.Controls.Add(this.ChkTotals);
            this.Controls.Add(this.ChkSrh);
            this.Controls.Add(this.ChkGetViewedOlny);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.ChkLabels);
            this.Controls.Add(this.TxSrh);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FormSearcher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormSearcher";
            this.CustomizeStyleSaved += new System.EventHandler(this.FormSearcher_CustomizeStyleSaved);
            this.CustomizeStyleLoaded += new System.EventHandler(this.FormSearcher_CustomizeStyleLoaded);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSearcher_FormClosed_1);
            this.Shown += new System.EventHandler(this.FormSearcher_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ppo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FPo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExPo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbDur)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
