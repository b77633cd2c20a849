/*
 * Turns a grid row or a data-entry form into an offline change record and writes each record to
 * its own timestamped XML file. DataRecordSave and DataRecordInsert/Update/Delete call a
 * GetCardData overload. It builds a yDataSet: table 0, "_MainInformatin_", holds the user, group,
 * target table, guide field, record key and caption, and the later tables hold field values and
 * related rows. ExportData then runs CheckBeforeSave for card-specific side exports, writes the
 * header and each non-empty table as XML, and appends the form's supplementary SQL from
 * GetGeneralEvent. Form values come from the GetControlValue overloads, chosen by the control's
 * runtime class name, which recurse through container controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Xml;
using Dalratra.Controls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.EnterData;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;
namespace Dalratra.Classes.Database
{
    /// <summary>
    /// Holds a per-instance cache of helper forms, so one instance can reuse the account form
    /// across several saves.
    /// </summary>
    public class OffliceDataMethods
    {
        /// <summary>
        /// Filled once in the constructor from SpFun.CSqlExist and only read afterwards through
        /// ReadyForWork.
        /// </summary>
        bool _readyForWork;
        /// <summary>
        /// Default output folder taken from OfflineStaticTools.LocationForSave. ExportData falls
        /// back to it when no folder is given, and it always makes sure this folder exists.
        /// </summary>
        string SaveLocation;
        /// <summary>
        /// Set to true by the form-based DataRecordInsert, DataRecordUpdate and DataRecordDelete
        /// before they export. SavingData reports it.
        /// </summary>
        bool _working;
        /// <summary>
        /// Lazily created cache of forms used by GeneralForm, looked up by DataCardType so each
        /// card type builds its form at most once per instance.
        /// </summary>
        List<Dalratra.Forms.InheritsXtra.DataForm> ListForms;
        public bool ReadyForWork
        {
            get
            {
                return _readyForWork;
            }
        }
        /// <summary>
        /// Resets every field, then loads the save folder and the ready flag. SpFun.CSqlExist
        /// receives the current false value of _readyForWork as its argument.
        /// </summary>
        public OffliceDataMethods()
        {
            _readyForWork = false;
            SaveLocation = "";
            _working = false;
            ListForms = null;
            SaveLocation = OfflineStaticTools.LocationForSave;
            _readyForWork = SpFun.CSqlExist(_readyForWork);
        }
        /// <summary>
        /// Entry point for saving one row of an auto-save grid. The card type comes from
        /// DatabaseValues.GetSourceType on the grid's target table and goes to ExportData as an
        /// explicit type. That means CheckBeforeSave runs even though no form is passed, unless the
        /// type is None. A null result from GetCardData makes ExportData return false.
        /// </summary>
        public bool DataRecordSave(XtrAutoSaveGrid Cr, int Rw, OfflineEventType Cmd, string ForLoc, bool CheckExrtaSave)
        {
            return ExportData(GetCardData(Cr, Rw, Cmd), Cmd, null, ForLoc,
                Dalratra.Classes.DatabaseValues.GetSourceType(Cr.SaveinTable), CheckExrtaSave);
        }
        /// <summary>
        /// Builds a two-table set for row Rw: the header table, then one row named after
        /// Cr.SaveinTable. It returns null and nothing is exported when the target table is empty,
        /// when a uniqueness check finds another row with the same value, when a required cell is
        /// empty, or when any step throws. In the duplicate case the row is also marked in the
        /// grid.
        /// </summary>
        public yDataSet GetCardData(XtrAutoSaveGrid Cr, int Rw, OfflineEventType Cmd)
        {
            bool _extra;
            EvteRio.Windows.iGridLib.iGRow MyRow;
            string SaveExpression;
            XtrColInformations ThiColInfo;
            List<string> lsi;
            string MyKEY;
            try
            {
                MyRow = Cr.Rows[Rw];
                // A row without a key gets a new GUID. The key is written back into the grid row
                // so later saves of the same row reuse it instead of creating a second record.
                MyKEY = SpFun.NoText(MyRow.Key) ? Guid.NewGuid().ToString() : SpFun.CString(MyRow.Key);
                MyRow.Key = MyKEY;
                if (SpFun.NoText(MyKEY) || SpFun.NoText(Cr.SaveinTable))
                    return null;
                yDataSet GrpCon = new yDataSet();
                yDataTable Tbl1 = new yDataTable();
                // ExportData reads GuideFld, SaveInTable, OnGuide and cptn from row 0 of this
                // table, writes them into the file header, and then removes the table from the
                // set.
                Tbl1.TableName = "_MainInformatin_";
                Tbl1[0, "SourceUser"] = Statics.CurrentUser;
                Tbl1[0, "USerGroup"] = Statics.CurrentGroup;
                Tbl1[0, "SaveInTable"] = Cr.SaveinTable;
                Tbl1[0, "GuideFld"] = Cr.RecordGuideField;
                Tbl1[0, "OnGuide"] = MyKEY;
                Tbl1[0, "cptn"] = Cr.MyForm.Text;
                GrpCon.Tables.Add(Tbl1);
                yDataTable Tbl2 = new yDataTable();
                Tbl2.TableName = Cr.SaveinTable;
                // The generated key goes under the guide field first. A KeysToSave entry that
                // names the same field (compared by IsEqualString) replaces it in the loop below.
                Tbl2[0, Cr.RecordGuideField] = MyKEY;
                for (int i = 0; i < Cr.KeysToSave.Count; i++)
                {
                    // Each KeysToSave pair is field name (Value1) and value (Value2). Later pairs
                    // overwrite earlier ones that use the same field name.
                    if (SpFun.IsEqualString(Cr.RecordGuideField, Cr.KeysToSave[i].Value1))
                        Tbl2[0, Cr.RecordGuideField] = Cr.KeysToSave[i].Value2;
                    else
                        Tbl2[0, Cr.KeysToSave[i].Value1] = Cr.KeysToSave[i].Value2;
                }
                // Extra values are written as columns of the same row. A Date entry must really
                // hold a DateTime, because the cast otherwise throws and the catch below turns the
                // whole row into a null result.
                _extra = (Cr.ExtraValuesToSave.Count > 0);
                if (_extra)
                {
                    for (int i = 0; i < Cr.ExtraValuesToSave.Count; i++)
                    {
                        switch (Cr.ExtraValuesToSave[i].ValueType)
                        {
                            case ValueType.Date:
                                Tbl2[0, Cr.ExtraValuesToSave[i].Name] = SpFun.GetDateValue((DateTime)Cr.ExtraValuesToSave[i].Value);
                                break;
                            case ValueType.Number:
                                Tbl2[0, Cr.ExtraValuesToSave[i].Name] = SpFun.CNumber(Cr.ExtraValuesToSave[i].Value);
                                break;
                            default:
                                Tbl2[0, Cr.ExtraValuesToSave[i].Name] = SpFun.CString(Cr.ExtraValuesToSave[i].Value);
                                break;
                        }
                    }
                }
                // lsi records column keys already handled. When two columns share a key only the
                // first one is written, and later ones are skipped before their type is even
                // looked at.
                SaveExpression = "";
                lsi = new List<string>();
                for (int i = 0; i < Cr.Cols.Count; i++)
                {
                    // Columns without a key, or without an XtrColInformations tag, are never
                    // exported.
                    if (!SpFun.NoText(Cr.Cols[i].Key))
                    {
                        if (lsi.IndexOf(SpFun.CString(Cr.Cols[i].Key)) >= 0)
                            continue;
                        lsi.Add(SpFun.CString(Cr.Cols[i].Key));
                        if (Cr.Cols[i].Tag is XtrColInformations)
                        {
                            ThiColInfo = (XtrColInformations)Cr.Cols[i].Tag;
                            switch (ThiColInfo.ColType)
                            {
                                case XtrColType.CheckBox:
                                    // Check boxes are read from the cell's Value, not its
                                    // AuxValue, and stored as an integer through SpFun.CInt.
                                    Tbl2[0, Cr.Cols[i].Key.ToString()] = SpFun.CInt(Cr.Cells[Rw, i].Value);
                                    break;
                                case XtrColType.SearshData:
                                    // The duplicate test runs only when both the grid's
                                    // CheckForUniqueField and the column's BoolParametr1 are set,
                                    // and only for a non-empty AuxValue.
                                    if ((Cr.CheckForUniqueField && ThiColInfo.BoolParametr1))
                                    {
                                        if (!SpFun.NoText(Cr.Cells[Rw, i].AuxValue))
                                        {
                                            // Counts local rows with the same value under a
                                            // different rownumber, so the row being edited does
                                            // not match itself. Single quotes are doubled, so a
                                            // value a'b is searched as 'a''b'.
                                            SaveExpression = "select count(*) from " + Cr.SaveinTable +
                                                " where 0=0  and " + Cr.Cols[i].Key.ToString() + "='" +
                                                Cr.Cells[Rw, i].AuxValue.ToString().Replace("'", "''") +
                                                "' and rownumber<>'" + Cr.Rows[Rw].Key.ToString().Replace("'", "''") + "'";
                                            // Each extra value adds an equality filter, so
                                            // uniqueness is only enforced among rows that share
                                            // the same extra values.
                                            foreach (ObjectValue ss in Cr.ExtraValuesToSave)
                                                SaveExpression = SaveExpression + " and " + Cr.SaveinTable +
                                                    "." + ss.Name + "='" + SpFun.CString(ss.Value).Replace("'", "''") + "'";
                                            // On any match the row is flagged: its Tag gets a
                                            // translated message plus the column caption, the
                                            // first cell shows image 1, and the row level becomes
                                            // 2. The whole record is then dropped.
                                            if (SpFun.GetNumber(SaveExpression, DataAccessingType.LocalData) > 0)
                                            {
                                                Cr.Rows[Rw].Tag = Translator.Term("حفظ سجلات") + ": " + Cr.Cols[i].Text;
                                                Cr.Cells[Rw, 0].ImageIndex = 1;
                                                Cr.Rows[Rw].Level = 2;
                                                return null;
                                            }
                                        }
                                    }
                                    // A search column is written only when BoolParametr2 is set.
                                    // Without it the column is left out of the record entirely.
                                    if (ThiColInfo.BoolParametr2)
                                    {
                                        if (SpFun.NoText(Cr.Cells[Rw, i].AuxValue))
                                        {
                                            // An empty search cell falls back to the value of the
                                            // column's EmptyValueControl. That value is written
                                            // into the grid, the row is recalculated, and the
                                            // value is stored. The break leaves the switch, so the
                                            // remaining columns are still processed.
                                            if (ThiColInfo.EmptyValueControl != null)
                                            {
                                                // EmptyValueControl is cast to XtrSearchData here.
                                                // Any other control type throws and ends in the
                                                // catch block.
                                                XtrSearchData sss = (Dalratra.Controls.EnterDataXtra.XtrSearchData)ThiColInfo.EmptyValueControl;
                                                if (sss.Value.Length > 0)
                                                {
                                                    XtrGridTools.WriteValue(Cr, Rw, i, sss.Value);
                                                    XtrGridTools.RecalcRow(Rw, ThiColInfo, Cr);
                                                    Tbl2[0, Cr.Cols[i].Key.ToString()] = sss.Value;
                                                    break;
                                                }
                                            }
                                            // With no fallback value, a required column aborts the
                                            // whole record and an optional one is saved as null.
                                            if (ThiColInfo.IsNeeded)
                                                return null;
                                            else
                                                Tbl2[0, Cr.Cols[i].Key.ToString()] = null;
                                        }
                                        else
                                            Tbl2[0, Cr.Cols[i].Key.ToString()] = Cr.Cells[Rw, i].AuxValue.ToString();
                                    }
                                    break;
                                case XtrColType.Date:
                                case XtrColType.TimeAndDate:
                                case XtrColType.TimeOnly:
                                    // Date, date-time and time columns keep their value in
                                    // AuxValue as a DateTime and are converted with
                                    // GetDateSaveValue. The header extras above use GetDateValue
                                    // instead.
                                    if (SpFun.NoText(Cr.Cells[Rw, i].AuxValue))
                                    {
                                        if (ThiColInfo.IsNeeded)
                                            return null;
                                        else
                                            Tbl2[0, Cr.Cols[i].Key.ToString()] = null;
                                    }
                                    else
                                        Tbl2[0, Cr.Cols[i].Key.ToString()] = SpFun.GetDateSaveValue((DateTime)Cr.Cells[Rw, i].AuxValue);
                                    break;
                                // For NumberView columns the fallback control may fill an empty
                                // cell in the grid and recalculate the row, but no value for this
                                // column is added to the record.
                                case XtrColType.NumberView:
                                    if (SpFun.NoText(Cr.Cells[Rw, i].AuxValue))
                                    {
                                        if (ThiColInfo.EmptyValueControl != null)
                                        {
                                            XtrDataNumber sss = (Dalratra.Controls.EnterDataXtra.XtrDataNumber)ThiColInfo.EmptyValueControl;
                                            // A fallback number is used only when it is greater
                                            // than zero. A zero or negative default leaves the
                                            // cell empty.
                                            if (sss.Value > 0)
                                            {
                                                XtrGridTools.WriteValue(Cr, Rw, i, sss.Value);
                                                XtrGridTools.RecalcRow(Rw, ThiColInfo, Cr);
                                                break;
                                            }
                                        }
                                    }
                                    break;
                                case XtrColType.Number:
                                case XtrColType.ItemUnit:
                                    // Number and item-unit columns test emptiness with NoNumber.
                                    // Unlike the NumberView case, the fallback value is both
                                    // written to the grid and stored in the record.
                                    if (SpFun.NoNumber(Cr.Cells[Rw, i].AuxValue))
                                    {
                                        if (ThiColInfo.EmptyValueControl != null)
                                        {
                                            XtrDataNumber sss = (Dalratra.Controls.EnterDataXtra.XtrDataNumber)ThiColInfo.EmptyValueControl;
                                            if (sss.Value > 0)
                                            {
                                                XtrGridTools.WriteValue(Cr, Rw, i, sss.Value);
                                                XtrGridTools.RecalcRow(Rw, ThiColInfo, Cr);
                                                Tbl2[0, Cr.Cols[i].Key.ToString()] = sss.Value;
                                                break;
                                            }
                                        }
                                        // When an empty numeric column is required and
                                        // StringParametr3 names another column, the record is
                                        // dropped only if that column is also empty. When
                                        // StringParametr3 is empty, nothing is written for this
                                        // column and saving continues.
                                        if (ThiColInfo.IsNeeded)
                                        {
                                            if (!SpFun.NoText(ThiColInfo.StringParametr3))
                                            {
                                                // StringParametr3 is used as a column key to index
                                                // the grid's cells in the same row.
                                                if (SpFun.NoNumber(Cr.Cells[Rw, ThiColInfo.StringParametr3].AuxValue))
                                                    return null;
                                            }
                                        }
                                        else
                                            Tbl2[0, Cr.Cols[i].Key.ToString()] = 0;
                                    }
                                    else
                                        Tbl2[0, Cr.Cols[i].Key.ToString()] = Cr.Cells[Rw, i].AuxValue.ToString();
                                    break;
                                case XtrColType.Text:
                                case XtrColType.Script:
                                    // Text and script columns run the same duplicate test as
                                    // search columns, but compare the cell's Value instead of its
                                    // AuxValue and need only the column's BoolParametr1.
                                    if (ThiColInfo.BoolParametr1)
                                    {
                                        if (!SpFun.NoText(Cr.Cells[Rw, i].Value))
                                        {
                                            SaveExpression = "select count(*) from " + Cr.SaveinTable +
                                                " where 0=0  and " + Cr.Cols[i].Key.ToString()
                                                + "='" + Cr.Cells[Rw, i].Value.ToString().Replace("'", "''") +
                                                "' and rownumber<>'" + Cr.Rows[Rw].Key.ToString().Replace("'", "''") + "'";
                                            foreach (ObjectValue ss in Cr.ExtraValuesToSave)
                                                SaveExpression = SaveExpression + " and " + Cr.SaveinTable +
                                                    "." + ss.Name + "='" + SpFun.CString(ss.Value).Replace("'", "''") + "'";
                                            if (SpFun.GetNumber(SaveExpression, DataAccessingType.LocalData) > 0)
                                            {
                                                Cr.Rows[Rw].Tag = Translator.Term("حفظ سجلات") + ": " + Cr.Cols[i].Text;
                                                Cr.Cells[Rw, 0].ImageIndex = 1;
                                                Cr.Rows[Rw].Level = 2;
                                                return null;
                                            }
                                        }
                                    }
                                    // After the uniqueness test, an empty text cell aborts a
                                    // required record and is saved as null for an optional one.
                                    if (SpFun.NoText(Cr.Cells[Rw, i].Value))
                                    {
                                        if (ThiColInfo.IsNeeded)
                                            return null;
                                        else
                                            Tbl2[0, Cr.Cols[i].Key.ToString()] = null;
                                    }
                                    else
                                        Tbl2[0, Cr.Cols[i].Key.ToString()] = Cr.Cells[Rw, i].Value.ToString();
                                    break;
                                // Combo columns store their AuxValue as a string. An empty value
                                // writes nothing, so the column is simply absent from the record.
                                case XtrColType.Como:
                                    if (!SpFun.NoText(Cr.Cells[Rw, i].AuxValue))
                                        Tbl2[0, Cr.Cols[i].Key.ToString()] = SpFun.CString(Cr.Cells[Rw, i].AuxValue);
                                    break;
                                case XtrColType.Image:
                                    // The image is serialised to a string by ConvertImageToString
                                    // with the flag set to true. An empty cell stores null.
                                    if (!SpFun.NoText(Cr.Cells[Rw, i].AuxValue))
                                        Tbl2[0, Cr.Cols[i].Key.ToString()] = SpFun.ConvertImageToString((Image)Cr.Cells[Rw, i].AuxValue, true);
                                    else
                                        Tbl2[0, Cr.Cols[i].Key.ToString()] = null;
                                    break;
                            }
                        }
                    }
                }
                // The data table goes in second, after the header. ExportData rejects any set with
                // fewer than two tables.
                GrpCon.Tables.Add(Tbl2);
                return GrpCon;
            }
            catch (Exception ex)
            {
                // The message is tagged with the grid's name before ShowError. The null return
                // makes DataRecordSave report false.
                string sError = "Save Data Error";
                sError += "@" + Cr.Name + "_";
                DatabaseVoids.ShowError(ex, sError);
                return null;
            }
            
        }
        public bool SavingData
        {
            get
            {
                return _working;
            }
        }
        /// <summary>
        /// When CheckExrtaSave is false, the data is gathered as RecordUpdate, and GetCardData
        /// keeps Frm.CurrentGuide because it makes a new GUID only when the event's byte value is
        /// 0. The file is still labelled RecordInsert.
        /// </summary>
        public bool DataRecordInsert(Dalratra.Forms.InheritsXtra.DataForm Frm, string ForLoc, bool CheckExrtaSave)
        {
            _working = true;
            return ExportData(GetCardData(Frm, CheckExrtaSave ? OfflineEventType.RecordInsert : OfflineEventType.RecordUpdate), OfflineEventType.RecordInsert, Frm, ForLoc, CheckExrtaSave);
        }
        public bool DataRecordUpdate(Dalratra.Forms.InheritsXtra.DataForm Frm, string ForLoc, bool CheckExrtaSave)
        {
            _working = true;
            // Collects the form's current record under its existing guide and exports it as an
            // update. CheckBeforeSave runs with the form's own card type.
            return ExportData(GetCardData(Frm, OfflineEventType.RecordUpdate), OfflineEventType.RecordUpdate, Frm, ForLoc, CheckExrtaSave);
        }
        public bool DataRecordDelete(Dalratra.Forms.InheritsXtra.DataForm Frm, string ForLoc, bool CheckExrtaSave)
        {
            _working = true;
            // For deletes the full card is still collected and written, but CheckBeforeSave
            // returns at once without side exports.
            return ExportData(GetCardData(Frm, OfflineEventType.RecordDelete), OfflineEventType.RecordDelete, Frm, ForLoc, CheckExrtaSave);
        }
        bool CheckBeforeSave(yDataSet Ds, OfflineEventType Cmd, Dalratra.Forms.InheritsXtra.DataForm Frm, string ForLoc, bool CheckExrtaSave)
        {
            // Passing None makes the main overload use the form's DataCardType.
            return (CheckBeforeSave(Ds, Cmd, Frm, ForLoc, ICardType.None, CheckExrtaSave));
        }
        /// <summary>
        /// Runs extra exports that must exist before the main record's file. It returns false only
        /// when the linked account export fails for a customer card. Deletes and card types without
        /// a case here pass straight through.
        /// </summary>
        bool CheckBeforeSave(yDataSet Ds, OfflineEventType Cmd, Dalratra.Forms.InheritsXtra.DataForm Frm, string ForLoc, ICardType Tp, bool CheckExrtaSave)
        {
            string MyAccID = "";
            if (Cmd == OfflineEventType.RecordDelete)
                return true;
            if (Tp == ICardType.None)
                Tp = Frm.DataCardType;
            switch (Tp)
            {
                case ICardType.AgentsCards:
                    // The account ID comes from the CST_CUSTMORS table already in the set when
                    // CheckExrtaSave is true. Otherwise it is read from the local customers table,
                    // using the header's OnGuide or, if that is empty, the form's current guide.
                    if (CheckExrtaSave)
                        MyAccID = SpFun.CString(Ds["CST_CUSTMORS"][0, "CST_ONACCOUNTID"]);
                    else
                        MyAccID = SpFun.GetString("select CST_ONACCOUNTID from cst_custmors where cst_custonguid='" +
                            SpFun.CString(SpFun.IsEmpty(SpFun.CString(Ds.Tables[0][0, "OnGuide"]), Frm != null ? Frm.CurrentGuide : "")).Replace("'", "''")
                            + "'", DataAccessingType.LocalData);
                    // Exports the linked account as an update through a cached AccountsCards form
                    // positioned on MyAccID. The nested ExportData call reaches the AllAccounts
                    // case, which does no further work, so the recursion stops there.
                    if (!DataRecordUpdate(GeneralFormData(ICardType.AllAccounts, MyAccID), ForLoc, true))
                        return false;
                    // Table names are compared in upper case so any casing of CST_CUSTMORS
                    // matches. Only the first matching table receives the account ID.
                    foreach (yDataTable tbb in Ds.Tables)
                    {
                        if (tbb.Name.ToUpperInvariant() == "CST_CUSTMORS")
                        {
                            tbb[0, "CST_ONACCOUNTID"] = MyAccID;
                            break;
                        }
                    }
                    // File names carry the time down to the millisecond. The pause keeps the
                    // account file's timestamp earlier than the customer file written next.
                    System.Threading.Thread.Sleep(100);
                    break;
                case ICardType.AllAccounts:
                    break;
                case ICardType.Users:
                    // User cards use the header's OnGuide, or else the form's current guide, as
                    // the user key for the WindowsAccess lookup and the password read.
                    MyAccID = SpFun.IsEmpty(SpFun.CString(Ds.Tables[0][0, "OnGuide"]), Frm.CurrentGuide);
                    // Exports this user's WindowsAccess rows as their own record, with "UserGuide"
                    // as guide field and the user key as record key.
                    yDataSet LocalDs = GetLocalData("select * from WindowsAccess where WindowsAccess.Guide='" + SpFun.CString(MyAccID).Replace("'", "''") + "'",
                        "WindowsAccess", "WindowsAccess", "UserGuide", MyAccID, "Windows Access");
                    // The Custom type has no case in CheckBeforeSave, so this nested export writes
                    // its file directly. Because Frm is passed, that file also carries the form's
                    // supplementary statements from GetGeneralEvent.
                    ExportData(LocalDs, OfflineEventType.RecordUpdate, Frm, ForLoc, ICardType.Custom, true);
                    // The pause keeps the user file's timestamp later than the access file's.
                    System.Threading.Thread.Sleep(100);
                    // Reads the stored password from the local Users row. When no row is found,
                    // the dataset keeps whatever password it already had.
                    TBReader TbRdr = SpFun.GetTBReader("Select * from Users where UserGuide='" + SpFun.CString(MyAccID).Replace("'", "''")+"'",DataAccessingType.LocalData);
                    if (TbRdr.Read())
                    {
                        // Fields copied from the local Users row into the "@@@LocalData.Users"
                        // table. The list holds one field.
                        foreach (string FldName in new string[] {
                                "UserPsw"
                            })
                        {
                            Ds["@@@LocalData.Users"][0, FldName] = TbRdr[FldName];
                        }
                    }
                    break;
            }
            return true;
        }
        /// <summary>
        /// Wraps a single query and result-table name in a list for the main overload.
        /// </summary>
        yDataSet GetLocalData(string Qry, string TbName, string Src, string FldID,string FGd,string cptn)
        {
            List<TowStringsValue> ls = new List<TowStringsValue>();
            ls.Add(new TowStringsValue(Qry, TbName));
            return GetLocalData(ls, Src, FldID, FGd, cptn);
        }
        /// <summary>
        /// Builds a header table like GetCardData's and adds one table per query. Each query runs
        /// against local data and the table is renamed to the paired name. Pairs with an empty
        /// query or name are skipped, so an all-empty list yields just the header and ExportData
        /// returns false for it.
        /// </summary>
        yDataSet GetLocalData(List<TowStringsValue> Qrs, string Src, string FldID, string FGd, string cptn)
        {
            yDataSet Ds = new yDataSet();
            yDataTable Tbl1 = new yDataTable();
            Tbl1.TableName = "_MainInformatin_";
            Tbl1[0, "SourceUser"] = Statics.CurrentUser;
            Tbl1[0, "USerGroup"] = Statics.CurrentGroup;
            Tbl1[0, "SaveInTable"] = Src;
            Tbl1[0, "GuideFld"] = FldID;
            Tbl1[0, "OnGuide"] = FGd;
            Tbl1[0, "cptn"] = cptn;
            Ds.Tables.Add(Tbl1);
            foreach (TowStringsValue stf in Qrs)
            {
                if (!SpFun.NoText(stf.Value1) && !SpFun.NoText(stf.Value2))
                {
                    yDataTable tbl1 = new yDataTable(SpFun.GetTable(stf.Value1, DataAccessingType.LocalData));
                    tbl1.Name = stf.Value2;
                    // Drops the first column named rownumber, compared by IsEqualString, so that
                    // column is not exported.
                    for (int i = 0; i < tbl1.Cols.Count; i++)
                    {
                        if (SpFun.IsEqualString(tbl1.Cols[i].Name, "rownumber"))
                        {
                            tbl1.Cols.RemoveAt(i);
                            break;
                        }
                    }
                    Ds.Tables.Add(tbl1);
                }
            }
            return Ds;
        }
        /// <summary>
        /// Returns the cached form for the card type after GotoRecord has moved it to record _id.
        /// When no form exists for the type, null is returned and no navigation is done.
        /// </summary>
        Dalratra.Forms.InheritsXtra.DataForm GeneralFormData(ICardType _tp, string _id)
        {
            Dalratra.Forms.InheritsXtra.DataForm Frm = GeneralForm(_tp);
            if(Frm!=null)
                Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.GotoRecord(_id, Frm,false);
            return Frm;
        }
        /// <summary>
        /// Returns the first cached form whose DataCardType matches. Otherwise it creates one, and
        /// only AllAccounts has a form class here. A new form gets PrepareControls and then Prepare
        /// before it is cached and used.
        /// </summary>
        Dalratra.Forms.InheritsXtra.DataForm GeneralForm(ICardType _tp)
        {
            if (ListForms == null)
                ListForms = new List<Dalratra.Forms.InheritsXtra.DataForm>();
            foreach (Dalratra.Forms.InheritsXtra.DataForm frm in ListForms)
            {
                if (frm.DataCardType == _tp)
                    return frm;
            }
            Dalratra.Forms.InheritsXtra.DataForm frmNew = null;
            switch (_tp)
            {
                case ICardType.AllAccounts:
                    frmNew = new Dalratra.Forms.DataEntry.AccountsCards();
                    break;
            }
            if (frmNew!=null)
            {
                frmNew.PrepareControls(frmNew);
                frmNew.Prepare();
            }
            ListForms.Add(frmNew);
            return frmNew;
        }
        /// <summary>
        /// Export without an explicit card type. CheckBeforeSave then runs only when a form is
        /// given, using the form's own type.
        /// </summary>
        public bool ExportData(yDataSet Ds, OfflineEventType Cmd, Dalratra.Forms.InheritsXtra.DataForm Frm,string ForLoc,bool CheckExrtaSave)
        {
            return ExportData(Ds, Cmd, Frm, ForLoc, ICardType.None, CheckExrtaSave);
        }
        /// <summary>
        /// Writes one record set as an XML file and returns true once the file is closed. It
        /// returns false if the set is null, if CheckBeforeSave refuses it, or if the set lacks a
        /// header plus at least one data table. Table 0 is removed from the caller's set while
        /// writing.
        /// </summary>
        public bool ExportData(yDataSet Ds, OfflineEventType Cmd, Dalratra.Forms.InheritsXtra.DataForm Frm, string ForLoc, ICardType Tp, bool CheckExrtaSave)
        {
            // A null set is what GetCardData returns on an abort or error, so the failure passes
            // up to the DataRecord callers as false.
            if (Ds == null)
                return false;
            if (Frm != null)
            {
                if (!CheckBeforeSave(Ds, Cmd, Frm, ForLoc, Tp, CheckExrtaSave))
                    return false;
            }
            else if (Tp != ICardType.None)
            {
                if (!CheckBeforeSave(Ds, Cmd, Frm, ForLoc, Tp, CheckExrtaSave))
                    return false;
            }
            // Checked after CheckBeforeSave because that step can add to or change the set's
            // tables.
            if (Ds == null || Ds.Tables.Count < 2)
                return false;
            // One timestamp is used for both the file name and the Date element, so the two always
            // agree.
            DateTime dtime = System.DateTime.Now;
            // Chooses between the caller's folder ForLoc and the default SaveLocation, then makes
            // sure the chosen folder exists and ends with a backslash.
            string thepath = SpFun.IsEmpty(ForLoc,SaveLocation);
            StaticClasses.FolderTools.CheckAndBuildDir(thepath);
            if (!thepath.EndsWith("\\"))
                thepath += "\\";
            // The name is Offline_ followed by year, month, day, hour, minute, second and
            // millisecond joined by underscores, with no zero padding, so month 3 appears as "3".
            // Two saves to the same table within one millisecond resolve to the same path.
            thepath += "Offline_" + dtime.Year.ToString() + "_"
                + dtime.Month.ToString() + "_"
                + dtime.Day.ToString() + "_"
                + dtime.Hour.ToString() + "_"
                + dtime.Minute.ToString() + "_"
                + dtime.Second.ToString() + "_"
                + dtime.Millisecond.ToString() + "_";
            // The table part of the name is the form's SaveInTable when there is one. Otherwise it
            // comes from the card type, which is how grid saves, passed without a form, get named.
            if (Frm != null&&!SpFun.NoText(Frm.SaveInTable))
                thepath += Frm.SaveInTable;
            else
                thepath += Dalratra.Classes.DatabaseValues.GetCardSourceTable(Tp);
            thepath += ".xml";
            StaticClasses.FolderTools.CheckAndBuildDir(SaveLocation);
            // XmlWriter.Create with a path creates the file, replacing any file already at that
            // path.
            XmlWriter writer = XmlWriter.Create(thepath);
            // Layout: root GroupForSave containing _fixationinformation_ (header), _tablevalues_
            // (one element per non-empty table), and an optional _SupplementaryStatments_.
            writer.WriteStartElement("GroupForSave");
            writer.WriteStartElement("_fixationinformation_");
            writer.WriteElementString("DatabaseName",Dalratra.DatabaseProperties.DatabaseName);
            // The event is written twice: as its byte value and as its enum name.
            writer.WriteElementString("Event", ((byte)Cmd).ToString());
            writer.WriteElementString("EventType",Cmd.ToString());
            writer.WriteElementString("XtraVersin",Dalratra.Classes.ProgramProperties.ProgramVersion.ToString());
            // Date is built from dtime without padding. OADat below reads the clock again, so it
            // can be slightly later than dtime.
            writer.WriteElementString("Date", dtime.Year.ToString() + "/" + dtime.Month.ToString()
                    + "/" + dtime.Day.ToString() + " " + dtime.Hour.ToString() + ":" + dtime.Minute.ToString()
                    + ":" + dtime.Second.ToString() + "." + dtime.Millisecond.ToString());
            writer.WriteElementString("OADat", System.DateTime.Now.ToOADate().ToString());
            writer.WriteElementString("UserCollID",Statics.CurrentUser);
            writer.WriteElementString("Group", Statics.CurrentGroup);
            // MainData carries the guide field name and MainGuide carries the target table name,
            // both read from row 0 of the header table.
            writer.WriteElementString("MainData", SpFun.CString(Ds["_MainInformatin_"][0, "GuideFld"]));
            writer.WriteElementString("MainGuide", SpFun.CString(Ds["_MainInformatin_"][0, "SaveInTable"]));
            writer.WriteElementString("OnGuide", SpFun.CString(Ds["_MainInformatin_"][0, "OnGuide"]));
            writer.WriteElementString("Caption", SpFun.CString(Ds["_MainInformatin_"][0, "cptn"]));
            // Removing the header here means only data tables are written below. The caller's set
            // no longer contains the header afterwards.
            Ds.Tables.RemoveAt(0);
            writer.WriteEndElement();
            writer.WriteStartElement("_tablevalues_");
            foreach (yDataTable Tb in Ds.Tables)
            {
                // Tables with no rows produce no element at all.
                if (Tb.RowsCount > 0)
                {
                    writer.WriteStartElement(Tb.Name);
                    // Table properties, such as RelatedMainField set by the related-table
                    // builders, are written as a nested _fixationinformation_ element before the
                    // rows.
                    if (Tb.Properties != null)
                    {
                        if (Tb.Properties.Items.Count > 0)
                        {
                            writer.WriteStartElement("_fixationinformation_");
                            foreach (PropertyValue pv in Tb.Properties.Items)
                                writer.WriteElementString(pv.Name, SpFun.CString(pv.Value));
                            writer.WriteEndElement();
                        }
                    }
                    for (int Rw = 0; Rw < Tb.RowsCount; Rw++)
                    {
                        // Rows become row_0, row_1 and so on, with one child element per column
                        // named after the column.
                        writer.WriteStartElement("row_" + Rw.ToString());
                        foreach (yDataColumn Cl in Tb.Cols)
                        {
                            // Cell values are converted by type. DateTime goes through
                            // GetDateValue, Image through ConvertImageToString (flag false only
                            // for a table named Graphics), byte arrays through BytesToBaseString,
                            // and everything else through CString.
                            if (Tb[Rw, Cl.Name] is DateTime)
                                writer.WriteElementString(Cl.Name, SpFun.GetDateValue(
                                                    (DateTime)Tb[Rw, Cl.Name]).ToString());
                            else if (Tb[Rw, Cl.Name] is Image)
                                writer.WriteElementString(Cl.Name,
                                                  SpFun.ConvertImageToString(SpFun.CImage(Tb[Rw, Cl.Name])
                                                            ,Tb.TableName!="Graphics"));
                            else if (Tb[Rw, Cl.Name] is byte[])
                                writer.WriteElementString(Cl.Name,
                                                  SpFun.BytesToBaseString((byte[])Tb[Rw, Cl.Name]));
                            else
                                writer.WriteElementString(Cl.Name, SpFun.CString(Tb[Rw, Cl.Name]));
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
            }
            writer.WriteEndElement();
            // Supplementary statements need a form to pick them, so grid-row saves never carry
            // them.
            if (Frm != null)
            {
                List<string> SupCmds = GetGeneralEvent(Frm, Cmd);
                if (SupCmds.Count > 0)
                {
                    writer.WriteStartElement("_SupplementaryStatments_");
                    for (int i = 0; i < SupCmds.Count; i++)
                        writer.WriteElementString("row_" + i.ToString(), SupCmds[i]);
                    writer.WriteEndElement();
                }
            }
            writer.WriteEndElement();
            writer.Close();
            // The flag is raised only after the file is complete, and only when both AutoStart and
            // EnableForSave are on.
            if (OfflineStaticTools.AutoStart&&OfflineStaticTools.EnableForSave)
                OfflineStaticTools.AppIsRunning = true;
            return true;
        }
        /// <summary>
        /// Lists SQL statements to store alongside a record, with %CurrentGuide% left as a
        /// placeholder. Deletes add no fixed statements. Inserts and updates of bill-type forms
        /// rebuild the item rows, and bond-type forms clear the account details and payments. The
        /// form's own statement for the matching event is appended last when it is not empty.
        /// </summary>
        public List<string> GetGeneralEvent(Dalratra.Forms.InheritsXtra.DataForm eFrm, OfflineEventType EvntTp)
        {
            List<string> ls = new List<string>();
            switch(EvntTp)
            {
                case OfflineEventType.RecordDelete:
                    break;
                case OfflineEventType.RecordInsert:
                case OfflineEventType.RecordUpdate:
                    if (eFrm is FrmBill || eFrm is POS || eFrm is StockTransfare)
                    {
                        // For bills, POS and stock transfers the old item and item-detail rows are
                        // deleted, then iman_items is refilled from IMAN_ITEMBAR for the same
                        // guide. Two of the selected column names are passed through
                        // Translator.Term.
                        ls.Add("delete iman_items where ITM_ONBILLGUIDE='%CurrentGuide%'");
                        ls.Add("delete iman_itemsdetails where itd_forbill='%CurrentGuide%'");
                        ls.Add("insert into iman_items (ITM_ITEMQUANT,ITM_ITEMPRICE,ITM_ITEMCULOR,ITM_ITEMWATE,ITM_ITEMTRANCES,ITM_FORBILL,ITM_ONBILLGUIDE"
                        + ")select ITM_ITEMQUANT,ITM_ITEMPRICE,ITM_ITEMCULOR,ITM_ITEMWATE,ITM_ITEMTRANCES,"
                        + Translator.Term("ITM_FORBILL") + ","
                        + Translator.Term("ICB_ITEMGUIDEID")
                        + " from IMAN_ITEMBAR where IMAN_ITEMBAR.ICB_ONBILLGUIDE='%CurrentGuide%'");
                    }
                    else if (eFrm is Dalratra.Forms.DataEntry.Warehouses.FrmBond || eFrm is Dalratra.Forms.DataEntry.EntryBond
                        || eFrm is Dalratra.Forms.DataEntry.FrmContract
                        || eFrm is Dalratra.Forms.DataEntry.Warehouses.FrmNotePapre
                        || eFrm is Dalratra.Forms.DataEntry.Accounting.FrmTwoCurrenciesBond
                        || eFrm is Dalratra.Forms.DataEntry.Accounting.FrmTwoCurrenciesSingleBond
                        || eFrm is Dalratra.Forms.DataEntry.Accounting.ScheduleReceivables
                        || eFrm is Dalratra.Forms.DataEntry.SingleBond
                        || eFrm is Dalratra.Forms.DataEntry.Warehouses.SingleNotePaper)
                    {
                        // For bond, contract, note-paper and receivable forms, the account detail
                        // and payment rows for the record are deleted.
                        ls.Add("delete cst_accountsdetails where cst_custonguid='%CurrentGuide%'");
                        ls.Add("delete IMAN_PAYMENTS where cst_custonguid='%CurrentGuide%'");
                    }
                    break;
            }
            // Maps the offline event to the form's event slot: delete to BeforeDelete, insert to
            // AfterInsert, update to AfterUpdate. Any other event stays None.
            EventType Tp = EventType.None;
            switch (EvntTp)
            {
                case OfflineEventType.RecordDelete:
                    Tp = EventType.BeforeDelete;
                    break;
                case OfflineEventType.RecordInsert:
                    Tp = EventType.AfterInsert;
                    break;
                case OfflineEventType.RecordUpdate:
                    Tp = EventType.AfterUpdate;
                    break;
            }
            DataFormEvent de;
            de = eFrm.MyEvents[Tp];

            if (!SpFun.NoText(de.Statement))
                ls.Add(Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.Replace(de.Statement, "%CurrentGuide%", "cst_custonguid"));
            return ls;
        }
        /// <summary>
        /// Builds the record set for a form: the header table, then tables from ObjectsToSave, from
        /// controls and from payment relations, and the main one-row table last. It returns null
        /// when there is no key or target table, and after showing an error on any exception.
        /// </summary>
        public yDataSet GetCardData(Dalratra.Forms.InheritsXtra.DataForm Frm, OfflineEventType Cmd)
        {
            System.Windows.Forms.Control cr = null;
            try
            {
                // A new GUID is made only when the event's byte value is 0. Any other event keeps
                // the form's CurrentGuide, which may be empty and then makes the method return
                // null.
                string MyKey = ((byte)Cmd) == 0 ? Guid.NewGuid().ToString() : Frm.CurrentGuide;
                if (SpFun.NoText(MyKey) || SpFun.NoText(Frm.SaveInTable))
                    return null;
                yDataSet GrpCon = new yDataSet();
                yDataTable Tbl1 = new yDataTable();
                Tbl1.TableName = "_MainInformatin_";
                Tbl1[0, "SourceUser"] = Statics.CurrentUser;
                Tbl1[0, "USerGroup"] = Statics.CurrentGroup;
                Tbl1[0, "SaveInTable"] = Frm.SaveInTable;
                Tbl1[0, "GuideFld"] = Frm.GuideField;
                Tbl1[0, "OnGuide"] = MyKey;
                Tbl1[0, "cptn"] = Frm.Text;
                GrpCon.Tables.Add(Tbl1);
                yDataTable Tbl = new yDataTable();
                Tbl.TableName = Frm.SaveInTable;
                // For level-based security the posted state is stored as a byte, 1 or 0, but only
                // when the form names a PostedField.
                switch (Frm.SecurityType)
                {
                    case SecurityType.ByLevel:
                        if (Frm.PostedField.Length > 0)
                            Tbl[0, Frm.PostedField] = Convert.ToByte(Frm.IsPosted);
                        break;
                }
                // Only for these two guide fields is the key written into the row and copied back
                // into Frm.CurrentGuide. With any other guide field the key appears only in the
                // header.
                switch (Frm.GuideField.ToLowerInvariant())
                {
                    case "cst_custonguid":
                    case "doc_documentid":
                        Frm.CurrentGuide = MyKey;
                        Tbl[0, Frm.GuideField] = Frm.CurrentGuide;
                        break;
                }
                // KeysToSave pairs overwrite any column of the same name, including the guide
                // field set just above.
                for (int i = 0; i < Frm.KeysToSave.Items.Count; i++)
                {
                    if (SpFun.IsEqualString(Frm.GuideField, Frm.KeysToSave.Items[i].Value1))
                        Tbl[0, Frm.GuideField] = Frm.KeysToSave.Items[i].Value2;
                    else
                        Tbl[0, Frm.KeysToSave.Items[i].Value1] = Frm.KeysToSave.Items[i].Value2;
                }
                // POS records take cst_custonguid from the bill's IMN_ACCOUNTID in the local
                // IMAN_BILLS table. Because this runs after the keys, it replaces any value
                // already in that column.
                if (Frm is POS)
                {
                    Tbl[0, "cst_custonguid"] = SpFun.GetString("select IMN_ACCOUNTID from IMAN_BILLS where cst_custonguid='"
                        + SpFun.CString(Frm.CurrentGuide).Replace("'", "''") + "'",
                        DataAccessingType.LocalData);
                }
                // Table-typed objects become separate tables added before the main one. All other
                // objects fill columns of row 0, and dates go through CDate and then GetDateValue.
                foreach (ObjectValue ss in Frm.ObjectsToSave)
                {
                    switch (ss.ValueType)
                    {
                        case ValueType.Number:
                            Tbl[0, ss.Name] = ss.Value;
                            break;
                        case ValueType.Date:
                            Tbl[0, ss.Name] = SpFun.GetDateValue(SpFun.CDate(ss.Value));
                            break;
                        case ValueType.Table:
                            yDataTable Tb = (yDataTable)ss.Value;
                            GrpCon.Tables.Add(Tb);
                            break;
                        default:
                            Tbl[0, ss.Name] = ss.Value;
                            break;
                    }
                }
                // ExtraToSave pairs are written raw and can overwrite values set above.
                for (int i = 0; i < Frm.ExtraToSave.Items.Count; i++)
                    Tbl[0, Frm.ExtraToSave.Items[i].Value1] = Frm.ExtraToSave.Items[i].Value2;
                // Adds user-specific columns when the form is a Users card, and does nothing for
                // other cards.
                SetExtraValueForWindows(MyKey, Frm, Tbl);
                // Each top-level control is read through the dispatcher with no parent control.
                // Its row-0 values are merged into the main row, so a later control overwrites an
                // earlier one writing the same field. Its related tables are appended to the set.
                for (int i = 0; i < Frm.Controls.Count; i++)
                {
                    cr = Frm.Controls[i];
                    OfflineDataValue? _value = GetControlValue(cr, Frm, null, true, MyKey);
                    if (_value != null)
                    {
                        if (_value.Value.Value != null && _value.Value.Value.Rows.Count > 0)
                        {
                            foreach (yDataColumn yDc in _value.Value.Value.Cols)
                                Tbl[0, yDc.Name] = _value.Value.Value[0, yDc.Name];
                        }
                        if (_value.Value.RelatedValues != null)
                        {
                            foreach (yDataTable yTb in _value.Value.RelatedValues.Tables)
                                GrpCon.Tables.Add(yTb);
                        }
                    }
                }
                // Payment relation tables are added after the control tables and before the main
                // table.
                List<yDataTable> rels=GetFormRelatedClasses(Frm, MyKey);
                foreach(yDataTable tbb in rels)
                {
                    GrpCon.Tables.Add(tbb);
                }
                // Final order in the set is header, related tables, main table. ExportData writes
                // the tables in that order.
                GrpCon.Tables.Add(Tbl);
                return GrpCon;
            }
            catch(Exception ex)
            {
                string sError="Save Data Error";
                // cr still holds the last control read, so an error in any step after the control
                // loop is also tagged with that control's name.
                if (cr != null)
                    sError += "@" + cr.Name + "_";
                DatabaseVoids.ShowError(ex, sError);
                return null;
            }
        }
        /// <summary>
        /// For Users cards, copies the stored password from the local users table into the record
        /// and sets IsPosted to "1". Any other card type is left unchanged.
        /// </summary>
        void SetExtraValueForWindows(string onID, Dalratra.Forms.InheritsXtra.DataForm Frm, yDataTable GDb)
        {
            ICardType card = Frm.DataCardType;
            if (card != ICardType.Users)
                return;
            GDb[0, "UserPsw"] = SpFun.GetString("select UserPsw from users where UserGuide='" + SpFun.CString(onID).Replace("'", "''") + "'", DataAccessingType.LocalData);
            GDb[0, "IsPosted"] = "1";
        }
        /// <summary>
        /// Turns each XtrPaymentButtonRelate in the form's RelatedClasses into an IMAN_PAYMENTS
        /// table. Every row is linked to MainID, the first rownumber column is removed, and
        /// RelatedMainField names the link column. Empty or missing tables are skipped.
        /// </summary>
        List<yDataTable> GetFormRelatedClasses(Dalratra.Forms.InheritsXtra.DataForm _frm,string MainID)
        {
            List<yDataTable> ls = new List<yDataTable>();
            if (_frm.RelatedClasses != null)
            {
                foreach (object stf in _frm.RelatedClasses)
                {
                    if (stf is Dalratra.Controls.XtrPaymentButtonRelate)
                    {
                        System.Data.DataTable tbl = ((Dalratra.Controls.XtrPaymentButtonRelate)stf).MyTbl;
                        if (tbl != null)
                        {
                            if (tbl.Rows.Count > 0)
                            {
                                yDataTable ytbl = new yDataTable(tbl);
                                ytbl.Name = "IMAN_PAYMENTS";
                                for (int i = 0; i < ytbl.Count; i++)
                                    ytbl[i, "Cst_custonguid"] = MainID;
                                for (int i = 0; i < ytbl.Cols.Count; i++)
                                {
                                    if (SpFun.IsEqualString(ytbl.Cols[i].Name, "rownumber"))
                                    {
                                        ytbl.Cols.RemoveAt(i);
                                        break;
                                    }
                                }
                                ytbl.Properties["RelatedMainField"] = "Cst_custonguid";
                                ls.Add(ytbl);
                            }
                        }
                    }
                }
            }
            return ls;
        }
        /// <summary>
        /// Most overloads below share one rule. A null return means the control adds nothing, while
        /// a value built with null means the field is written as null.
        /// </summary>
        OfflineDataValue? GetControlValue(XtrDataText Cr)
        {
            // This check trims SaveInField, so a field name made only of spaces counts as unset.
            if (Cr.SaveInField.Trim().Length > 0)
            {
                return new OfflineDataValue(Cr.SaveInField, Cr.Text);
            }
            else return null;
        }
        OfflineDataValue? GetControlValue(SpSearchData Cr)
        {
            if (Cr.SaveInField.Trim().Length > 0)
                return new OfflineDataValue(Cr.SaveInField, Cr.Value);
            else
                return null;
        }
        /// <summary>
        /// The current state is saved as an int under SaveTypeField. The collected SaveValue is
        /// added under SaveInField only when that field and the value are both non-empty.
        /// </summary>
        OfflineDataValue? GetControlValue(SpSplitSearshButton Cr)
        {
            if (Cr.SaveTypeField.Length > 0)
            {
                string ValueCollections = Cr.SaveValue;
                OfflineDataValue ODV = new OfflineDataValue(Cr.SaveTypeField, (int)Cr.CurrentState);
                if (Cr.SaveInField.Length > 0 && !SpFun.NoText(ValueCollections))
                    ODV.Value[0, Cr.SaveInField] = ValueCollections;
                return ODV;
            }
            else return null;
        }
        /// <summary>
        /// Builds one row per child detail view, copying every data column by name. The relation
        /// pairs the owning form's guide field with the view's MainField. Every child must be an
        /// SpDetailsView, because the cast otherwise throws.
        /// </summary>
        OfflineDataValue? GetControlValue(DataListDetailsView Cr, Control MainCr, string MnID)
        {
            if (SpFun.NoText(Cr.SaveInTable) ||
                SpFun.NoText(MnID))
                return null;
            OfflineDataValue Tbl = new OfflineDataValue();
            yDataTable ytbl = new yDataTable();
            // MainCr is the form or the enclosing container, and FindForm resolves the form whose
            // guide field starts the relation.
            Dalratra.Forms.InheritsXtra.DataForm frm = (Dalratra.Forms.InheritsXtra.DataForm)MainCr.FindForm();
            ytbl.Relation = new yDatatableRelation(frm.GuideField, Cr.MainField);
            ytbl.TableName = Cr.SaveInTable;
            for (int i = 0; i < Cr.Controls.Count; i++)
            {
                Dalratra.Controls.ElnoRa.SpDetailsView cds = (Dalratra.Controls.ElnoRa.SpDetailsView)Cr.Controls[i];
                foreach (Dalratra.Controls.ElnoRa.SpDetailsCol sdt in Cr.Cols.DataCols)
                    ytbl[i, sdt.Name] = cds[sdt.Name];
            }
            Tbl.AddTable(ytbl);
            return Tbl;
        }
        OfflineDataValue? GetControlValue(DataScriptingText Cr)
        {
            if (Cr.SaveInField.Trim().Length > 0)
                return new OfflineDataValue(Cr.SaveInField, Cr.Value);
            else return null;
        }
        /// <summary>
        /// Only a checked radio contributes, so in a group of radios sharing a field the checked
        /// one's value is saved.
        /// </summary>
        OfflineDataValue? GetControlValue(Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Cr)
        {
            if (!Cr.AutoSaveFromRecord)
                return null;
            else if (Cr.SaveInField.Trim().Length > 0 && Cr.Checked)
                return new OfflineDataValue(Cr.SaveInField, Cr.CheckedValue);
            else return null;
        }
        /// <summary>
        /// The control reports its own field and value through the ref parameters, and both must be
        /// non-empty.
        /// </summary>
        OfflineDataValue? GetControlValue(Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls Cr)
        {
            string MnFd = "";
            string MnVl = "";
            Cr.SetInsertParameters(ref MnFd, ref MnVl);
            if (MnFd.Length > 0 && MnVl.Length > 0)
                return new OfflineDataValue(MnFd, MnVl);
            else
                return null;
        }
        /// <summary>
        /// In String mode the checked item names are joined with "~", so checking items A and C
        /// gives "A~C". In ItemsValues mode every item becomes its own field holding "1" or "0".
        /// </summary>
        OfflineDataValue? GetControlValue(Dalratra.Controls.Explorer.StyledCheckBoxes Cr)
        {
            if (Cr.ValueType == Dalratra.Controls.Explorer.IValueType.String)
            {
                string sSet = "";
                foreach (ListViewItem itmm in Cr.CheckedItems)
                {
                    if (sSet.Length > 0)
                        sSet += "~";
                    sSet += itmm.Name;
                }
                return new OfflineDataValue(Cr.SaveInField, sSet);
            }
            else if (Cr.ValueType == Dalratra.Controls.Explorer.IValueType.ItemsValues)
            {
                OfflineDataValue v = new OfflineDataValue();
                foreach (ListViewItem itmm in Cr.Items)
                {
                    v.SetValue(itmm.Name, Convert.ToByte(itmm.Checked).ToString());
                }
                return v;
            }
            else return null;
        }
        /// <summary>
        /// Builds a one-row child table for a related window. The main ID goes under
        /// DataMainGuideField, then the window's keys are added, then the values of its child
        /// controls. Each child is read with this window as its parent control, and any tables the
        /// children return are added before the window's own table.
        /// </summary>
        OfflineDataValue? GetControlValue(XtrRelatedWindow Cr, Control MainCr,
            Dalratra.Forms.InheritsXtra.DataForm Frm, bool AsInsert, string MainID)
        {
            if (SpFun.NoText(Cr.SaveInTable) ||
                SpFun.NoText(MainID))
                return null;
            OfflineDataValue Tbl = new OfflineDataValue();
            yDataTable ytbl = new yDataTable();
            Dalratra.Forms.InheritsXtra.DataForm frm = (Dalratra.Forms.InheritsXtra.DataForm)MainCr.FindForm();
            ytbl.Relation = new yDatatableRelation(frm.GuideField, Cr.DataMainGuideField);
            ytbl.TableName = Cr.SaveInTable;
            ytbl.Properties["RelatedMainField"] = Cr.DataMainGuideField;
            ytbl[0, Cr.DataMainGuideField] = MainID;
            foreach (TowStringsValue tvl in Cr.KeysToSave.Items)
            {
                ytbl[0,tvl.Value1] = tvl.Value2;
            }
            for (int i = 0; i < Cr.Controls.Count; i++)
            {
                OfflineDataValue? _value = GetControlValue(Cr.Controls[i], Frm, Cr, AsInsert, MainID);
                if (_value != null)
                {
                    // The child's value is taken through the column's own indexer at row 0 and
                    // merged into the single child row.
                    if (_value.Value.Value != null && _value.Value.Value.RowsCount > 0)
                    {
                        foreach (yDataColumn yDc in _value.Value.Value.Cols)
                            ytbl[0, yDc.Name] = yDc[0];
                    }
                    if (_value.Value.RelatedValues != null)
                    {
                        foreach (yDataTable yTb in _value.Value.RelatedValues.Tables)
                            Tbl.AddTable(yTb);
                    }
                }
            }
            Tbl.AddTable(ytbl);
            return Tbl;
        }
        OfflineDataValue? GetControlValue(XtrDataNumeric Cr)
        {
            if (Cr.SaveInField.Length > 0)
                return new OfflineDataValue(Cr.SaveInField, Cr.Value);
            else return null;
        }
        OfflineDataValue? GetControlValue(DataDateSelector Cr, Dalratra.Forms.InheritsXtra.DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                // A DateValue of 0 or less counts as no date and is saved as null.
                if (Cr.DateValue>0)
                return new OfflineDataValue(Cr.SaveInField, Cr.DateValue);
                else
                    return new OfflineDataValue(Cr.SaveInField, null);
            }
            else return null;
        }
        OfflineDataValue? GetControlValue(XtrDataDate Cr, Dalratra.Forms.InheritsXtra.DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                if(Cr.DateValue>0)
                    return new OfflineDataValue(Cr.SaveInField, Cr.DateValue);
                else
                    return new OfflineDataValue(Cr.SaveInField, null);
            }
            else return null;
        }
        OfflineDataValue? GetControlValue(SpViewFunction Cr, Dalratra.Forms.InheritsXtra.DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                // An empty text is saved as null even if Value holds something.
                if(Cr.Text.Length>0)
                    return new OfflineDataValue(Cr.SaveInField, Cr.Value);
                else
                    return new OfflineDataValue(Cr.SaveInField, null);
            }
            else return null;
        }
        OfflineDataValue? GetControlValue(EnterCheckBoxData Cr, Dalratra.Forms.InheritsXtra.DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                return new OfflineDataValue(Cr.SaveInField, Cr.Value);
            }
            else return null;
        }
        OfflineDataValue? GetControlValue(XtrDataCombo Cr, Dalratra.Forms.InheritsXtra.DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                if (Cr.Value.Length > 0)
                {
                    return new OfflineDataValue(Cr.SaveInField, Cr.Value);
                }
                else
                    return new OfflineDataValue(Cr.SaveInField, null);
            }
            else return null;
        }
        OfflineDataValue? GetControlValue(XtrDataNumber Cr, Dalratra.Forms.InheritsXtra.DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                return new OfflineDataValue(Cr.SaveInField, Cr.Value);
            }
            else return null;
        }
        /// <summary>
        /// The toggle writes its value only while it is both pressed and visible.
        /// </summary>
        OfflineDataValue? GetControlValue(XtrDataToggleButton Cr, Dalratra.Forms.InheritsXtra.DataForm Frm)
        {
            if (Cr.Pressed && Cr.Visible)
                return new OfflineDataValue(Cr.SaveInField, Cr.Value);
            else return null;
        }
        OfflineDataValue? GetControlValue(XtrSearchData Cr, Dalratra.Forms.InheritsXtra.DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                if (Cr.Value.Length > 0)
                    return new OfflineDataValue(Cr.SaveInField, Cr.Value);
                else
                    return new OfflineDataValue(Cr.SaveInField, null);
            }
            else return null;
        }
        /// <summary>
        /// Nothing is saved when AutoSaveData is off or OnClickDownload is set. Otherwise the
        /// picture box value comes from GetPicutreBoxValue, and a missing image is saved as null.
        /// </summary>
        OfflineDataValue? GetControlValue(EnterImageData Cr, Dalratra.Forms.InheritsXtra.DataForm Frm)
        {
            if (!Cr.AutoSaveData)
                return null;
            else if (Cr.SaveInField.Length > 0&&!Cr.OnClickDownload)
            {
                if (Cr.Image != null)
                    return new OfflineDataValue(Cr.SaveInField, SpFun.GetPicutreBoxValue(Cr, true));
                else
                    return new OfflineDataValue(Cr.SaveInField, null);
            }
            else return null;
        }
        OfflineDataValue? GetControlValue(XtrDataButton Cr, Dalratra.Forms.InheritsXtra.DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                if (Cr.Value.Length > 0)
                    return new OfflineDataValue(Cr.SaveInField, Cr.Value);
                else
                    return new OfflineDataValue(Cr.SaveInField, null);
            }
            else return null;
        }
        OfflineDataValue? GetControlValue(XtrDataTime Cr, Dalratra.Forms.InheritsXtra.DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
            {
                // Values at or below 0.00001 count as empty, so a time that is effectively zero is
                // saved as null.
                if(Cr.DateValue>0.00001)
                    return new OfflineDataValue(Cr.SaveInField, Cr.DateValue);
                else
                    return new OfflineDataValue(Cr.SaveInField, null);
            }
            else return null;
        }
        OfflineDataValue? GetControlValue(XtrDataColor Cr, Dalratra.Forms.InheritsXtra.DataForm Frm)
        {
            if (Cr.SaveInField.Length > 0)
                return new OfflineDataValue(Cr.SaveInField, Cr.ColorValue);
            else return null;
        }
        /// <summary>
        /// Exports a payment split. The first data row is dropped, rows with zero credit are
        /// removed, and the rest are linked to MnID and summed. IMN_OTRENTRY gets the button's
        /// value minus that sum. With a value of 100 and credits of 30 and 20, it stores 50 along
        /// with two BondsDetails rows.
        /// </summary>
        OfflineDataValue? GetControlValue(PaymentsDetailsButton Cr, Control MainCr, string MnID)
        {
            // At least two rows are needed, because the first row is always removed below.
            if (Cr.MyData == null)
                return null;
            else if (Cr.MyData.Rows.Count < 2)
                return null;
            yDataTable Pv = new yDataTable(Cr.MyData.Data);
            double Sm = 0;
            Pv.Rows.RemoveAt(0);
            // The loop runs backwards so that removing a row does not shift rows still to be
            // checked.
            for (int i = Pv.Count - 1; i >= 0; i--)
            {
                if (SpFun.CNumber(Pv[i, "Credit"]) == 0)
                    Pv.Rows.RemoveAt(i);
                else
                {
                    Pv[i, "cst_custonguid"] = MnID;
                    Sm += SpFun.CNumber(Pv[i, "Credit"]);
                }
            }
            // A zero value with zero total credit means there is nothing to save.
            if (Cr.Value == 0 && Sm == 0)
                return null;
            OfflineDataValue Tbl = new OfflineDataValue("IMN_OTRENTRY", Cr.Value - Sm);
            Pv.Name = "BondsDetails";
            Pv.Properties["RelatedMainField"] = "cst_custonguid";
            for (int i = 0; i < Pv.Cols.Count; i++)
            {
                if (SpFun.IsEqualString(Pv.Cols[i].Name, "rownumber"))
                {
                    Pv.Cols.RemoveAt(i);
                    break;
                }
            }
            Tbl.AddTable(Pv);
            return Tbl;
        }
        /// <summary>
        /// Picks the overload by the control's exact runtime class name, so a subclass with a
        /// different name is not matched and is treated as a container. Several case labels name a
        /// class that is then cast to a related type, and a mismatch throws into the caller's
        /// catch.
        /// </summary>
        OfflineDataValue? GetControlValue(Control Cr, Dalratra.Forms.InheritsXtra.DataForm Frm,
            Control MainCr, bool AsInsert, string MainID)
        {
            OfflineDataValue? _do = null;
            switch (Cr.GetType().Name)
            {
                case "PaymentsDetailsButton":
                    _do = GetControlValue((PaymentsDetailsButton)Cr,Frm,MainID);
                    break;
                case "SpSearshButton":
                    _do = GetControlValue((SpSearchData)Cr);
                    break;
                case "ObdavoCheckboxesTabControls":
                    _do = GetControlValue((Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls)Cr);
                    break;
                case "StyledCheckBoxes":
                    _do = GetControlValue((Dalratra.Controls.Explorer.StyledCheckBoxes)Cr);
                    break;
                case "XtrDataRadio":
                    _do = GetControlValue((Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio)Cr);
                    break;
                case "XtrDataText":
                    _do = GetControlValue((XtrDataText)Cr);
                    break;
                case "SpScriptingText":
                    _do = GetControlValue((DataScriptingText)Cr);
                    break;
                case "DataListDetailsView":
                    // At the top level MainCr is null, so the form stands in as the parent used to
                    // find the guide field.
                    _do = GetControlValue((DataListDetailsView)Cr, MainCr==null?Frm:MainCr,MainID);
                    break;
                case "SpSplitSearshButton":
                    _do = GetControlValue((SpSplitSearshButton)Cr);
                    break;
                case "RelatedWindow":
                    // A related window is read only when its AutoSave is on. When it is off, its
                    // child controls are not searched either.
                    if(((XtrRelatedWindow)Cr).AutoSave)
                        _do = GetControlValue((XtrRelatedWindow)Cr,MainCr==null?Frm:MainCr, Frm, AsInsert,MainID);
                    break;
                case "XtrDataNumeric":
                    _do = GetControlValue((XtrDataNumeric)Cr);
                    break;
                case "DataDateSelector":
                    _do = GetControlValue((DataDateSelector)Cr, Frm);
                    break;
                case "XtrDataDate":
                    _do = GetControlValue((XtrDataDate)Cr, Frm);
                    break;
                case "SpViewFunction":
                    _do = GetControlValue((SpViewFunction)Cr, Frm);
                    break;
                case "EnterCheckBoxData":
                    _do = GetControlValue((EnterCheckBoxData)Cr, Frm);
                    break;
                case "XtrDataCombo":
                    _do = GetControlValue((XtrDataCombo)Cr, Frm);
                    break;
                case "XtraNumber":
                    _do = GetControlValue((XtrDataNumber)Cr, Frm);
                    break;
                case "SpGridEditButton":
                    _do = GetControlValue((XtrDataToggleButton)Cr, Frm);
                    break;
                case "XtrSearchData":
                    _do = GetControlValue((XtrSearchData)Cr, Frm);
                    break;
                case "EnterImageData":
                    _do = GetControlValue((EnterImageData)Cr, Frm);
                    break;
                case "XtrDataButton":
                    _do = GetControlValue((XtrDataButton)Cr, Frm);
                    break;
                case "SpAutoAddingGrid":
                case "AthDataGridD":
                    // AthDataGridD grids are always saved, and other grids only when AutoSaveData
                    // is on. AsInsert is passed both as the key-reset flag and as the insert flag.
                    if (((XtrEnterDataGrid)Cr).AutoSaveData || Cr is AthDataGridD)
                        _do = GetTable((XtrEnterDataGrid)Cr, MainID, AsInsert,AsInsert);
                    break;
                case "XtraSecurityValues":
                    // The security value comes from the form, not the control, and only when the
                    // form names a SecurityField.
                    if (!SpFun.NoText(Frm.SecurityField))
                        _do= new OfflineDataValue(Frm.SecurityField, Frm.CurrentSecurity);
                    break;
                // Command controls contribute nothing, and their child controls are not searched.
                case "XtraGridCommands":break;
                case "AthGridCommands":break;
                case "AthCommandButtons":break;
                case "XtrDataTime":
                    _do = GetControlValue((XtrDataTime)Cr, Frm);
                    break;
                case "XtrDataColor":
                    _do = GetControlValue((XtrDataColor)Cr, Frm);
                    break;
                // Any other control is treated as a container. Its children are read with it as
                // parent, their row-0 values are merged by SetValue (later children win), and
                // their tables are collected. An empty but non-null result is returned even when
                // nothing was found.
                default:
                    OfflineDataValue tbb = new OfflineDataValue();
                    for (int i = 0; i < Cr.Controls.Count; i++)
                    {
                        OfflineDataValue? _value = GetControlValue(Cr.Controls[i], Frm, Cr, AsInsert, MainID);
                        if (_value != null)
                        {
                            if (_value.Value.Value != null && _value.Value.Value.RowsCount > 0)
                            {
                                foreach (yDataColumn yDc in _value.Value.Value.Cols)
                                    tbb.SetValue(yDc.Name, yDc[0]);
                            }
                            if (_value.Value.RelatedValues != null)
                            {
                                foreach (yDataTable yTb in _value.Value.RelatedValues.Tables)
                                    tbb.AddTable(yTb);
                            }
                        }
                    }
                    return tbb;
            }
            return _do;
        }
        /// <summary>
        /// Turns the grid rows that are ready to save into one table named after SaveinTable.
        /// InSave stays true while the rows are read. The relation field, the key pairs and the
        /// extra values are also stored as table properties, so they appear in the file's table
        /// header.
        /// </summary>
        OfflineDataValue GetTable(XtrEnterDataGrid Tv, string ByGuide, bool ClearRowKey, bool AsInsert)
        {
            Tv.InSave = true;
            string Kyy = "";
            bool extr = Tv.ExtraValuesToSave.Count > 0;
            // Row keys are managed only when the grid has a record guide field other than
            // rownumber. Otherwise Kyy stays empty for every row and no record ID is written.
            bool UptG = Tv.RecordGuideField.Length > 0
                && !SpFun.IsEqualString(Tv.RecordGuideField, "rownumber");
            bool _extra = Tv.ExtraValuesToSave.Count > 0;
            yDataTable Tbl = new yDataTable();
            Tbl.Properties["RelatedMainField"] = Tv.MainField;
            foreach (TowStringsValue tsv in Tv.KeysToSave)
                Tbl.Properties[tsv.Value1] = tsv.Value2;
            foreach (ObjectValue ov in Tv.ExtraValuesToSave)
                Tbl.Properties[ov.Name] = ov.Value;
            for (int Rw = 0; Rw < Tv.Rows.Count; Rw++)
            {
                if (UptG)
                {
                    Kyy = SpFun.CString(Tv.Rows[Rw].Key);
                    // A new GUID replaces the row key when the key is empty, or when ClearRowKey
                    // and ReplaceRowID are both set. AthDataGridD grids always keep their existing
                    // key.
                    if (!(Tv is AthDataGridD) && ((ClearRowKey && Tv.ReplaceRowID) || SpFun.NoText(Kyy)))
                        Kyy = Guid.NewGuid().ToString();
                }
                // Every row is announced with its key, including rows that RowIsreadyForSave then
                // skips.
                Tv.SetRowWillBeSaved(Rw, Kyy);
                if (XtrGridTools.RowIsreadyForSave(Rw, Tv))
                {
                    // Output rows are packed without gaps. If only grid rows 0 and 2 are ready,
                    // they become table rows 0 and 1.
                    int TRw = Tbl.RowsCount;
                    if (ByGuide.Length > 0)
                        Tbl[TRw, Tv.MainField] = ByGuide;
                    // The record ID column is written only when the grid asks for it and a key
                    // exists.
                    if (Tv.SaveRecordID && Kyy.Length > 0)
                        Tbl[TRw, Tv.RecordGuideField] = Kyy;
                    if (_extra)
                    {
                        foreach (ObjectValue ss in Tv.ExtraValuesToSave)
                        {
                            // Extra values that are empty are left out of the row. The rest are
                            // stored as strings after date or number conversion.
                            if (!SpFun.NoText(ss.Value))
                                switch (ss.ValueType)
                                {
                                    case ValueType.Date:
                                        Tbl[TRw, ss.Name] = SpFun.GetDateValue((DateTime)ss.Value).ToString();
                                        break;
                                    case ValueType.Number:
                                        Tbl[TRw, ss.Name] = SpFun.CNumber(ss.Value).ToString();
                                        break;
                                    default:
                                        Tbl[TRw, ss.Name] = SpFun.CString(ss.Value);
                                        break;
                                }
                        }
                    }
                    foreach (EvteRio.Windows.iGridLib.iGCol dc in Tv.Cols)
                    {
                        // Only tagged columns are exported, each under its column key.
                        if (dc.Tag != null)
                            Tbl[TRw, dc.Key] = Tv[dc.Key, Rw];
                    }
                    // On insert with AfectRowSaveEvent set, the grid row takes the key just used
                    // and is marked saved, so a later update sends the same key.
                    if (AsInsert && Tv.AfectRowSaveEvent)
                    {
                        Tv.Rows[Rw].Key = Kyy;
                        Tv.SetRowSaved(Rw, Kyy);
                    }
                }
            }
            Tv.InSave = false;
            Tbl.Name = Tv.SaveinTable;
            OfflineDataValue cst;
            cst = new OfflineDataValue();
            cst.AddTable(Tbl);
            return cst;
        }
    }
}
