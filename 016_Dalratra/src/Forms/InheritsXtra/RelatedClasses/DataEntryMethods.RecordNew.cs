/*
 * Resets the data-entry controls of a form for a new record and decides which toolbar buttons of
 * that form are enabled. RecordNew walks the control tree and matches each control on its runtime
 * type name. It clears each known control, and any control it does not know is treated as a
 * container and searched recursively. An auto-numbered number field gets its next value from a Max
 * query on the form's table. The permission helpers compare AccessLevel fields against the form's
 * CurrentSecurity, and the Check* methods copy the results into the buttons' Enabled states. The
 * Build*InsertStatement helpers each add one column and its SQL literal to parallel
 * comma-separated field and value strings that are passed by ref.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using static Dalratra.Controls.EnterDataXtra.XtrRadioButton;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.ElnoRa.SpDataControls;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public static partial class DataEntryMethods
    {
        #region RecordNew

        /// <summary>
        /// Clears one control, or every data control under it, so the form shows an empty record;
        /// the form is passed along because some controls need the form's table, conditions or
        /// type.
        /// </summary>
        public static void RecordNew(Control Cr, DataForm Frm)
        {
            // Matching is on the exact type name, so a subclass of a listed control is not matched
            // and falls to the default branch, where only its child controls are reset.
            switch (Cr.GetType().Name)
            {
                case "SecurityComboBox":
                    // An empty list is skipped, because setting SelectedIndex to 0 on a list with
                    // no items would throw.
                    if (((SecurityComboBox)Cr).Items.Count > 0) ((SecurityComboBox)Cr).SelectedIndex = 0;
                    break;
                case "SpSplitSearshButton":
                    ((SpSplitSearshButton)Cr).SetNew();
                    break;
                case "SpDataButton":
                    ((SpDataButton)Cr).SetNew();
                    break;
                case "SpDataTreeView":
                    ((SpDataTreeView)Cr).NewRecord();
                    break;
                case "DataListDetailsView":
                    ((DataListDetailsView)Cr).Clear();
                    break;
                case "XtrDataToggleButton":
                    ((XtrDataToggleButton)Cr).SetNew();
                    break;
                case "XtrDataRadio":
                    ((XtrDataRadio)Cr).SetNew();
                    break;
                case "XtrEnterDataGrid":
                    ((XtrEnterDataGrid)Cr).NewRecord();
                    break;
                case "SpColorButton":
                    Cr.Text = "";
                    break;
                // Both type names are handled by the same cast to XtrDataText, so a control named
                // SpXtrDataText must derive from XtrDataText or the cast throws.
                case "SpXtrDataText":
                case "XtrDataText":
                    ((XtrDataText)Cr).SetNew();
                    break;
                case "AlromexTabPages":
                    ((AlromexTabPages)Cr).SetNew((FormDataEntryXtra)Frm);
                    break;
                case "XtrDataButton":
                    ((XtrDataButton)Cr).Value = "";
                    break;
                case "XtrCategorySelector":
                    ((XtrCategorySelector)Cr).SetNew();
                    break;
                case "XtrDataNumber":
                    // An auto-numbered field gets the largest saved value plus one instead of its
                    // own empty value, so the new record continues the sequence.
                    if (((XtrDataNumber)Cr).AutoNumber)
                    {
                        // The form's filter plus the control's ExtraKeysCondition restrict the
                        // Max, so numbering can run separately within each filtered set of rows
                        // rather than over the whole table.
                        string Festure = FormDataCondition(Frm, true, ((XtrDataNumber)Cr).ExtraKeysCondition);
                        // The Where keyword is added only when a condition exists, so an empty
                        // condition gives a plain Max over the whole table.
                        if (Festure.Length > 0) Festure = " Where " + StatementsTools.AddToWhere(Festure);
                        // The group's start number is used only when the control asks for it; a
                        // result of 0 falls back to the control's EmptyAutoNumberValue on the next
                        // line.
                        int Start = ((XtrDataNumber)Cr).UseGroupStartNumber ? UserProperties.Group.TransactionsStartNo : 0;
                        if (Start == 0) Start = ((XtrDataNumber)Cr).EmptyAutoNumberValue;
                        ((XtrDataNumber)Cr).Value = (int)SpFun.IsNoNumber(SpFun.GetObject("Select Max([" + ((XtrDataNumber)Cr).SaveInField + "]) From [" + Frm.SaveInTable + "]"
                            + Festure, DataAccessingType.Scalar), Start) + 1;
                    }
                    else ((XtrDataNumber)Cr).SetNew();
                    break;
                case "XtrSearchData":
                    ((XtrSearchData)Cr).SetNew();
                    break;
                case "XtrDataCombo":
                    ((XtrDataCombo)Cr).SetNew();
                    break;
                case "EnterCheckBoxData":
                    ((EnterCheckBoxData)Cr).SetNew();
                    break;
                case "EnterImageData":
                    ((EnterImageData)Cr).SetImage(null);
                    break;
                case "EnterDataGrid":
                    ((EnterDataGrid)Cr).Clear();
                    break;
                case "XtrDataDate":
                    ((XtrDataDate)Cr).SetNew();
                    break;
                default:
                    // Any unlisted type, such as a panel or group box, is treated as a container,
                    // and each child is reset with the same form.
                    for (int i = 0; i < Cr.Controls.Count; i++)
                    {
                        RecordNew(Cr.Controls[i], Frm);
                    }
                    break;
            }
            // This runs at the end of every call, including each recursive one, so InShowData is
            // always false once RecordNew returns.
            InShowData = false;
        }

        #endregion RecordNew

        #region CheckDataFormMethods

        /// <summary>
        /// Reloads the form's AccessLevel from its security card before anything reads it, then
        /// sets the insert button and, for searchable forms, the search panel; DetailsDataEntry
        /// forms get only the access level.
        /// </summary>
        public static void CheckDataFormMethods(DataForm Frm)
        {
            Frm.AccessLevel = DatabaseValues.CardAccessLevel(Frm.SecurityCardName, Frm.CardSecurityType, Frm.SecurityType);
            if (Frm.IsXtrDataEntry)
            {
                if (Frm is DetailsDataEntry)
                {

                }
                else if (Frm is FormDataEntryXtra)
                {
                    CheckFormInsert((FormDataEntryXtra)Frm);
                    if (Frm.WithSearch)
                    {
                        ((FormDataEntryXtra)Frm).PSearch.Enabled = Frm.AccessLevel.Browsing > 0 || Frm.AccessLevel.BrowsingUnPosted > 0;
                    }
                }
            }
        }

        #endregion CheckDataFormMethods

        #region PreventableMethods

        #region DataEntryField events

        /// <summary>
        /// Returns true when the user may leave the current record. With unsaved changes, a yes/no
        /// message asks first: yes cancels the changes and returns true, no returns false. With a
        /// record loaded and nothing changed, the form's before-leave step runs and the result is
        /// true.
        /// </summary>
        private static bool CheckDataChanged(DataForm Frm)
        {
            if (Frm.DataChanged)
            {
                if (SpFun.BooleanMessege("رغبة في الخروج من التسجيل!"))
                {
                    Frm.AffectDataChangesCanceled();
                    return true;
                }
                else return false;
            }
            else if (!string.IsNullOrEmpty(Frm.CurrentGuide))
            {
                Frm.AffectDataRecordBeforeLeave();
                return true;
            }
            else return true;
        }

        /// <summary>
        /// Value-change handler that sets the update button for the record on screen; it does
        /// nothing unless the sender sits on a FormDataEntryXtra that has a current record.
        /// </summary>
        public static void FormDataEntryXtra_ValueChanged(object sender, EventArgs e)
        {
            if (!(sender is Control)) return;
            Form f = ((Control)sender).FindForm();
            if (!(f is FormDataEntryXtra)) return;
            FormDataEntryXtra Frm = (FormDataEntryXtra)f;
            if (SpFun.NoText(Frm.CurrentGuide)) return;
            // The Updating level applies when the form has no posted field, when the reader's
            // Posted column is true, or when IsPosted is set; otherwise UpdatingUnPosted applies.
            // The Posted column is read only when PostedField has text.
            if (!(!SpFun.NoText(Frm.PostedField) && !Frm.MyReader.GetBoolean("Posted")) || Frm.IsPosted)
                Frm.BtnUpdate.Enabled = Frm.AccessLevel.Updating >= Frm.CurrentSecurity;
            else Frm.BtnUpdate.Enabled = Frm.AccessLevel.UpdatingUnPosted >= Frm.CurrentSecurity;
        }

        /// <summary>
        /// Posted-change handler that recomputes the insert, delete and update buttons; it casts
        /// the sender to FormDataEntryXtra, so it must only be attached to such forms.
        /// </summary>
        public static void FormDataEntryXtra_PostedChanged(object sender, EventArgs e)
        {
            if (!Statics.IsAdminGroup)
            {
                FormDataEntryXtra Frm = (FormDataEntryXtra)sender;
                // The recomputation is skipped while a record is being shown or reset, so it runs
                // only for posted changes made on a record that is already loaded.
                if (Frm.AllowDinamicTools && !Frm.InShowData && !Frm.InSetNewRecord)
                {
                    CheckFormInsert(Frm);
                    // The insert button is always rechecked, but delete and update are rechecked
                    // only when a record is loaded.
                    if (Frm.CurrentGuide.Length > 0)
                    {
                        if (!SpFun.NoText(Frm.CurrentGuide)) CheckFormDelete(Frm);
                        CheckFormUpdate(Frm);
                    }
                }
            }
        }
        #endregion DataEntryField events

        #region FormControls

        /// <summary>
        /// Enables the print button from AllowPrinting with both flags false.
        /// </summary>
        public static void CheckFormPrinting(FormDataEntryXtra Frm)
        {
            Frm.BtnPrint.Enabled = AllowPrinting(Frm, false, false);
        }

        static void CheckFormDelete(FormDataEntryXtra Frm)
        {
            Frm.BtnDelete.Enabled = AllowDeleting(Frm, false);
        }

        static void CheckFormInsert(FormDataEntryXtra Frm)
        {
            Frm.BtnInsert.Enabled = AllowLoadInsert(Frm);
        }

        static void CheckFormUpdate(FormDataEntryXtra Frm)
        {
            Frm.BtnUpdate.Enabled = AllowUpdating(Frm, false);
        }
        #endregion FormControls

        #region AllowLoadInsert

        /// <summary>
        /// Returns whether the user may insert. Admins pass when the form sets SkipRulesForAdmin.
        /// ByAllow needs any Inserting level above 0. ByLevel with a posted field picks the
        /// Inserting or InsertingUnPosted level, or their …2 forms for CardType2, and requires it
        /// to be at least CurrentSecurity. For example, Inserting 3 against CurrentSecurity 2
        /// allows the insert.
        /// </summary>
        public static bool AllowLoadInsert(FormDataEntryXtra Frm)
        {
            if (Frm.SkipRulesForAdmin && Statics.IsAdminGroup) return true;
            switch (Frm.SecurityType)
            {
                case SecurityType.ByAllow:
                    return Frm.AccessLevel.Inserting > 0;
                case SecurityType.ByLevel:
                    if (Frm.PostedField.Length > 0)
                    {
                        if (Frm.CardType2)
                        {
                            if (Frm.IsPosted) return Frm.AccessLevel.Inserting2 >= Frm.CurrentSecurity;
                            return Frm.AccessLevel.InsertingUnPosted2 >= Frm.CurrentSecurity;
                        }
                        else
                        {
                            if (Frm.IsPosted) return Frm.AccessLevel.Inserting >= Frm.CurrentSecurity;
                            return Frm.AccessLevel.InsertingUnPosted >= Frm.CurrentSecurity;
                        }
                    }
                    else return Frm.AccessLevel.Inserting > 0 && !(Frm.AccessLevel.Inserting < Frm.CurrentSecurity);
            }
            // Security types other than ByAllow and ByLevel impose no rule.
            return true;
        }
        #endregion AllowLoadInsert

        #region AllowUpdating

        /// <summary>
        /// Mirrors AllowLoadInsert for updating, but the admin bypass is turned off whenever
        /// DatabaseProperties.PreventUpdate_Delete is set. Without a posted field only Updating
        /// &gt;= CurrentSecurity is required, so a level of 0 passes when CurrentSecurity is 0.
        /// </summary>
        static bool AllowUpdating(FormDataEntryXtra Frm)
        {
            if (!DatabaseProperties.PreventUpdate_Delete && Frm.SkipRulesForAdmin && Statics.IsAdminGroup) return true;
            switch (Frm.SecurityType)
            {
                case SecurityType.ByLevel:
                    if (Frm.PostedField.Length > 0)
                    {
                        if (Frm.CardType2)
                        {
                            if (Frm.IsPosted) return Frm.AccessLevel.Updating2 >= Frm.CurrentSecurity;
                            else return Frm.AccessLevel.UpdatingUnPosted2 >= Frm.CurrentSecurity;
                        }
                        else
                        {
                            if (Frm.IsPosted) return Frm.AccessLevel.Updating >= Frm.CurrentSecurity;
                            else return Frm.AccessLevel.UpdatingUnPosted >= Frm.CurrentSecurity;
                        }
                    }
                    else return Frm.AccessLevel.Updating >= Frm.CurrentSecurity;
                case SecurityType.ByAllow:
                    return Frm.AccessLevel.Updating > 0;
            }
            return true;
        }
        #endregion AllowUpdating

        /// <summary>
        /// Runs after a record has loaded: when the form allows dynamic tools it re-evaluates
        /// delete, update and print, and it always calls SetAfterRecordLoaded.
        /// </summary>
        public static void CheckRecordSec(FormDataEntryXtra Frm)
        {
            if (Frm.AllowDinamicTools)
            {
                CheckFormDelete(Frm);
                CheckFormUpdate(Frm);
                CheckFormPrinting(Frm);
            }
            Frm.SetAfterRecordLoaded();
        }

        #region BuildStatement
        /// <summary>
        /// Appends one column and its value. Commas are added only between items, so for example
        /// Flds "A" and Vls "1" become "A,Name" and "1,N'O''Brien'". This overload skips empty
        /// values, so the column is left out of the insert.
        /// </summary>
        static void BuildTextInsertStatement(ref string Flds, ref string Vls, DataScriptingText Cr)
        {
            if (Cr.SaveInField.Trim().Length > 0 && !SpFun.NoText(Cr.Value))
            {
                if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds += ",";
                if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls += ",";
                Flds += Cr.SaveInField;
                // The N prefix makes a Unicode literal, and each single quote is doubled so the
                // value stays inside the quotes.
                Vls += "N'" + Cr.Value.Replace("'", "''") + "'";
            }
        }
        /// <summary>
        /// Unlike the scripting-text overload, this writes the Text even when it is empty, giving
        /// N''.
        /// </summary>
        static void BuildTextInsertStatement(ref string Flds, ref string Vls, XtrDataText Cr)
        {
            if (Cr.SaveInField.Trim().Length > 0)
            {
                if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds += ",";
                if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls += ",";
                Flds += Cr.SaveInField;
                Vls += "N'" + Cr.Text.Replace("'", "''") + "'";
            }
        }
        static void BuildTextInsertStatement(ref string Flds, ref string Vls, SpViewFunction Cr)
        {
            if (Cr.SaveInField.Trim().Length > 0)
            {
                if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds += ",";
                if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls += ",";
                Flds += Cr.SaveInField;
                Vls += "N'" + Cr.Value.Replace("'", "''") + "'";
            }
        }
        /// <summary>
        /// Writes the button's state to SaveTypeField as a byte number. The saved value is added
        /// after it, unquoted, and only when both a save field and a value exist; nothing at all is
        /// written without a SaveTypeField.
        /// </summary>
        static void BuildSpSplitSearshButtonInsertStatement(ref string Flds, ref string Vls, SpSplitSearshButton Cr)
        {
            string com = Cr.SaveValue;
            if (Cr.SaveTypeField.Length > 0)
            {
                if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds += ",";
                if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls += ",";
                Flds += Cr.SaveTypeField;
                Vls += (byte)Cr.CurrentState;
                if (Cr.SaveInField.Trim().Length > 0 && !SpFun.NoText(com))
                {
                    // The commas are added without checks because the type column was appended
                    // just before.
                    Flds += ",";
                    Vls += ",";
                    Flds += Cr.SaveInField;
                    Vls += com;
                }
            }
        }
        static void BuildDataDateInsertStatement(ref string Flds, ref string Vls, XtrDataDate Cr)
        {
            // A DateValue of 0 or less counts as no date, and the column is left out of the
            // insert.
            if (Cr.SaveInField.Trim().Length > 0 && Cr.DateValue > 0)
            {
                if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds += ",";
                if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls += ",";
                Flds += Cr.SaveInField;
                Vls += Cr.DateValue;
            }
        }
        static void BuildDataNumericInsertStatement(ref string Flds, ref string Vls, XtrDataNumeric Cr)
        {
            if (Cr.SaveInField.Trim().Length > 0)
            {
                if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds += ",";
                if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls += ",";
                Flds += Cr.SaveInField;
                Vls += Cr.Value;
            }
        }
        static void BuildDataDateInsertStatement(ref string Flds, ref string Vls, DataDateSelector Cr)
        {
            if (Cr.SaveInField.Trim().Length > 0 && Cr.DateValue > 0)
            {
                if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds += ",";
                if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls += ",";
                Flds += Cr.SaveInField;
                Vls += Cr.DateValue;
            }
        }
        static void BuildDataColorInsertStatement(ref string Flds, ref string Vls, XtrDataColor Cr)
        {
            if (Cr.SaveInField.Trim().Length > 0)
            {
                if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds += ",";
                if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls += ",";
                Flds += Cr.SaveInField;
                Vls += Cr.ColorValue;
            }
        }
        static void BuildDataTimeInsertStatement(ref string Flds, ref string Vls, XtrDataTime Cr)
        {
            double xVal = Cr.DateValue;
            if (xVal < 0) xVal *= -1;
            // Values of 0.00001 or less count as no time and are left out.
            if (Cr.SaveInField.Trim().Length > 0 && Cr.DateValue > 0.00001)
            {
                if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds += ",";
                if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls += ",";
                Flds += Cr.SaveInField;
                // The invariant culture makes the decimal separator a dot whatever the machine's
                // locale; for example, 0.5 is written as 0.5.
                Vls += xVal.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        static void BuildRadioInsertStatement(ref string Flds, ref string Vls, XtrDataRadio Cr)
        {
            // Radios that do not save from the record write nothing; of the others, only a checked
            // radio contributes, and it contributes its CheckedValue.
            if (!Cr.AutoSaveFromRecord) return;
            if (Cr.SaveInField.Trim().Length > 0 && Cr.Checked)
            {
                if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds += ",";
                if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls += ",";
                Flds += Cr.SaveInField;
                Vls += Cr.CheckedValue;
            }
        }

        /// <summary>
        /// Writes the check box's Value unquoted whenever a save field is set, so unchecked boxes
        /// are written too.
        /// </summary>
        static void BuildCheckBoxInsertStatement(ref string Flds, ref string Vls, EnterCheckBoxData Cr)
        {
            if (Cr.SaveInField.Trim().Length > 0)
            {
                if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds += ",";
                if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls += ",";
                Flds += Cr.SaveInField;
                Vls += Cr.Value;
            }
        }
        /// <summary>
        /// Writes the number's Value unquoted whenever a save field is set, including auto-numbered
        /// values assigned by RecordNew.
        /// </summary>
        static void BuildNumberInsertStatement(ref string Flds, ref string Vls, XtrDataNumber Cr)
        {
            if (Cr.SaveInField.Trim().Length > 0)
            {
                if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds += ",";
                if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls += ",";
                Flds += Cr.SaveInField;
                Vls += Cr.Value;
            }
        }
        #endregion BuildStatement

        #endregion PreventableMethods
    }
}
