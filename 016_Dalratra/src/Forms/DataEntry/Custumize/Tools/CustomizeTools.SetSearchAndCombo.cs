/*
 * Applies per-control settings, read as ControlProperty/PropertyValue pairs from data rows, to
 * search boxes and data combos, and builds and runs the SQL that fills a combo's list. Each
 * SetControl call handles one row, so the settings build up on the control across calls: search
 * conditions are appended to SearchCondition rather than replaced, and anchor values are added
 * onto AnchorInDesign. A "searchcondition" row relies on a type set by an earlier "searchtype" row
 * (SearchAutoType for search boxes, SourceStatement for combos), so that row has to be applied
 * first. Combo conditions go through BuildConditionForCombo, which either hands them to
 * ComboFilterController or reloads the list through SetComboSource.
 */
using System;
using VelviVan;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.Custumize.Tools {
    public static partial class CustomizeTools {

        /// <summary>
        /// Applies one setting row to a search control; properties with no matching case are
        /// ignored.
        /// </summary>
        private static void SetControl(XtrSearchData Cr, DataRow Dr, bool ArLan) {
            // The property name is lowercased before the switch, so "ReadOnly" and "readonly" both
            // match.
            var nn = SpFun.CString(Dr["ControlProperty"]).ToLowerInvariant();
            switch (nn) {
                case "readonly":
                    // Set readonly
                    Cr.ReadOnly = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "needed":
                    // Set IsNeeded
                    Cr.IsNeeded = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "clear":
                    Cr.ClearOnNew = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "visible":
                    // Set ChangeVisibility
                    Cr.IsVisible = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "edit":
                    Cr.IsNeeded = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "value":
                    // Set ValueEquation
                    Cr.ValueEquation = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "anchor":
                    // Set vertical anchor
                    Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyValue"]), spControlAnchor.None);
                    break;
                case "postvsanchor":
                    // Set horizontal anchor
                    Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, spControlAnchor.None, (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyValue"]));
                    break;
                case "customsourcestatement":
                    // Set search sources
                    var srhSource = SpFun.CString(Dr["PropertyValue"]);
                    Cr._srhsource = srhSource;
                    Cr.CustomDataSource = srhSource;
                    Cr.CustomSearchSource = srhSource;
                    break;
                case "savein":
                    // Set SaveInField
                    Cr.SaveInField = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "label":
                    // Set LabelText
                    Cr.LabelText = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "lalabel":
                    // Set LaLabelText
                    if (!ArLan && SpFun.NoText(Dr["PropertyValue"])== false) Cr.LabelText = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "searchtype":
                    // Set SearchAutoType
                    Cr.SearchAutoType = (ICardType)(SpFun.CInt(Dr["PropertyValue"]));
                    break;
                case "unique":
                    // Set IsUnique
                    Cr.IsUnique = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "defaultvalue":
                    // Set DefaultValue
                    Cr.DefaultValue = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "dblcaption":
                    // Set DblCaption
                    Cr.DblCaption = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "source":
                    // Set SearchCondition
                    if (Cr.SearchCondition.Length > 2 ) {
                        var cnnd2 = SpFun.CString(Dr["PropertyValue"]);
                        // Both texts must be longer than 15 characters. If the existing condition
                        // begins with the new one's first 15 characters, ignoring case, " AND ("
                        // is appended, otherwise " OR ". Rows that share a 15-character prefix are
                        // therefore joined with AND, and all other rows with OR.
                        if (Cr.SearchCondition.Length > 15 && cnnd2.Length > 15) {
                            if (Cr.SearchCondition.ToLowerInvariant().StartsWith(cnnd2.Substring(0, 15).ToLowerInvariant())) {
                                Cr.SearchCondition += " AND (";
                            } else Cr.SearchCondition += " OR ";
                        } else Cr.SearchCondition += " OR ";
                    }
                    Cr.SearchCondition += SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "searchcondition":
                    // Set SearchCondition
                    if (Cr.SearchCondition.Length > 2 ) Cr.SearchCondition += (") AND (");
                    // Each card type filters on its own column. For types with no case here,
                    // nothing is added after the ") AND (".
                    switch (Cr.SearchAutoType) {
                        case ICardType.VariableUnits:
                            if (SpFun.NoText(Dr["PropertyValue"]) == false) Cr.SearchCondition += ("x.psuninat='") + SqlLiteralText(Dr["PropertyValue"]) + ("'"); 
                            break;
                        case ICardType.EntryBills:
                            if (SpFun.NoText(Dr["PropertyValue"]) == false) Cr.SearchCondition += ("a.[nat]='") + SqlLiteralText(Dr["PropertyValue"]) + ("'"); 
                            break;
                        case ICardType.AgentsCards:
                            if (SpFun.NoText(Dr["PropertyValue"]) == false) Cr.SearchCondition += ("a.[DebitNat]='") + SqlLiteralText(Dr["PropertyValue"]) + ("'"); 
                            break;
                        case ICardType.Category:
                            if (SpFun.NoText(Dr["PropertyValue"]) == false) Cr.SearchCondition += ("a.[psnat]='") + SqlLiteralText(Dr["PropertyValue"]) + ("'"); 
                            break;
                        case ICardType.NormalAccounts:
                            if (SpFun.NoText(Dr["PropertyValue"]) == false) Cr.SearchCondition += ("a.[psdebitnat]='") + SqlLiteralText(Dr["PropertyValue"]) + ("'"); 
                            break;
                        case ICardType.CostCenters:
                            if (SpFun.NoText(Dr["PropertyValue"]) == false) Cr.SearchCondition += ("a.[DebitNat]='") + SqlLiteralText(Dr["PropertyValue"]) + ("'"); 
                            break;
                        case ICardType.Items:
                            if (SpFun.NoText(Dr["PropertyValue"]) == false) Cr.SearchCondition += ("a.[psnat]='") + SqlLiteralText(Dr["PropertyValue"]) + ("'"); 
                            break;
                        case ICardType.Projects:
                            if (SpFun.NoText(Dr["PropertyValue"]) == false) Cr.SearchCondition += ("a.[ppnat]='") + SqlLiteralText(Dr["PropertyValue"]) + ("'"); 
                            break;
                        case ICardType.Branches:
                            if (SpFun.NoText(Dr["PropertyValue"]) == false) Cr.SearchCondition += ("a.[DebitNat]='") + SqlLiteralText(Dr["PropertyValue"]) + ("'"); 
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlLiteralText(object value) {
            return SpFun.CString(value).Replace("'", "''");
        }

        private static void BuildConditionForCombo(XtrDataCombo Cr, string Cnd) {
            BuildConditionForCombo(Cr, Cnd, "");
          }

        /// <summary>
        /// Joins Cnd onto the combo's current SearchCondition with " AND ", or uses Cnd alone when
        /// no condition exists yet. When Cnd has no text, the combo is left as it was.
        /// </summary>
        private static void BuildConditionForCombo(XtrDataCombo Cr, string Cnd, string LatinFld) {
            var cnnd2 = Cr.SearchCondition;
            if (SpFun.NoText(cnnd2) == false && SpFun.NoText(Cnd) == false) 
                cnnd2 += (" AND ");
            if (SpFun.NoText(Cnd) == false) {
                cnnd2 += Cnd;
                // A ")" anywhere after the first character sends the condition to
                // ComboFilterController and empties the combo. Otherwise the combined condition
                // becomes SearchCondition and the list is reloaded.
                if (cnnd2.IndexOf(")") > 0) {
                    // _tmpFrmToLoad is passed as the form for the controller, so it must be set
                    // before conditions containing a ")" are built.
                    var FilterController_ = new ComboFilterController(Cr, _tmpFrmToLoad, cnnd2);
                    if (Cr.DataSource != null) Cr.DataSource = null;
                    Cr.Items.Clear();
                } else {
                    Cr.SearchCondition = cnnd2;
                    SetComboSource(Cr, LatinFld);
                }
            }
          }

        /// <summary>
        /// Applies one setting row to a data combo. The "searchtype" row sets SourceStatement and
        /// the value and display fields, which the later condition and loading steps rely on.
        /// </summary>
        private static void SetControl(XtrDataCombo Cr, DataRow Dr, bool ArLan) {
            string LtnFld = "";
            var nn = SpFun.CString(Dr["ControlProperty"]).ToLowerInvariant();
            switch (nn) {
                case "visible":
                    // Set ChangeVisibility
                    Cr.IsVisible = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "needed":
                    // Set IsNeeded
                    Cr.IsNeeded = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                // A "value" row is accepted and deliberately has no effect on combos.
                case "value":
                    break;
                case "savein":
                    // Set SaveInField
                    Cr.SaveInField = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "label":
                    // Set Label
                    Cr.LabelText = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "lalabel":
                    // Set LaLabelText
                    if (!ArLan && SpFun.NoText(Dr["PropertyValue"]) == false) Cr.LabelText = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "searchtype":
                    // Set search source
                    Cr.SourceStatement = DatabaseValues.DefaultSearchSource((ICardType)(SpFun.CInt(Dr["PropertyValue"])));
                    Cr.ValueType = XtrComboValueType.ValueMember;
                    var Twin_ = SpFun.GetSearchInformation((ICardType)(SpFun.CInt(Dr["PropertyValue"])));
                    Cr.ValueMember = Twin_.Value2;
                    var AccoSrce = Dalratra.Classes.Statics.GetTypeFields((ICardType) (SpFun.CInt(Dr["PropertyValue"])));
                    Cr.MyDisplayField = Twin_.Value1;
                    Cr.DisplayMember = AccoSrce.Length > 0 ? AccoSrce : Twin_.Value1;
                    break;
                case "defaultvalue":
                    // Set DefaultValue
                    Cr.DefaultValue = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "source":
                    // Set SearchCondition
                    BuildConditionForCombo(Cr, SpFun.CString(Dr["PropertyValue"]));
                    break;
                case "searchcondition":
                    // The match is on the exact source statement text that an earlier "searchtype"
                    // row stored, so sources not listed here get no type filter.
                    switch (Cr.SourceStatement) {
                        case "[DaBasic].[dbo].[qrys_TOMEN_NEW_SERCH_MITEM1]":
                            if (SpFun.NoText(Dr["PropertyValue"]) == false) BuildConditionForCombo(Cr, "a.[psnat]='" + SqlLiteralText(Dr["PropertyValue"]) + "'");
                            break;
                        case "[DaBasic].[dbo].[qrys_TOMEN_NEW_SERCH_AGEN]":
                            if (SpFun.NoText(Dr["PropertyValue"]) == false) BuildConditionForCombo(Cr, "a.[DebitNat]='" + SqlLiteralText(Dr["PropertyValue"]) + "'");
                            break;
                        case "[DaBasic].[dbo].[qrys_TOMEN_NEW_SERCH_ALNUT]":
                            // For this source the Latin display field and the "Cd" ordering are
                            // set even when the value is empty.
                            LtnFld = "x.psuninat='001'";
                            if (SpFun.NoText(Dr["PropertyValue"]) == false) BuildConditionForCombo(Cr, "a.[psnat]='" + SqlLiteralText(Dr["PropertyValue"]) + "'", LtnFld);
                            Cr.OrderField = "Cd";
                            break;
                        case "[DaBasic].[dbo].[qrys_TOMEN_NEW_SERCH_BANHS]":
                            if (SpFun.NoText(Dr["PropertyValue"]) == false) BuildConditionForCombo(Cr, "a.[DebitNat]='" + SqlLiteralText(Dr["PropertyValue"]) + "'");
                            break;
                    }
                    // The list is reloaded here whether or not a condition was added, using LtnFld
                    // when this source set it.
                    SetComboSource(Cr, LtnFld);
                    break;
                case "disable":
                    // The value is inverted, so a true value disables the combo.
                    Cr.Enabled = !SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
            }
        }

        public static void SetComboSource(XtrDataCombo Cr) {
            SetComboSource(Cr, "");
        }

        /// <summary>
        /// Builds a SELECT from the combo's value field, display field, source statement, condition
        /// and order field, then binds the result table. LatinDisplay only takes effect when the
        /// program runs in its second language.
        /// </summary>
        public static void SetComboSource(XtrDataCombo Cr, string LatinDisplay) {
            string LaDspl = "";
            // SpFun.IsEmpty chooses the display expression from MyDisplayField and DisplayMember;
            // Value2 is the value field.
            var Twin_ = new TowStringsValue(SpFun.IsEmpty(Cr.MyDisplayField, Cr.DisplayMember), Cr.ValueMember);
            if (LatinDisplay.Length > 0 && ProgramLanguage.IsSecondLang)
                LaDspl = (",'@' as [") + LatinDisplay + ("],[") + Twin_.Value1 + ("]")
                ;
            else LaDspl = Twin_.Value1.Replace(",''", ",''")
                ;
            // Pieces are concatenated with no added spaces or FROM. With value field Cd, display X
            // and no Latin field, the text is "SELECT Cd,'@' as X=" followed by SourceStatement.
            string ccnd = ("SELECT ") + Twin_.Value2 + (",'@' as ") + LaDspl + ("=") + Cr.SourceStatement
                ;
            if (Cr.SearchCondition.Length > 0) ccnd = ccnd + (" WHERE ") + Cr.SearchCondition
                ;
            ccnd = ccnd + (" ORDER BY ") + Cr.OrderField
                ;
            // The query is expected to return columns named Cd and DispName, because the bindings
            // below use those names whatever the fields were before.
            var DtSrce = SpFun.GetTable(ccnd, DataAccessingType.SmartConnecting);
            Cr.DataSource = DtSrce;
            Cr.ValueMember = ("Cd");
            Cr.DisplayMember = ("DispName");
            Cr.AutoLoadParameters = false;
            // When rows came back, the first row's Cd is selected, so a reload always resets the
            // current value.
            if (Cr.Items.Count > 0) Cr.SetValue(DtSrce.Rows[0][Cr.ValueMember]);
        }


        /// <summary>
        /// Unlike BuildConditionForCombo, this replaces SearchCondition with Cndt, selects every
        /// column ordered by Cd, and makes the combo non-editable. ValueMember and DisplayMember
        /// are left unchanged.
        /// </summary>
        public static void SetXtrDataComboData(XtrDataCombo Cr, string Cndt) {
            Cr.SearchCondition = Cndt;
            var ccnd = ("SELECT * FROM ") + Cr.SourceStatement;
            if (Cr.SearchCondition.Length > 0) ccnd = ccnd + (" WHERE ") + Cr.SearchCondition
                ;
            ccnd = ccnd + (" ORDER BY Cd")
                ;
            var DtSrce = SpFun.GetTable(ccnd, DataAccessingType.SmartConnecting);
            Cr.DataSource = DtSrce;
            Cr.Editable = false;
        }

        /// <summary>
        /// Adds WinForms AnchorStyles bit values onto the running total: vertical Near_Top adds 1
        /// (Top), Far_Bottom 2 (Bottom), Both 3. Horizontal Near_Top adds 4 (Left), Far_Bottom 8
        /// (Right), Both 12. None adds nothing. For example, starting at 0, an "anchor" row of Both
        /// gives 3, and a later "postvsanchor" row of Near_Top gives 7, which is Top|Bottom|Left.
        /// </summary>
        private static int SetControlAnchor(Control Cr, int _anchorInDesign, spControlAnchor vrAncr, spControlAnchor hrAncr) {
            switch (vrAncr) {
                case spControlAnchor.Far_Bottom:
                    _anchorInDesign += 2;
                    break;
                case spControlAnchor.Near_Top:
                    _anchorInDesign += 1;
                    break;
                case spControlAnchor.Both:
                    _anchorInDesign += 3;
                    break;
            }
            switch (hrAncr) {
                case spControlAnchor.Far_Bottom:
                    _anchorInDesign += 8;
                    break;
                case spControlAnchor.Near_Top:
                    _anchorInDesign += 4;
                    break;
                case spControlAnchor.Both:
                    _anchorInDesign += 12;
                    break;
            }
            // The sum is applied to the control and also returned, so the caller can store it in
            // AnchorInDesign for the next row.
            Cr.Anchor = (AnchorStyles) _anchorInDesign;
            return _anchorInDesign;
        }
    }
}
