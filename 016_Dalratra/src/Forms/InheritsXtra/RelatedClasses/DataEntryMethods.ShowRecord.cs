/*
 * Loads a stored record into a data-entry form by walking its controls and giving each recognised
 * data control the current reader or a record guide. The GotoRecord entry points build a query
 * from a guide or an ID, store the reader on the form as MyReader and call the form-level
 * ShowRecord(Frm). While that runs, the form's RunningCommand reads ShowRecord, and it is set back
 * to None afterwards. A related window nested in the form runs its own query, keyed by the form's
 * guide, and passes that reader to its own children. After a load, SetCurrentRecord counts the
 * rows around the current ID to fill the position box and set the four navigation buttons.
 */
using System.Text;
using System.Windows.Forms;
using System.Data;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.ElnoRa.SpDataControls;
using static Dalratra.Controls.EnterDataXtra.XtrRadioButton;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    /// <summary>
    /// This class is for calling to methods for the EntryData
    /// </summary>
    public static partial class DataEntryMethods
    {
        #region ShowRecord

        /// <summary>
        /// Show a record in specific DataForm
        /// </summary>
        /// <param name="Cr">The control for showing the record</param>
        /// <param name="Frm">the form to show the record</param>
        /// <param name="Ord">The reader with the record infomation</param>
        public static void ShowRecord(Control Cr, DataForm Frm, TBReader Ord)
        {
            // Dispatch is on the exact runtime type name, not on inheritance, so a subclass of a
            // listed control falls to the default branch and only its child controls are visited.
            // Most branches call SetEnableForCurRecord before loading the value, so the control's
            // enabled state matches the record before its value changes.
            switch (Cr.GetType().Name)
            {
                case "XtrDataDate":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((XtrDataDate)Cr).SetValue(Ord);
                        break;
                    }
                case "XtrDataNumeric":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((XtrDataNumeric)Cr).SetValue(Ord);
                        break;
                    }
                case "XtrDataTime":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((XtrDataTime)Cr).SetValue(Ord);
                        break;
                    }
                case "XtrDataText":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((XtrDataText)Cr).SetValue(Ord);
                        break;
                    }
                #region XtrDataRadio
                case "XtrDataRadio":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((XtrDataRadio)Cr).SetValue(Ord);
                        break;
                    }
                #endregion
                #region XtrDataCombo
                case "XtrDataCombo":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        // A combo with no SaveInField is left as it was. Otherwise the value is
                        // read from the first row of the reader's Rows, in the column that
                        // SaveInField names.
                        if (!SpFun.NoText(((XtrDataCombo)Cr).SaveInField))
                            ((XtrDataCombo)Cr).SetValue(Ord.Rows[0][((XtrDataCombo)Cr).SaveInField]);
                        break;
                    }
                #endregion
                #region XtrDataNumber
                case "XtrDataNumber":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((XtrDataNumber)Cr).SetValue(Ord);
                        break;
                    }
                #endregion
                #region XtrSearchData
                case "XtrSearchData":
                    {
                        ((XtrSearchData)Cr).SetValue(Ord);
                        // The value is set first, and the enable rule is applied only if the
                        // control is already enabled, so this path never re-enables a search box
                        // that is disabled.
                        if (Cr.Enabled)
                            SetEnableForCurRecord(Cr, Frm);
                        break;
                    }
                #endregion
                #region XtrEnterDataGrid
                case "XtrEnterDataGrid":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        // Grids with AutoLoadData turned off keep whatever rows they already hold.
                        if (((XtrEnterDataGrid)Cr).AutoLoadData)
                        {
                            // When the form was loaded from history and this grid does not save
                            // itself, its rows are left untouched instead of being reloaded.
                            if (!((XtrEnterDataGrid)Cr).AutoSaveData &&
                                Frm.LoadedFromHistory)
                                break;
                            // Inside a related window, the grid is keyed by that window's guide
                            // rather than the form's. An empty guide means the window has no
                            // stored row yet, so the grid starts a new record.
                            if (Cr.Parent is XtrRelatedWindow)
                            {
                                if (SpFun.NoText(((XtrRelatedWindow)Cr.Parent).CurrentGuide))
                                    ((XtrEnterDataGrid)Cr).NewRecord();
                                else
                                    XtrGridTools.ShowGridData((XtrEnterDataGrid)Cr,
                                    ((XtrRelatedWindow)Cr.Parent).CurrentGuide);
                            }
                            else
                                XtrGridTools.ShowGridData((XtrEnterDataGrid)Cr, Ord, Frm.CurrentGuide);
                        }
                        break;
                    }

                #endregion
                #region EnterDataGrid
                case "EnterDataGrid":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        // This grid reloads from the form's guide only when AutoLoadFormData is
                        // set, and it does not use the reader at all.
                        if (((EnterDataGrid)Cr).AutoLoadFormData)
                            ((EnterDataGrid)Cr).Load(Frm.CurrentGuide);
                        break;
                    }
                #endregion
                #region XtrRelatedWondow
                case "XtrRelatedWindow":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        // A related window does not take the reader passed in here. It queries its
                        // own table and then shows its children from that result.
                        ShowXtrRelatedWondowRecord((XtrRelatedWindow)Cr, Frm);
                        break;
                    }
                #endregion
                #region EnterCheckBoxData
                case "EnterCheckBoxData":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((EnterCheckBoxData)Cr).SetValue(Ord);
                        break;
                    }
                #endregion
                #region EnterImageData
                case "EnterImageData":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        // Image data is loaded only when AutoLoadData is set, otherwise the
                        // current image stays.
                        if (((EnterImageData)Cr).AutoLoadData)
                            ((EnterImageData)Cr).SetValue(Ord);
                        break;
                    }
                #endregion
                #region SpDsataButton
                // The button gets the reader, the form's guide and its own DataSource. The enable
                // rule is not applied to it.
                case "SpDataButton":
                    {
                        ((SpDataButton)Cr).SetValue(Ord, Frm.CurrentGuide, ((SpDataButton)Cr).DataSource);
                        break;
                    }
                #endregion
                #region XtrDataButton
                case "XtrDataButton":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((XtrDataButton)Cr).SetValue(Ord);
                        break;
                    }
                #endregion
                #region XtrDataToggleButton
                case "XtrDataToggleButton":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((XtrDataToggleButton)Cr).SetValue(Ord);
                        break;
                    }
                #endregion
                #region VSCategorySelector
                case "XtrCategorySelector":
                    {
                        // The category selector is keyed by the form's guide, not by the reader.
                        SetEnableForCurRecord(Cr, Frm);
                        ((XtrCategorySelector)Cr).SetValue(Frm.CurrentGuide);
                        break;
                    }
                #endregion
                #region DataColor
                case "XtrDataColor":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((XtrDataColor)Cr).SetValue(Ord);
                        break;
                    }
                #endregion
                #region DataDateSelector
                case "DataDateSelector":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((DataDateSelector)Cr).SetValue(Ord);
                        break;
                    }
                #endregion
                #region ObdavoCheckboxesTabControls
                case "ObdavoCheckboxesTabControls":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((ObdavoCheckboxesTabControls)Cr).LoadData(Ord);
                        break;
                    }
                #endregion
                #region 888888888888888888 DataScriptingText 888888888888888888888

                case "DataScriptingText":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((DataScriptingText)Cr).SetValue(Ord);
                        break;
                    }
                #endregion
                #region StyledCheckBoxes
                case "StyledCheckBoxes":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((StyledCheckBoxes)Cr).LoadData(Ord);
                        break;
                    }
                #endregion
                #region 888888888888888888 SpDataTreeView 888888888888888888888

                case "SpDataTreeView":
                    {
                        // The tree is first loaded with the form's guide. Inside a related window,
                        // it is then either reset to a new record or reloaded with the window's
                        // guide, so the window's guide decides what the tree finally shows.
                        SetEnableForCurRecord(Cr, Frm);
                        ((SpDataTreeView)Cr).LoadData(Frm.CurrentGuide);

                        if (Cr.Parent is XtrRelatedWindow)
                        {
                            if (SpFun.NoText(((XtrRelatedWindow)Cr.Parent).CurrentGuide))
                                ((SpDataTreeView)Cr).NewRecord();
                            else
                                ((SpDataTreeView)Cr).LoadData(((XtrRelatedWindow)Cr.Parent).CurrentGuide);
                        }
                        else
                            ((SpDataTreeView)Cr).LoadData(Frm.CurrentGuide);
                        break;
                    }
                #endregion
                #region DataListDetailsView
                case "DataListDetailsView":
                    {
                        ((DataListDetailsView)Cr).LoadData(Ord.GetString("ReportGuide"));
                        break;
                    }
                #endregion
                #region SpSearchData
                case "SpSearchData":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((SpSearchData)Cr).LoadData(Ord);
                        break;
                    }
                #endregion
                #region SpSplitSearshButton
                case "SpSplitSearshButton":
                    {
                        ((SpSplitSearshButton)Cr).LoadData(Ord);
                        break;
                    }
                #endregion
                #region SpViewFunction
                case "SpViewFunction":
                    {
                        SetEnableForCurRecord(Cr, Frm);
                        ((SpViewFunction)Cr).SetValue(Ord);
                        break;
                    }
                #endregion
                default:
                    {
                        // Any unlisted control, such as a panel or tab page, is treated as a
                        // container. Recursing through its children lets data controls at any
                        // nesting depth receive the same form and reader.
                        for (int i = 0; i < Cr.Controls.Count; i++)
                            ShowRecord(Cr.Controls[i], Frm, Ord);
                        break;
                    }
            }
        }

        /// <summary>
        /// Shows one related window from its own table. On a hit, the window's children are filled
        /// and the reader is kept on the window; on a miss, the window is reset to a new record.
        /// </summary>
        private static void ShowXtrRelatedWondowRecord(XtrRelatedWindow Cr, DataForm Frm)
        {
            // Error catching is switched off only around this one query and switched back on right
            // after it.
            DatabaseVoids.CatchAllErrors = false;
            // Selects the rows of the window's table whose main-guide field matches the form's
            // current guide. The guide is escaped and placed in quotes as a text literal.
            TBReader Ord = SpFun.GetTBReader("Select * From " + Cr.SaveInTable + " Where " + Cr.DataMainGuideField +
                (Frm.FormDataType == yFormDataType.HistoryData ? " And " : "") +
                " = '" + EscapeSqlText(Frm.CurrentGuide) + "';", DataAccessingType.Default);
            DatabaseVoids.CatchAllErrors = true;

            // Only a successful Read counts as an existing row. Each child control is then shown
            // from this reader rather than from the form's reader.
            if (Ord.Read())
            {
                for (int i = 0; i < Cr.Controls.Count; i++)
                    ShowRecord(Cr.Controls[i], Frm, Ord);
                // So we will be able to save it again
                Cr.SetDataShown(Ord);
            }
            else
                RecordNew(Cr, (FormDataEntryXtra)Frm);
        }


        #endregion

        #region GotoRecord

        /// <summary>
        /// Its looking for the record by the guide and set it Xtrnsa after all:
        /// The reader, order numbers, Recordets. -'IF IT FIND IT!!!!!'
        /// <br />Calls to 'SetCurrentRecord' to Set information about the current record
        /// <br />Calls to 'CheckRecordSec' to shot and hind the right barts that the user can see.
        /// </summary>
        /// <param name="OnGuide">The record guide that the system will get the record by</param>
        /// <returns>True if found the record</returns>
        public static bool GotoRecord(string OnGuide, DataForm Frm, bool SetButtons)
        {
            // RunningCommand marks the form as busy showing a record while the load runs, and it
            // is reset to None once the load returns.
            Frm.RunningCommand = FormCommand.ShowRecord;

            bool goRec = LocalGotoRecord(OnGuide, Frm, SetButtons);

            Frm.RunningCommand = FormCommand.None;

            return goRec;
        }

        private static bool LocalGotoRecord(string OnGuide, DataForm Frm, bool SetButtons)
        {
            // Anything that is not a GUID is rejected at once: the query is not run and the form's
            // reader and guide are left unchanged.
            if (SpFun.IsGuid(OnGuide))
            {
                // The form can veto showing this guide. A veto returns false before any query is
                // run.
                if (Frm.CancelShowRecord(OnGuide))
                    return false;

                // The guide is added to the query as it is, with no quotes. The form's SaveInTable
                // and GuideField name the table and the key column.
                string WhereClause = "Select * From " + Frm.SaveInTable + " Where " + Frm.GuideField + " = " + OnGuide;

                // Each pair in KeysToSave adds one more equality filter. For example, a single
                // pair with Value1 "Branch" and Value2 "3" gives "... Where <GuideField> = <guide>
                // And Branch = 3;".
                foreach (TowStringsValue KeyValue in Frm.KeysToSave.Items)
                    WhereClause += " And " + KeyValue.Value1 + " = " + KeyValue.Value2;
                WhereClause += ";";

                Frm.MyReader = SpFun.GetTBReader(WhereClause, DataAccessingType.Default);
                // The table name is set on the reader so that later code sees which table the
                // record came from.
                Frm.MyReader.TableName = Frm.SaveInTable;

                if (ShowRecord(Frm))
                {
                    // Only when SetButtons is true are the position box, the navigation buttons
                    // and the record-security check updated. Both calls cast the form to
                    // FormDataEntryXtra.
                    if (SetButtons)
                    {
                        SetCurrentRecord((FormDataEntryXtra)Frm);
                        CheckRecordSec((FormDataEntryXtra)Frm);
                    }

                    return true;
                }
                else
                {
                    // On a failed show, the form is flagged as having a loading error and its
                    // guide is cleared, so no stale guide points at a record that was not
                    // displayed.
                    Frm.SetErrorInLoading();
                    Frm.CurrentGuide = "";
                    return false;
                }
            }

            return false;
        }
        #endregion
        #region GotoRecord(int OnID, DataForm Frm)

        /// <summary>
        /// Its looking for the record by the ID and set it Xtrnsa after all:
        /// The reader, order numbers, Recordets. -'IF IT FIND IT!!!!!'
        /// <br />Calls to 'SetCurrentRecord' to Set information about the current record
        /// </summary>
        /// <param name="OnID">The record ID that the system will get the record by</param>
        public static void GotoRecord(int OnID, DataForm Frm)
        {
            // Same bracketing as the guide overload, with RunningCommand set to ShowRecord during
            // the load and to None afterwards, but no result is returned.
            Frm.RunningCommand = FormCommand.ShowRecord;

            LocalGotoRecord(OnID, Frm);

            Frm.RunningCommand = FormCommand.None;
        }

        private static void LocalGotoRecord(int OnID, DataForm Frm)
        {
            // The row is fetched through the form's own ShowStatement, filtered on IDField, with
            // the numeric ID added to the query as it is.
            Frm.MyReader = SpFun.GetTBReader(Frm.ShowStatement + " Where " + Frm.IDField + " = " + OnID + ";", DataAccessingType.Default);
            // With no reader, the only cleanup is to clear PauseActions before returning; the
            // form's display is not touched.
            if (Frm.MyReader == null)
            {
                DatabaseStaticTools.PauseActions = false;
                return;
            }

            Frm.MyReader.TableName = Frm.SaveInTable;

            if (ShowRecord(Frm))
            {
                // The position box and navigation buttons are updated only on an extended
                // data-entry form that really is a FormDataEntryXtra.
                if (Frm.IsXtrDataEntry && Frm is FormDataEntryXtra)
                    SetCurrentRecord((FormDataEntryXtra)Frm);
            }

            // InShowData and PauseActions are both cleared whether or not the record was shown.
            InShowData = false;
            DatabaseStaticTools.PauseActions = false;
        }
        #endregion

        #region SetCurrentRecord

        /// <summary>
        /// Fill in Recordsets of the current record - "2 of 42" etc... for a Xtradata entry form
        /// </summary>
        /// <param name="Frm">The form to fill in</param>
        private static void SetCurrentRecord(FormDataEntryXtra Frm)
        {

            // The form's filter condition is applied to every count below, so positions and
            // navigation follow the same filtered set of rows.
            string condition = FormDataCondition(Frm);

            // A non-empty condition becomes " And <where text>;". An empty condition adds nothing,
            // and the count queries then end without a semicolon.
            if (!SpFun.NoText(condition))
            {
                condition = " And " + StatementsTools.AddToWhere(condition) + ";";
            }


            // The position is the number of filtered rows with a smaller ID, plus one. For
            // example, if 41 rows have a lower ID, the box shows 42. This relies on IDs rising in
            // browsing order.
            Frm.TxRecord.Text = (SpFun.GetNumber("Select Count(*) From " + Frm.ViewFromTable +
                   " Where " + Frm.IDField + " < " + Frm.CurrentID + condition, DataAccessingType.Default) + 1).ToString("# ##0");

            // Next and Last are enabled only when browsing is allowed and at least one filtered
            // row has a larger ID. Otherwise both are disabled, also when the current record is
            // the last.
            if (Frm.AccessLevel.AllowBrowsing && SpFun.GetNumber("Select Count(*) From " + Frm.ViewFromTable + 
                " Where " + Frm.IDField + " > " + Frm.CurrentID + condition, DataAccessingType.Default) > 0)
            {
                Frm.PNext.Enabled = true;
                Frm.PLast.Enabled = true;
            }
            else
            {
                Frm.PNext.Enabled = false;
                Frm.PLast.Enabled = false;
            }

            // Prev and First follow the same rule toward smaller IDs, so on the first filtered
            // row, or without browsing rights, both are disabled.
            if (Frm.AccessLevel.AllowBrowsing && SpFun.GetNumber("Select Count(*) From " + Frm.ViewFromTable +
                " Where " + Frm.IDField + " < " + Frm.CurrentID + condition, DataAccessingType.Default) > 0)
            {
                Frm.PPrev.Enabled = true;
                Frm.PFirst.Enabled = true;
            }
            else
            {
                Frm.PPrev.Enabled = false;
                Frm.PFirst.Enabled = false;
            }
        }
        #endregion
    }
}
