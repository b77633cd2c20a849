/*
 * Builds SQL fragments for a form's data-entry controls and checks their values before an update.
 * BuildInsertStatement walks the control tree and passes each control to a builder for its type,
 * which appends to field and value strings shared by reference. The ReadyForUpdate validators
 * check required, fixed-length and unique values, showing an error or tip on the control that
 * fails. Each GetUpdateFor method returns a ", [field] = value" piece, or an empty string when the
 * control saves nothing, so the pieces can be joined into a SET list.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Resources;
using System.Data.SqlTypes;
using FastReport;
using DeviceManager;
using SignClient;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using static Dalratra.Controls.EnterDataXtra.XtrRadioButton;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.ElnoRa;
using Dalratra.Forms.InheritsXtra.RelatedClasses;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
 {
    public static partial class DataEntryMethods
    {
        /// <summary>
        /// Matches the exact runtime type name, so subclasses of listed controls fall to the
        /// default branch and only their children are walked. Panel children are never visited.
        /// Flds and Vls build up across the whole recursion.
        /// </summary>
        private static void BuildInsertStatement(ref string Flds, ref string Vls, System.Windows.Forms.Control Cr)
        {
            switch (Cr.GetType().Name)
            {
                case "SpSearchData": BuildSpSearchDataInsertStatement(ref Flds, ref Vls, (SpSearchData)Cr); break;
                case "ObdavoCheckboxesTabControls": ((ObdavoCheckboxesTabControls)Cr).SetInsertParameters(ref Flds, ref Vls); break;
                case "StyledCheckBoxes": ((StyledCheckBoxes)Cr).SetInsertParameters(ref Flds, ref Vls); break;
                case "XtrDataRadio": BuildRadioInsertStatement(ref Flds, ref Vls, (XtrDataRadio)Cr); break;
                case "XtrDataText": BuildTextInsertStatement(ref Flds, ref Vls, (XtrDataText)Cr); break;
                case "DataScriptingText": BuildTextInsertStatement(ref Flds, ref Vls, (DataScriptingText)Cr); break;
                case "SpViewFunction": BuildTextInsertStatement(ref Flds, ref Vls, (SpViewFunction)Cr); break;
                case "EnterCheckBoxData": BuildCheckBoxInsertStatement(ref Flds, ref Vls, (EnterCheckBoxData)Cr); break;
                case "XtrDataNumber": BuildNumberInsertStatement(ref Flds, ref Vls, (XtrDataNumber)Cr); break;
                case "XtrSearchData": BuildDataSearchInsertStatement(ref Flds, ref Vls, (XtrSearchData)Cr); break;
                case "XtrDataButton": BuildButtonDataInsertStatement(ref Flds, ref Vls, (XtrDataButton)Cr); break;
                case "XtrDataCombo": BuildDataComboInsertStatement(ref Flds, ref Vls, (XtrDataCombo)Cr); break;
                case "XtrDataToggleButton": BuildXtrDataToggleButtonInsertStatement(ref Flds, ref Vls, (XtrDataToggleButton)Cr); break;
                case "EnterImageData": BuildDataImageInsertStatement(ref Flds, ref Vls, (EnterImageData)Cr); break;
                case "DataDateSelector": BuildDataDateInsertStatement(ref Flds, ref Vls, (DataDateSelector)Cr); break;
                case "SpSplitSearshButton": BuildSpSplitSearshButtonInsertStatement(ref Flds, ref Vls, (SpSplitSearshButton)Cr); break;
                case "XtrDataDate": BuildDataDateInsertStatement(ref Flds, ref Vls, (XtrDataDate)Cr); break;
                case "XtrDataNumeric": BuildDataNumericInsertStatement(ref Flds, ref Vls, (XtrDataNumeric)Cr); break;
                case "XtrDataColor": BuildDataColorInsertStatement(ref Flds, ref Vls, (XtrDataColor)Cr); break;
                case "XtrDataTime": BuildDataTimeInsertStatement(ref Flds, ref Vls, (XtrDataTime)Cr); break;
                case "Panel": break;
                default: foreach (System.Windows.Forms.Control c in Cr.Controls) BuildInsertStatement(ref Flds, ref Vls, c); break;
            }
        }

        #region ReadyForUpdate

        /// <summary>
        /// Controls with no SaveInField always pass. A required control fails on blank trimmed
        /// text. A fixed CharsCount fails on non-empty text of any other untrimmed length. Example:
        /// CharsCount 10 with 9 characters fails, while empty text passes unless the control is
        /// required.
        /// </summary>
        private static bool XtrDataTextReadyForUpdate(XtrDataText Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Trim().Length == 0) return true;
            if (Cr.IsNeeded)
            {
                if (Cr.Text.Trim().Length == 0)
                {
                    Frm.ShowError(Cr); return false;
                }
            }
            if (Cr.CharsCount > 0 && Cr.Text.Length > 0)
            {
                if (Cr.Text.Length != Cr.CharsCount)
                {
                    Frm.ShowError(Cr); return false;
                }
            }
            if (Cr.IsUnique)
            {
                if (Cr.Text.Length > 0)
                {
                    string wh = FormDataCondition(Frm);
                    if (wh.Length > 0) wh = " AND " + wh + ")";
                    double rec;
                    // Counts rows with this value for the current record's guide, or its ID when
                    // there is no guide field. One or more matches refuse the value with a
                    // repeated-field tip.
                    if (Frm.GuideField.Length > 0)
                        rec = SpFun.GetNumber("[" + Frm.SaveInTable + "] WHERE [" + Cr.SaveInField + "] = '" + Cr.Text.Replace("'", "''") + "' AND [" + Frm.GuideField + "] = '" + Frm.CurrentGuide + "'" + wh, DataAccessingType.ScalarSql);
                    else
                        rec = SpFun.GetNumber("[" + Frm.SaveInTable + "] WHERE [" + Cr.SaveInField + "] = '" + Cr.Text.Replace("'", "''") + "' AND [" + Frm.IDField + "] = '" + Frm.CurrentID + "'" + wh, DataAccessingType.ScalarSql);
                    if (rec >= 1)
                    {
                        Frm.ShowTip(Cr, Translator.Term("Repeated Field") + ": " + Cr.LabelText);
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Only required controls are checked. A value of 0 counts as missing, and uniqueness is
        /// tested only for required controls.
        /// </summary>
        private static bool XtrDataNumberReadyForUpdate(XtrDataNumber Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Trim().Length == 0) return true;
            if (Cr.IsNeeded)
            {
                if (Cr.Value == 0)
                {
                    Frm.ShowError(Cr); return false;
                }
                if (Cr.IsUnique)
                {
                    string orWh = FormDataCondition(Frm, false);

                    string searchWh = orWh.ToLowerInvariant().Trim();
                    // A condition that starts with an empty bracket pair is treated as having no
                    // field and is left out of both where clauses.
                    bool fieldNull = searchWh.StartsWith("[]") ||
                                     searchWh.StartsWith("[] == 0 )");

                    string wh = orWh;
                    if (wh.Length > 0 && !fieldNull) wh = " AND " + wh + ")";

                    if (orWh.Length > 0 && !fieldNull) orWh = " AND " + orWh + ")";

                    double rec;
                    if (Frm.GuideField.Length > 0)
                        rec = SpFun.GetNumber("[" + Frm.SaveInTable + "] WHERE [" + Cr.SaveInField + "] = " + Cr.Value.ToString() + " AND [" + Frm.GuideField + "] = '" + Frm.CurrentGuide + "' " + orWh, DataAccessingType.ScalarSql);
                    else
                        rec = SpFun.GetNumber("[" + Frm.SaveInTable + "] WHERE [" + Cr.SaveInField + "] = " + Cr.Value.ToString() + " AND [" + Frm.IDField + "] = '" + Frm.CurrentID + "' " + orWh, DataAccessingType.ScalarSql);
                    if (rec >= 1)
                    {
                        // An auto-number control that collides does not fail: it takes the queried
                        // SaveInField value plus one and passes. Example: a query result of 41
                        // sets the value to 42.
                        if (Cr.AutoNumber)
                        {
                            Cr.Value = SpFun.GetNumber("[" + Cr.SaveInField + "] FROM [" + Frm.SaveInTable + "] WHERE 1 = 1" + wh, DataAccessingType.ScalarSql) + 1;
                            return true;
                        }
                        Frm.ShowTip(Cr, Translator.Term("Repeated Field") + ": " + Cr.LabelText);
                        return false;
                    }
                }
            }
            return true;
        }
        private static bool XtrDataSearchReadyForUpdate(XtrSearchData Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Trim().Length == 0) return true;
            if (Cr.IsNeeded)
            {
                // A required search value shorter than three characters counts as empty.
                if (Cr.Value.Length < 3)
                {
                    Frm.ShowError(Cr); return false;
                }
            }
            return true;
        }
        private static bool XtrDataComboReadyForUpdate(XtrDataCombo Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Trim().Length == 0) return true;
            if (Cr.IsNeeded)
            {
                // A required combo fails only on an empty value.
                if (Cr.Value.Length < 1)
                {
                    Frm.ShowError(Cr); return false;
                }
            }

            return true;
        }

        #endregion ReadyForUpdate

        #region GetUpdateFunctions

        /// <summary>
        /// An empty value is written as NULL, and any other value as a quoted literal with single
        /// quotes doubled. Example: O'Neil becomes 'O''Neil'.
        /// </summary>
        private static string GetUpdateForXtrText(DataScriptingText Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                if (Cr.Value.Length > 0)
                    return ", [" + Cr.SaveInField + "] = '" + Cr.Value.Replace("'", "''") + "'";
                return ", [" + Cr.SaveInField + "] = NULL";
            }
            return "";
        }
        /// <summary>
        /// Controls with AllowSaveData off add nothing.
        /// </summary>
        private static string GetUpdateForXtrText(XtrDataText Cr, DataForm Frm)
        {
            if (Cr.AllowSaveData && Cr.SaveInField.Length > 0)
            {
                if (Cr.Text.Length > 0)
                    return ", [" + Cr.SaveInField + "] = '" + Cr.Text.Replace("'", "''") + "'";
                return ", [" + Cr.SaveInField + "] = NULL";
            }
            return "";
        }
        /// <summary>
        /// Writes the state number into SaveTypeField and, when set, SaveValue unquoted into
        /// SaveInField. Without SaveTypeField nothing is written, even if SaveInField is set.
        /// </summary>
        private static string GetUpdateForSpSplitSearshButton(SpSplitSearshButton Cr, DataForm Frm)
        {
            string Rs = "";
            string Val = Cr.SaveValue;
            if (Cr.SaveTypeField.Length > 0)
            {
                Rs = ", [" + Cr.SaveTypeField + "] = " + ((int)Cr.CurrentState).ToString();
                if (Cr.SaveInField.Length > 0 && !SpFun.NoText(Val)) Rs += ", [" + Cr.SaveInField + "] = " + Val;
            }
            return Rs;
        }
        /// <summary>
        /// Emptiness is judged on Text, but the written value comes from Value.
        /// </summary>
        private static string GetUpdateForXtrText(SpViewFunction Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                if (Cr.Text.Length > 0)
                    return ", [" + Cr.SaveInField + "] = '" + Cr.Value.Replace("'", "''") + "'";
                return ", [" + Cr.SaveInField + "] = NULL";
            }
            return "";
        }
        /// <summary>
        /// Nothing is written when AutoSaveFromRecord is off or the radio is unchecked; a checked
        /// radio writes its CheckedValue unquoted.
        /// </summary>
        private static string GetUpdateForXtrRadio(XtrDataRadio Cr, DataForm Frm)
        {
            if (!Cr.AutoSaveFromRecord) return "";
            if (Cr.SaveInField.Length > 0 && Cr.Checked)
            {
                return ", [" + Cr.SaveInField + "] = " + Cr.CheckedValue.ToString();
            }
            else return "";
        }
        /// <summary>
        /// The value is written unquoted and has no NULL case.
        /// </summary>
        private static string GetUpdateForXtrCheckBox(EnterCheckBoxData Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                return ", [" + Cr.SaveInField + "] = " + Cr.Value.ToString();
            }
            else return "";
        }
        /// <summary>
        /// A date value of 0 or below is written as NULL.
        /// </summary>
        private static string GetUpdateForXtrDataDate(XtrDataDate Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                if (Cr.DateValue > 0)
                    return ", [" + Cr.SaveInField + "] = " + Cr.DateValue.ToString();
                return ", [" + Cr.SaveInField + "] = NULL";
            }

            return "";
        }
        /// <summary>
        /// The value is written unquoted and has no NULL case, so zero is stored as 0.
        /// </summary>
        private static string GetUpdateForXtrDataNumeric(XtrDataNumeric Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
                return ", [" + Cr.SaveInField + "] = " + Cr.Value.ToString();
            return "";
        }
        private static string GetUpdateForDataDateSelector(DataDateSelector Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                if (Cr.DateValue > 0)
                    return ", [" + Cr.SaveInField + "] = " + Cr.DateValue.ToString();
                return ", [" + Cr.SaveInField + "] = NULL";
            }
            return "";
        }
        private static string GetUpdateForXtrDataColor(XtrDataColor Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
                return ", [" + Cr.SaveInField + "] = " + Cr.ColorValue.ToString();
            return "";
        }
        /// <summary>
        /// Values up to 0.00001 count as no time and are written as NULL. Other values use the
        /// invariant culture, so the decimal separator is always a dot.
        /// </summary>
        private static string GetUpdateForXtrDataTime(XtrDataTime Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                if (Cr.DateValue > 0.00001)
                    return ", [" + Cr.SaveInField + "] = " + Cr.DateValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                return ", [" + Cr.SaveInField + "] = NULL";
            }
            return "";
        }
        /// <summary>
        /// Number-typed combos write the value unquoted and others write a quoted literal; an empty
        /// value writes NULL.
        /// </summary>
        private static string GetUpdateForXtrCombo(XtrDataCombo Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                if (Cr.Value.Length > 0)
                {
                    switch (Cr.ValueMemberType)
                    {
                        case XtrValueMemberType.Number:
                            return ", [" + Cr.SaveInField + "] = " + Cr.Value;
                        default:
                            return ", [" + Cr.SaveInField + "] = '" + Cr.Value.Replace("'", "''") + "'";
                    }
                }
                return ", [" + Cr.SaveInField + "] = NULL";
            }
            return "";
        }
        /// <summary>
        /// The search value is stored as a quoted literal with quotes doubled, or NULL when empty.
        /// </summary>
        private static string GetUpdateForXtrSearchData(XtrSearchData Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                if (Cr.Value.Length > 0)
                    return ", [" + Cr.SaveInField + "] = '" + Cr.Value.Replace("'", "''") + "'";
                return ", [" + Cr.SaveInField + "] = NULL";
            }
            return "";
        }
        #endregion GetUpdateFunctions
    }
}
