/*
 * Builds the SET list of a SQL UPDATE for a data form by walking its control tree, turning each
 * supported control into a "[field]=value" fragment and joining the fragments with ", ". Some
 * control types add nothing to the list and instead save their own data straight away. Related
 * windows are saved through a separate insert-then-update against their own table.
 * DataFormUpdateStatement wraps the joined list with the form's security columns and extra pairs
 * and picks the WHERE key. CheckIfDataUpdated is a separate guard that looks for an update by
 * another user of the shown record.
 */
using System;
using System.Linq;
using System.Text;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public static partial class DataEntryMethods
    {
        #region Update Related Methods

        /// <summary>
        /// Writes the field only when SaveInField is set; an empty Value writes NULL instead of an
        /// empty string. For example, field "Name" with value "abc" gives "[Name]='abc', ", and
        /// with an empty value gives "[Name]=NULL, ".
        /// </summary>
        private static String GetUpdateForSpSearchData(Controls.ElnoRa.SpSearchData Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                if (Cr.Value.Length > 0)
                    return "[" + Cr.SaveInField + "]='" + EscapeSqlText(Cr.Value) + "', ";
                else return "[" + Cr.SaveInField + "]=NULL, ";
            }
            else return "";
        }

        /// <summary>
        /// Returns nothing when auto-save is off. With SaveType 1 the control stores its image
        /// through ExternalSave, so no column is written here. When OnClickDownload is set, no
        /// column is written either.
        /// </summary>
        private static String GetUpdateForEnterImageData(Controls.EnterData.EnterImageData Cr, DataForm Frm)
        {
            if (!Cr.AutoSaveData) return "";
            if (Cr.SaveType == 1)
            {
                Cr.ExternalSave();
                return "";
            }
            else if (Cr.SaveInField.Length > 0 && !Cr.OnClickDownload)
            {
                if (Cr.Image != null)
                    return "[" + Cr.SaveInField + "]=" + Dalratra.Classes.SpFun.GetPicutreBoxValue(Cr, true);
                else return "[" + Cr.SaveInField + "]=NULL, ";
            }
            else return "";
        }

        /// <summary>
        /// The value is written only while the button is pressed, visible and bound to a field. An
        /// unpressed toggle leaves its column untouched; it does not clear it.
        /// </summary>
        private static String GetUpdateForXtrDataToggleButton(Controls.EnterDataXtra.XtrDataToggleButton Cr, DataForm Frm)
        {
            if (Cr.Pressed && Cr.Visible && Cr.SaveInField.Length > 0)
                return "[" + Cr.SaveInField + "]='" + EscapeSqlText(Convert.ToString(Cr.Value)) + "', ";
            else
                return "";
        }
        /// <summary>
        /// The number is written unquoted and without a trailing ", ". Callers insert the separator
        /// when they append the next fragment, so "[Qty]=5" followed by "[B]='x', " becomes
        /// "[Qty]=5, [B]='x', ".
        /// </summary>
        private static String GetUpdateForXtrNumber(Controls.EnterDataXtra.XtrDataNumber Cr, DataForm Frm)
        {
            if (Cr.AllowSaveData && Cr.SaveInField.Length > 0)
            {
                return "[" + Cr.SaveInField + "]=" + Cr.Value.ToString();
            }
            else return "";
        }
        private static String GetUpdateForXtrDataButton(Controls.EnterDataXtra.XtrDataButton Cr, DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                if (Cr.Value.Length > 0)
                    return "[" + Cr.SaveInField + "]='" + EscapeSqlText(Cr.Value.ToString()) + "', ";
                else return "[" + Cr.SaveInField + "]=NULL, ";
            }
            else return "";
        }
        /// <summary>
        /// The insert runs first so that a row keyed by the form's guide can be looked up. If that
        /// row's DataSaved is above zero, the row is updated in place. Otherwise
        /// SaveXtrRelatedWindowData does the save. Extra controls are saved in both cases, keyed by
        /// the window's own CurrentGuide rather than the form's.
        /// </summary>
        private static void UpdateXtrRelatedWindowData(Controls.EnterDataXtra.XtrRelatedWindow Cr, DataForm Frm)
        {
            Classes.DataFunctions.ExcuteThis("Insert Into [" + Cr.SaveInTable + "] (" + Cr.DataMainGuideField + ") Select '" + EscapeSqlText(Frm.CurrentGuide) + "'");
            if (Classes.SpFun.GetNumber("Select DataSaved from [" + Cr.SaveInTable + "] where " + Cr.DataMainGuideField + " = '" + EscapeSqlText(Frm.CurrentGuide) + "'", DataAccessingType.Direct) > 0)
            {

                String SqlFinalStrin = "";
                String SqlString = "";
                // Direct children are visited with SaveGrids false, so an XtrEnterDataGrid placed
                // directly in the window is not saved here. Grids nested inside an unmatched
                // container are still saved, because the recursion passes true.
                for (int i = 0; i < Cr.Controls.Count; i++)
                {
                    SqlString = GetUpdateForControl(Cr.Controls[i], Frm, false);
                    if (SqlString.Length > 0)
                    {
                        if (SqlFinalStrin.Length > 0 && !SqlFinalStrin.EndsWith(", "))
                            SqlFinalStrin += ", ";
                        SqlFinalStrin += SqlString;
                    }
                }
                foreach (TowStringsValue TowS in Cr.KeysToSave.Items)
                {
                    if (TowS.Value1.Length > 0)
                    {
                        if (SqlFinalStrin.Length > 0 && !SqlFinalStrin.EndsWith(", "))
                            SqlFinalStrin += ", ";
                        SqlFinalStrin += "[" + TowS.Value1 + "]='" + EscapeSqlText(TowS.Value2) + "', ";
                    }
                }
                // Only entries with a non-empty Txt are written, and each value is placed inside
                // quotes.
                foreach (StringAndDouble TowS in Cr.NumbersToSave.Items)
                {
                    if (TowS.Txt.Length > 0)
                    {
                        if (SqlFinalStrin.Length > 0 && !SqlFinalStrin.EndsWith(", "))
                            SqlFinalStrin += ", ";
                        SqlFinalStrin += "[" + TowS.Txt + "]='" + TowS.Value + "', ";
                    }
                }
                // This guarantees a separator before the DataSaved assignment. For example,
                // "[A]=5" becomes "[A]=5, DataSaved = '1'". With no fragments the statement only
                // sets DataSaved.
                if (SqlFinalStrin.Length > 0 && !SqlFinalStrin.EndsWith(", "))
                    SqlFinalStrin += ", ";
                Classes.DataFunctions.ExcuteThis("Update [" + Cr.SaveInTable + "] set " + SqlFinalStrin + "DataSaved = '1' where " + Cr.DataMainGuideField + " = '" + EscapeSqlText(Frm.CurrentGuide) + "'");
                // The update path calls SetDataSaved on the window after the UPDATE has run.
                Cr.SetDataSaved();
            }
            else SaveXtrRelatedWindowData(Cr, Frm.CurrentGuide);
            SaveExtraControls(Cr, Cr.CurrentGuide);
        }
        /// <summary>
        /// Dispatches on the runtime type's simple name, so a subclass with a different name falls
        /// through to the child walk. A matched control returns at once, and its children are never
        /// visited. An unmatched control returns the joined fragments of its children, or an empty
        /// string if it has none.
        /// </summary>
        private static String GetUpdateForControl(System.Windows.Forms.Control Cr, DataForm Frm, Boolean SaveGrids)
        {
            String Result = "";
            String Result2 = "";

            switch (Cr.GetType().Name)
            {
                // Several cases, such as this one, save through the control itself using the
                // form's guide and contribute nothing to the SET list.
                case "DataListDetailsView":
                    ((Controls.ElnoRa.DataListDetailsView)Cr).SaveData(Frm.CurrentGuide);
                    return "";

                case "SpSearchData":
                    return GetUpdateForSpSearchData((Controls.ElnoRa.SpSearchData)Cr, Frm);

                case "SpSplitSearshButton":
                    return GetUpdateForSpSplitSearshButton((Controls.ElnoRa.SpSplitSearshButton)Cr, Frm);

                case "StyledCheckBoxes":
                    return ((Controls.Explorer.StyledCheckBoxes)Cr).UpdateString(Frm.CurrentGuide);

                // A related window writes to its own table and adds nothing to the form's
                // statement. Without AutoSave it is skipped entirely.
                case "XtrRelatedWindow":
                    if (((Controls.EnterDataXtra.XtrRelatedWindow)Cr).AutoSave)
                        UpdateXtrRelatedWindowData((Controls.EnterDataXtra.XtrRelatedWindow)Cr, Frm);
                    return "";

                case "XtrDataNumeric":
                    return GetUpdateForXtrDataNumeric((Controls.EnterDataXtra.XtrDataNumeric)Cr, Frm);

                case "DataDateSelector":
                    return GetUpdateForDataDateSelector((Controls.VSControls.DataDateSelector)Cr, Frm);

                case "XtrDataDate":
                    return GetUpdateForXtrDataDate((Controls.EnterDataXtra.XtrDataDate)Cr, Frm);

                case "XtrDataRadio":
                    return GetUpdateForXtrRadio((Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio)Cr, Frm);

                case "DataScriptingText":
                    return GetUpdateForXtrText((Controls.EnterDataXtra.DataScriptingText)Cr, Frm);

                case "XtrDataText":
                    return GetUpdateForXtrText((Controls.EnterDataXtra.XtrDataText)Cr, Frm);

                case "SpViewFunction":
                    return GetUpdateForXtrText((Controls.EnterDataXtra.SpViewFunction)Cr, Frm);

                case "EnterCheckBoxData":
                    return GetUpdateForXtrCheckBox((Controls.EnterData.EnterCheckBoxData)Cr, Frm);

                case "XtrDataCombo":
                    return GetUpdateForXtrCombo((Controls.EnterDataXtra.XtrDataCombo)Cr, Frm);

                case "XtrDataNumber":
                    return GetUpdateForXtrNumber((Controls.EnterDataXtra.XtrDataNumber)Cr, Frm);

                case "XtrDataToggleButton":
                    return GetUpdateForXtrDataToggleButton((Controls.EnterDataXtra.XtrDataToggleButton)Cr, Frm);

                case "XtrSearchData":
                    return GetUpdateForXtrSearchData((Controls.EnterDataXtra.XtrSearchData)Cr, Frm);

                case "EnterImageData":
                    return GetUpdateForEnterImageData((Controls.EnterData.EnterImageData)Cr, Frm);

                case "XtrDataPicturesViewer":
                    return "";

                case "SpDataButton":
                    BuildSpButtonDataSaveStatement((Controls.EnterDataXtra.SpDataButton)Cr, Frm.CurrentGuide);
                    return "";

                case "XtrDataButton":
                    return GetUpdateForXtrDataButton((Controls.EnterDataXtra.XtrDataButton)Cr, Frm);

                case "EnterDataGrid":
                    if (((Controls.EnterData.EnterDataGrid)Cr).AutoSaveWithForm)
                        ((Controls.EnterData.EnterDataGrid)Cr).SaveData(Frm.CurrentGuide);
                    return "";

                case "SpDataTreeView":
                    ((Controls.ElnoRa.SpDataControls.SpDataTreeView)Cr).SaveData(Frm.CurrentGuide);
                    return "";

                case "XtrEnterDataGrid":
                    // Grids are saved only when the caller allows it. The form walk and nested
                    // containers allow it; direct children of a related window do not.
                    if (SaveGrids)
                    {
                        if (((Controls.EnterDataXtra.XtrEnterDataGrid)Cr).AutoSaveData)
                        {
                            // A grid inside a related window is keyed by that window's guide. Any
                            // other grid uses the form's guide.
                            if (Cr.Parent is Controls.EnterDataXtra.XtrRelatedWindow)
                                ((Controls.EnterDataXtra.XtrEnterDataGrid)Cr).Save(((Controls.EnterDataXtra.XtrRelatedWindow)Cr.Parent).CurrentGuide);
                            else ((Controls.EnterDataXtra.XtrEnterDataGrid)Cr).Save(Frm.CurrentGuide);
                        }
                    }
                    return "";

                case "XtrCategorySelector":
                    SaveXtrCategorySelector((Controls.EnterDataXtra.XtrCategorySelector)Cr, Frm.CurrentGuide);
                    return "";

                case "ObdavoCheckboxesTabControls":
                    return ((Controls.Explorer.ObdavoCheckboxesTabControls)Cr).UpdateString();

                case "XtrDataTime":
                    return GetUpdateForXtrDataTime((Controls.EnterDataXtra.XtrDataTime)Cr, Frm);

                case "XtrDataColor":
                    return GetUpdateForXtrDataColor((Controls.EnterDataXtra.XtrDataColor)Cr, Frm);
            }

            for (int i = 0; i < Cr.Controls.Count; i++)
            {
                Result2 = GetUpdateForControl(Cr.Controls[i], Frm, true);
                if (Result2.Length > 0)
                {
                    // Fragments may arrive with or without a trailing ", ". A separator is added
                    // only when the text so far lacks one, so the two styles can be mixed without
                    // doubling the commas.
                    if (Result.Length > 0 && !Result.EndsWith(", "))
                        Result += ", ";
                    Result += Result2;
                }
            }

            return Result;
        }
        /// <summary>
        /// Starts from the security columns, then adds the fragments from the whole control tree
        /// with the form as the root, then the extra pairs. It returns the complete statement text.
        /// </summary>
        private static String DataFormUpdateStatement(DataForm Frm)
        {
            String Result = "";
            String Result2;
            switch (Frm.SecurityType)
            {
                case SecurityType.ByLevel:
                    // Convert.ToByte on the posted flag turns true into 1 and false into 0. For
                    // example, security 3 and posted true give "[Sec]=3, [Posted]=1".
                    Result = "[" + Frm.SecurityField + "]=" + Frm.CurrentSecurity.ToString();
                    if (Frm.PostedField.Length > 0)
                        Result += ", [" + Frm.PostedField + "]=" + Convert.ToByte(Frm.IsPosted).ToString();
                    break;
            }

            Result2 = GetUpdateForControl(Frm, Frm, true);
            if (Frm.ExtraToSave != null && Frm.ExtraToSave.Items != null)
            {
                foreach (TowStringsValue Tsv in Frm.ExtraToSave.Items)
                {
                    // Pairs whose value is judged empty by NoText are skipped. The key is written
                    // without brackets.
                    if (!Classes.SpFun.NoText(Tsv.Value2))
                        Result2 += (Result2.Length == 0 || Result2.EndsWith(", ") ? "" : ", ") + Tsv.Value1 + "='" + EscapeSqlText(Tsv.Value2) + "'";
                }
            }
            // The security part built above never ends in ", ". The else branch therefore runs
            // only when the security part is empty, and then the control fragments become the
            // whole list.
            if (Result.Length > 0 && !Result.EndsWith(", "))
                Result += ", " + Result2;
            else Result = Result2;
            // A form with a guide field matches the record by its quoted guide. Otherwise it
            // matches by the unquoted numeric CurrentID.
            if (Frm.GuideField.Length > 0)
                return "UPDATE " + Frm.SaveInTable + " Set " + Result + " Where " + Frm.GuideField + "='" + EscapeSqlText(Frm.CurrentGuide) + "';";
            else return "UPDATE " + Frm.SaveInTable + " Set " + Result + " Where " + Frm.IDField + "=" + Frm.CurrentID;
        }
        /// <summary>
        /// Returns true when there is no conflict or when the user chooses to continue. A stored
        /// UpdateUser that differs from the current user, compared case-insensitively, counts as a
        /// conflict.
        /// </summary>
        private static Boolean CheckIfDataUpdated(DataForm Frm)
        {
            // The check runs only after the record has been shown for more than 100 by
            // RecordShownTime's measure, and only when a guide exists. In every other case the
            // method returns true.
            if (Frm.RecordShownTime > 100 && !Classes.SpFun.NoText(Frm.CurrentGuide))
            {
                // A match requires the same guide and the same ShowSeconds value as this form's
                // RecordShownTime.
                String SqlString = Classes.SpFun.GetString("SELECT [UpdateUser] FROM [SupraLastUpdateStatus] where [DataGuide] = '" + EscapeSqlText(Frm.CurrentGuide) + "' AND [ShowSeconds] = " + Frm.RecordShownTime.ToString(), DataAccessingType.Normal);
                if (!Classes.SpFun.NoText(SqlString) && SqlString.ToLowerInvariant() != Classes.Statics.CurrentUser.ToLowerInvariant())
                {
                    // When this command state is on, the conflict blocks the save outright with a
                    // message. Otherwise the user is asked whether to go on, and that answer is
                    // returned.
                    if (DatabaseProperties.CommandState("ExistenfceOfLastdate"))
                    {
                        Classes.SpFun.MsgBox(Classes.ProgramLanguage.Term("اطلاعات فعلی قبلا ویرایش شده است") + " \n " + Classes.SpFun.GetString("SELECT distinct UpdateMachine FROM [SupraLastUpdateStatus] where [UpdateUser] = '" + EscapeSqlText(SqlString) + "'", DataAccessingType.Direct));
                        return false;
                    }
                    else
                        return Classes.SpFun.BooleanMessegeYesNo("آیا مایل هستید عملیات ویرایش را ادامه دهید", Classes.ProgramLanguage.Term("اطلاعات فعلی قبلا ویرایش شده است") + " \n " + Classes.SpFun.GetString("SELECT distinct UpdateMachine FROM [SupraLastUpdateStatus] where [UpdateUser] = '" + EscapeSqlText(SqlString) + "'", DataAccessingType.Uncached) + " \n " + Classes.ProgramLanguage.Term("موافقت با ادامه عملیات می تواند باعث بروز مشکل در اطلاعات شود") + ".");
                }
            }
            return true;
        }

        #endregion
    }
}
