/*
 * Inserts the current record of a data form and then saves everything that depends on it.
 * LocalDataRecordInsert runs the rights check, the save condition and the validation loop. It then
 * hands the record to the offline tools or builds one INSERT statement from security, guide, key,
 * object, extra and control values. The new row's ID and guide are read back, dependent controls
 * are saved with that guide through SaveExtraControls, and recorded unique numbers are reconciled
 * by CheckUniqueiNumbers. Last, the record can be copied to extra saving locations. The shared
 * UniqueNumbers list is cleared at the start of each insert.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.DataEntry.Tools;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Classes.Database;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.ElnoRa.SpDataControls;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.Tools;

#pragma warning disable CS0108 // '_' hides inherited member '_'. Use the new keyword if hiding was intended.
namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public static partial class DataEntryMethods
    {
        private static bool LocalDataRecordInsert(DataForm Frm , bool WithMsg)
        {
            Frm.SetSaveButtonClicked();
            XtrEnterDataGrid _SaveInGrid = (XtrEnterDataGrid)Frm.Controls[Tools.EnterDataXtraTrLocalized_Keep.RecordsGrid];
            bool _DataReadyForInsert = false;
            if (!AllowInserting(Frm)) return false;
            if (UniqueNumbers != null) { UniqueNumbers.Clear(); }
            else UniqueNumbers = new List<ThreeStringsValues>();


            // A non-empty SaveCondition_Insert is turned into a command and must return at least
            // 1, or the form is reported as not ready and nothing is saved.
            if (!Frm.SaveCondition_Insert.NoText())
            {
                string _CommandText = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.GetCommand(Frm.SaveCondition_Insert, Frm);
                
                if(Dalratra.Classes.SpFun.GetNumber("SELECT By1 FROM " + _CommandText + Tools.EnterDataXtraTrLocalized_Keep.SaveConditionEnd, DataAccessingType.DataSet) < 1)
                {
                    SpFun.MsgBox(Tools.EnterDataXtraTrLocalized_Keep.FormNotReadyForSave);
                    return false;
                }
            }

            // The loop runs at most twice. The first pass validates and asks the user, and when
            // SetDataWillBeInsert returns true the controls are validated again with the flag set.
            // The cancel and ask-before-insert prompts only run on the first pass.
            while (true)
            {
                if (!DataReadyForInsert(Frm)) return (_DataReadyForInsert);
                if (_DataReadyForInsert == false)
                    if (Frm.CancelDataInsert()) return false;
                // Saving an unchanged record that already has a guide needs the user's
                // confirmation.
                if (Frm.DataChanged == false && Frm.CurrentGuide.Length > 0)
                    if (!SpFun.BooleanMessege(EnterDataXtraTrLocalized_Keep.DataNotChanged)) return (false);
                // A BeforeSave event handler can veto the insert.
                if (Frm.WithEvents && !CheckForEvent(Frm.MyEvents[EventType.BeforeSave], new List<TowStringsValue>(), Frm, Frm.MyEvents[EventType.BeforeSave].MessageType > 0 ? SpBoolean.False : SpBoolean.True)) return false;
                if (WithMsg)
                    if (!_DataReadyForInsert) if (Frm.AskBeforeInsert) if (!SpFun.BooleanMessege(EnterDataXtraTrLocalized_Keep.AskForAddInsert)) return (false); ;
                if (!_DataReadyForInsert && Frm.SetDataWillBeInsert())
                {
                    _DataReadyForInsert = true;
                    continue;
                }
                break;
            }
            Frm.SetCardDate();
            if (!string.IsNullOrEmpty(Frm.CurrentGuide))Frm.AffectDataRecordBeforeLeave();
            // When the guide field matches the built-in guide name, the application creates the
            // GUID itself before saving. Other guide fields are read back from the database after
            // the insert.
            if (Frm.GuideField.ToLowerInvariant() == Tools.EnterDataXtraTrLocalized_Keep.Guide) Frm.CurrentGuide = Guid.NewGuid().ToString();
            bool _InsertedOffline = false;
            // When offline saving is ready, the record goes through OfflineTools and the SQL
            // insert below is skipped. If offline saving is not ready, the normal insert runs.
            if (OfflineStaticTools.EnableForSave)
            {
                _exteralWorkingMethods = true;
                if (OfflineTools.ReadyForWork)
                {
                    if (!OfflineTools.DataRecordInsert(Frm, "", true)) { _exteralWorkingMethods = false; return false; }
                    _InsertedOffline = true;
                }
                else
                {
                    _exteralWorkingMethods = false;
                }

            }
            if (!_InsertedOffline)
            {
                string F = "";
                string V = "";
                SecurityType setp = Frm.SecurityType;
                // Level-based forms always start the column list with the security field and its
                // level. The posted flag is written as 0 or 1 through Convert.ToByte.
                if (setp == SecurityType.ByLevel)
                {
                    F = Frm.SecurityField;
                    V = Frm.CurrentSecurity.ToString();
                    if (Frm.PostedField.Length > 0)
                    {
                        F = F + "," + Frm.PostedField;
                        V = V + "," + Convert.ToByte(Frm.IsPosted).ToString();
                    }
                }


                if (Frm.GuideField.ToLowerInvariant() == Tools.EnterDataXtraTrLocalized_Keep.Guide)
                {
                    if (F.Length > 0 && !F.EndsWith(",")) F = F +",";
                    if (V.Length > 0 && !V.EndsWith(",")) V = V + ",";
                    F = F + Frm.GuideField;
                    V = V + DBSpecification.QuoteChrString + Frm.CurrentGuide + DBSpecification.QuoteChrString;
                }
                for (int i = 0; i < Frm.KeysToSave.Items.Count; i++)
                {
                    // A key replaces V instead of being appended only when F holds nothing but
                    // that one field name, so an existing column is not listed twice.
                    if (F.ToLowerInvariant() == Frm.KeysToSave.Items[i].Value1.ToLowerInvariant())
                    {
                        V = DBSpecification.QuoteChrString + Frm.KeysToSave.Items[i].Value2 + DBSpecification.QuoteChrString;
                    }
                    else
                    {
                        if (F.Length > 0 && !F.EndsWith(",")) F = F + ",";
                        if (V.Length > 0 && !V.EndsWith(",")) V = V + ",";
                        F = F + Frm.KeysToSave.Items[i].Value1;
                        V = V + DBSpecification.QuoteChrString + Frm.KeysToSave.Items[i].Value2 + DBSpecification.QuoteChrString;
                    }

                }
                // Object values are typed. Numbers are written raw, dates go through
                // SpFun.GetDateValue, and text is quoted with quotes doubled. Table items add no
                // column, and the separator already added is reused by the next item because of
                // the EndsWith test.
                foreach (var item in Frm.ObjectsToSave)
                {
                    if (F.Length > 0 && !F.EndsWith(",")) F = F + ",";
                    if (V.Length > 0 && !V.EndsWith(",")) V = V + ",";
                    switch (item.ValueType)
                    {
                        case Classes.Database.QuarryTools.ValueType.Number:
                            F = F + item.Name;
                            V = V + item.Value.ToString();
                            break;
                        case Classes.Database.QuarryTools.ValueType.Date:
                            F = F + item.Name;
                            V = V + SpFun.GetDateValue(SpFun.CDate(item.Value));
                            break;
                        case Classes.Database.QuarryTools.ValueType.Table:
                            break;
                        default:
                            F = F + item.Name;
                            V = V + DBSpecification.QuoteChrString + item.Value.ToString().Replace(DBSpecification.QuoteChrString, DBSpecification.QuoteChrString + DBSpecification.QuoteChrString) + DBSpecification.QuoteChrString;
                            break;
                    }
                }
               

                for (int i = 0; i < Frm.ExtraToSave.Items.Count; i++)
                {
                    if (F.Length > 0 && !F.EndsWith(",")) F = F + ",";
                    if (V.Length > 0 && !V.EndsWith(",")) V = V + ",";
                    F = F + Frm.ExtraToSave.Items[i].Value1;
                    V = V + DBSpecification.QuoteNumString + Frm.ExtraToSave.Items[i].Value2 + DBSpecification.QuoteChrString;
                }
                #region SaveCombiningNumbers And OtherValues
                // The values of the form's own bound controls are appended last.
                BuildInsertStatement(ref F, ref V, Frm);
                #endregion
                #region Save USER INFORMATION
                // User and group columns are added only if no field already supplies them,
                // ignoring the ID name, and only for the table numbers listed below.
                if (!F.Replace(Tools.EnterDataXtraTrLocalized_Keep.ID , "").ToLowerInvariant().Contains(Tools.EnterDataXtraTrLocalized_Keep.AddUser) && !F.Replace( Tools.EnterDataXtraTrLocalized_Keep.ID, "").ToLowerInvariant().Contains(Tools.EnterDataXtraTrLocalized_Keep.AddGroup))
                {
                    switch (Frm.MyTable)
                    {
                        case 4:
                        case 6:
                        case 7:
                        case 8:
                        case 10:
                        case 11:
                        case 15:
                        case 16:
                        case 22:
                        case 49:
                        case 50:
                        case 81:
                        case 85:
                            if (F.Length > 0 && !F.EndsWith(",")) F = F + ",";
                            if (V.Length > 0 && !V.EndsWith(",")) V = V + ",";
                            F = F + Tools.EnterDataXtraTrLocalized_Keep.AddUserFields;
                            V = V + DBSpecification.QuoteChrString + Statics.CurrentUser + DBSpecification.AddCharDiv + Statics.CurrentGroup + DBSpecification.QuoteChrString; ;

                            break;
                        default:
                            break;
                    
                    }
                }
                #endregion

                // The INSERT is passed through DatabaseVoids.AddEventToData, and a negative result
                // aborts before any dependent data is saved.
                if (DatabaseVoids.AddEventToData("", Tools.EnterDataXtraTrLocalized_Keep.InsertInto + Frm.SaveInTable + Tools.EnterDataXtraTrLocalized_Keep.Invariant + F  + SpFun.WriteLine + V.Replace( DBSpecification.QuoteChrString , DBSpecification.QuoteNumString) + Tools.EnterDataXtraTrLocalized_Keep.Invariant2, 0, Frm.MyTable, Frm.MyType, Frm.Name) < 0) return (false);
                Frm.RecordShownTime = SpFun.NowValue();
                // The new record's ID is read back with a query over SaveInTable, and for a
                // non-built-in guide field the guide is then fetched by that ID. Dependent
                // controls need this guide as their link.
                Frm.CurrentID = (int)SpFun.GetNumber(Tools.EnterDataXtraTrLocalized_Keep.SelectDot + Frm.IDField + Tools.EnterDataXtraTrLocalized_Keep.From + Frm.SaveInTable, DataAccessingType.DataSet);
                if (Frm.GuideField.Length > 0)
                { 
                    if(Frm.GuideField.ToLowerInvariant() != Tools.EnterDataXtraTrLocalized_Keep.Guide)
                        Frm.CurrentGuide = SpFun.GetString(Tools.EnterDataXtraTrLocalized_Keep.SelectAs + Frm.GuideField + Tools.EnterDataXtraTrLocalized_Keep.From2 + Frm.SaveInTable + Tools.EnterDataXtraTrLocalized_Keep.Where + Frm.IDField + Tools.EnterDataXtraTrLocalized_Keep.Where2 + Frm.CurrentID, DataAccessingType.DataSet);
                    // If any dependent control fails to save, the method returns false even though
                    // the main row is already inserted.
                    if(!SaveExtraControls(Frm, Frm.CurrentGuide)) return false;
                }
                if (Frm.WithEvents) CheckForEvent(Frm.MyEvents[EventType.Insert],Frm.CurrentGuide , Frm);
            }
            // Unique numbers are reconciled after the insert, including when the record was saved
            // offline.
            CheckUniqueiNumbers(Frm);
            Frm.SetDataInserted();
            // Extra locations apply only to plain entry forms. Each allowed location gets the
            // record through OfflineTools, and the first failure stops the copying and returns
            // false.
            if(OfflineStaticTools.OfflineTools.WithExtraSaving && AllowExtraSavingForForm(Frm))
            {
                _exteralWorkingMethods = true;
                foreach (StringAndObjectCollection item in OfflineStaticTools.OfflineTools.ExtraSavingLocations)
                {
                    if (OfflineStaticTools.OfflineTools.AllowOfflineCommand(Frm, item))
                    {
                        if (!OfflineTools.DataRecordInsert(Frm, item.GetString("Drive") , false)) { _exteralWorkingMethods = false; return false; }
                    }
                }
                _exteralWorkingMethods = false;
            }
            // ForceNotRecalcNonSaved is raised only around clearing DataChanged, so clearing the
            // flag does not start a recalculation.
            Frm.ForceNotRecalcNonSaved = true;
            Frm.DataChanged = false;
            Frm.ForceNotRecalcNonSaved = false;

            return (true);
            
        }
        private static bool AllowExtraSavingForForm(DataForm _frm)
        {
            if (_frm is ReportBuilder)
                return false;
            else if (!(_frm is FormDataEntryXtra))
                return false;
            else
                return true;
        }
        private static void CheckUniqueiNumbers(DataForm Frm)
        {
            // Reconciliation needs a guide field to find the new row, and forms without one skip
            // it.
            if (! Frm.GuideField.NoText())
            {
                foreach (ThreeStringsValues item in UniqueNumbers)
                {
                    string _Where = "";
                    string _OderBy = "";
                    // The WHERE clause targets the new row by guide and adds the recorded match
                    // condition, for example guide = 'g' AND (No=12 And(...)).
                    if (!Frm.GuideField.NoText()) _Where = Frm.GuideField + " = " + DBSpecification.QuoteChrString + Frm.CurrentGuide + DBSpecification.QuoteChrString + " ";
                    if(!item.Value2.NoText())
                    {
                        if (_Where.Length > 0)
                            _Where += " AND (" + item.Value2 + ")";
                        else
                            _Where += item.Value2;
                    }
                    if (!_Where.NoText()) _Where = Tools.EnterDataXtraTrLocalized_Keep.Where + _Where;
                    _OderBy = item.Value3.Trim();

                    // The stored form condition is reused as the ordering part. A leading "by" is
                    // stripped before the Where constant is prefixed.
                    if (!_OderBy.NoText())
                    {
                        string _OderByTest = _OderBy.ToLowerInvariant().Trim();
                        if (_OderByTest.StartsWith("by "))
                        {
                            _OderBy = Tools.EnterDataXtraTrLocalized_Keep.Where + _OderBy.Substring(4);
                        }
                        else if (_OderByTest.StartsWith("by"))
                        { _OderBy = Tools.EnterDataXtraTrLocalized_Keep.Where + _OderBy.Substring(3); }
                        else
                        {
                            _OderBy = Tools.EnterDataXtraTrLocalized_Keep.Where + _OderBy;
                        }
                    }
                    if(Dalratra.Classes.DataFunctions.ExcuteThis("UPDATE " + Frm.SaveInTable + Tools.EnterDataXtraTrLocalized_Keep.UniqueUpdate1 + _Where + Tools.EnterDataXtraTrLocalized_Keep.UniqueUpdate2 + Frm.SaveInTable + Tools.EnterDataXtraTrLocalized_Keep.UniqueUpdate3 + Frm.SaveInTable + Tools.EnterDataXtraTrLocalized_Keep.UniqueUpdate4 + item.Value1 + Tools.EnterDataXtraTrLocalized_Keep.UniqueUpdate5 + item.Value1 + Tools.EnterDataXtraTrLocalized_Keep.UniqueUpdate6 + Frm.SaveInTable + Tools.EnterDataXtraTrLocalized_Keep.UniqueUpdate7 + _OderBy + Tools.EnterDataXtraTrLocalized_Keep.UniqueUpdate8 + Frm.GuideField + " = " + DBSpecification.QuoteChrString + Frm.CurrentGuide + Tools.EnterDataXtraTrLocalized_Keep.UniqueUpdate9 + Frm.SaveInTable + Tools.EnterDataXtraTrLocalized_Keep.UniqueUpdate10)  > 0)
                    {
                        // When the update changed rows, the number control bound to that field is
                        // reloaded from the saved row so the screen shows the stored value.
                        Control item1 = SpFun.FindControlBySaveInField(item.Value1, Frm);
                        if (item1 is Dalratra.Controls.EnterDataXtra.XtrDataNumber)
                        {
                            ((Dalratra.Controls.EnterDataXtra.XtrDataNumber)item1).Value = SpFun.GetNumber("SELECT " + item.Value1 + " FROM " + Frm.SaveInTable + " WHERE " +Frm.GuideField + " = "+ DBSpecification.QuoteChrString + Frm.CurrentGuide + DBSpecification.QuoteChrString, DataAccessingType.DataSet);
                        }
                    }

                }
            }
        }
        private static bool SaveExtraControl(Control Cr, string MainVlu)
        {
            string _Type = Cr.GetType().Name;
            switch (_Type)
            {
                // Dispatches on the runtime type name against fixed names. Unknown types are
                // ignored and count as saved.
                case Tools.EnterDataXtraTrLocalized_Keep.EnterSpDataButton:
                    BuildSpButtonDataSaveStatement((SpDataButton)Cr, MainVlu );
                    break;
                case Tools.EnterDataXtraTrLocalized_Keep.StyledCheckBoxes:
                    ((StyledCheckBoxes)Cr).SaveTableData(MainVlu);
                    break;
                case Tools.EnterDataXtraTrLocalized_Keep.DataListDetailsView:
                    ((DataListDetailsView)Cr).SaveData(MainVlu);
                    break;
                case Tools.EnterDataXtraTrLocalized_Keep.EnterDataGrid:
                    ((EnterDataGrid)Cr).SaveData(MainVlu);
                    break;
                case Tools.EnterDataXtraTrLocalized_Keep.SpDataTreeView:
                    ((SpDataTreeView)Cr).SaveData(MainVlu);
                    break;
                case Tools.EnterDataXtraTrLocalized_Keep.EnterDataGridXtraTr:
                    // Only auto-saving grids are saved, and their result is returned. Inside a
                    // related window the grid is linked to the window's guide instead of the
                    // form's.
                    if(((XtrEnterDataGrid)Cr).AutoSaveData)
                        if (Cr.Parent is XtrRelatedWindow )
                            return ((XtrEnterDataGrid)Cr).Save(((XtrRelatedWindow)Cr.Parent).CurrentGuide);
                        else 
                            return ((XtrEnterDataGrid)Cr).Save(MainVlu ,true);
                    break;
                case Tools.EnterDataXtraTrLocalized_Keep.XtrRelatedWindow :
                    if(((XtrRelatedWindow)Cr).AutoSave) SaveXtrRelatedWindowData((XtrRelatedWindow)Cr , MainVlu);
                    break;
                case Tools.EnterDataXtraTrLocalized_Keep.XtrCategorySelector:
                    SaveXtrCategorySelector((XtrCategorySelector)Cr, MainVlu);
                    break;
                default:
                    break;
            }
            return true;
        }
        private static void SaveXtrCategorySelector(XtrCategorySelector Cr , string MnGd)
        {
            string _Cat = Cr.Category;
            string _Tbl = Cr.SaveInTable;

            // Existing rows for the category are deleted first, then one row is inserted for each
            // checked item, so unchecked items do not survive a save.
            Dalratra.Classes.DataFunctions.ExcuteThis("DELETE FROM " + _Tbl + " WHERE " + MnGd + " = " + DBSpecification.QuoteChrString + _Cat + DBSpecification.QuoteChrString);
            foreach (ListViewItem item in Cr.Items)
            {
                if (item.Checked)
                    Dalratra.Classes.DataFunctions.ExcuteThis(Tools.EnterDataXtraTrLocalized_Keep.InsertInto + _Tbl + Tools.EnterDataXtraTrLocalized_Keep.Invariant3 + MnGd + DBSpecification.AddCharDiv + _Cat + DBSpecification.AddCharDiv + item.Name + Tools.EnterDataXtraTrLocalized_Keep.Invariant4);
            }
        }
        private static void SaveXtrRelatedWindowData(XtrRelatedWindow Cr, string MnGd)
        {
            string _Keys = Cr.DataMainGuideField;
            // The column list always starts with the main guide field and the master guide, so a
            // key with the same name is skipped to avoid listing it twice.
            string  _Vls = DBSpecification.QuoteChrString + MnGd + DBSpecification.QuoteChrString ;
            foreach (TowStringsValue item in Cr.KeysToSave.Items)
            {
                
                if (item.Value1.ToLowerInvariant() != Cr.DataMainGuideField.ToLowerInvariant() && item.Value1.Length > 0)
                {
                    if (_Keys.Length > 0 && !_Keys.EndsWith(",")) _Keys = _Keys + ",";
                    if (_Vls.Length > 0 && !_Vls.EndsWith(",")) _Vls = _Vls + ",";
                    _Keys = _Keys + item.Value1;
                    _Vls = _Vls + DBSpecification.QuoteChrString + item.Value2 + DBSpecification.QuoteChrString;
                }
            }
            foreach (StringAndDouble item in Cr.NumbersToSave.Items)
            {
                
                if ( item.Txt.Length > 0 )
                {
                    if (_Keys.Length > 0 && !_Keys.EndsWith(",")) _Keys = _Keys + ",";
                    if (_Vls.Length > 0 && !_Vls.EndsWith(",")) _Vls = _Vls + ",";
                    _Keys = _Keys + item.Txt;
                    // Numbers are appended unquoted. Keys with an empty name are skipped, and so
                    // are numbers with an empty name.
                    _Vls = _Vls + item.Value;
                }
            }
            // Child control values are appended through BuildInsertStatement, the same step used
            // for the main form.
            for (int i = 0; i < Cr.Controls.Count; i++) BuildInsertStatement(ref _Keys, ref _Vls, Cr.Controls[i]);

            Dalratra.Classes.DataFunctions.ExcuteThis(Tools.EnterDataXtraTrLocalized_Keep.InsertInto + Cr.SaveInTable + Tools.EnterDataXtraTrLocalized_Keep.Invariant + _Keys + SpFun.WriteLine + _Vls + Tools.EnterDataXtraTrLocalized_Keep.Invariant2);
            // The window is marked as saved only after the INSERT has been executed.
            Cr.SetDataSaved();
        }
        private static bool SaveExtraControls(DataForm Frm, string MainVlu)
        {
            bool _Result = true;
            // Every control is attempted even after one fails, and the result is false if any of
            // them failed.
            for (int i = 0; i < Frm.ExtraControlsForSave.Count; i++)
            {
                if (!SaveExtraControl(Frm.ExtraControlsForSave[i], MainVlu))
                    _Result = false;
            }
            return (_Result);
        }
        private static bool SaveExtraControls(XtrRelatedWindow Frm, string MainVlu)
        {
            bool _Result = true;
            for (int i = 0; i < Frm.ExtraControlsForSave.Count; i++)
            {
                if (!SaveExtraControl(Frm.ExtraControlsForSave[i], MainVlu))
                    _Result = false;
            }
            return (_Result);
        }

    }
}
