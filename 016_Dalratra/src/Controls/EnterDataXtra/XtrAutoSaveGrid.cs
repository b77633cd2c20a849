/*
 * Saves each edited grid row to the database as soon as a cell value changes, and deletes the
 * stored record when a row is removed. PrepareMe must be called after construction: it wires the
 * mouse, current-cell, delete and save handlers, and calls SetEvents unless ManualSetEvents is
 * set. A cell change runs CheckAndSave, which either saves the row through SaveRow or, when
 * AutoSave is off, only checks that the required columns are filled. SaveRow and the delete
 * handler both go through the offline tools when these are enabled, and let RowReadyToSave
 * handlers stop or restart the operation. After a save they raise the inserted or updated events
 * and log the change through DatabaseVoids when WithEvents is on.
 */
using System.Windows.Forms;
using Dalratra.Classes;
using System.Drawing;
using System;
using Dalratra.Forms;
using Dalratra.Classes.Database;
using Dalratra.Controls.Forms;

namespace Dalratra.Controls.EnterDataXtra
{
    public class XtrAutoSaveGrid : XtrEnterDataGrid
    {
        /// <summary>
        /// Raised before a row is saved or deleted. A handler that sets CancelMessage stops the
        /// operation and shows that message on the row; one that sets ResetSave makes the save or
        /// delete loop run again.
        /// </summary>
        public event EnterData.CancelRowEventHandler RowReadyToSave;

        /// <summary>
        /// Raised from the current-cell handler only when the current cell moves to a different
        /// row. PrepareMe subscribes a handler of its own, so after PrepareMe the invocation always
        /// has at least one target.
        /// </summary>
        public event EventHandler SelectedRowsChanged;
        #region Class Parameters

        /// <summary>
        /// The constructor fills Imgs with two images, Err2 at index 0 and Err1 at index 1. When
        /// AutoSave is false, edited rows are only checked for completeness and are never written.
        /// </summary>
        private ImageList Imgs = new ImageList(); private bool _autoSave = true; public bool AutoSave { get { return _autoSave; } set { _autoSave = value; } }


        /// <summary>
        /// LstRw starts at -1, so the first current-cell change always counts as a row change.
        /// InSetCell guards against re-entry, because saving a row or appending one can change
        /// cells and raise AfterCellValueChanged again.
        /// </summary>
        private int LstRw = -1; public bool ManualSetEvents = false; private bool InSetCell = false;
        #region SetEvents
        /// <summary>
        /// Each call adds one more subscription, so calling it twice makes every edit save twice.
        /// </summary>
        public void SetEvents()
        {
            AfterCellValueChanged += new RelatedClasses.CellEventHandler(XtrAutoSaveGrid_CellValueChanged);
        }

        #endregion
        #region PrepareMe
        /// <summary>
        /// Runs the base preparation first, then adds this grid's handlers on top of it.
        /// </summary>
        public new void PrepareMe()
        {
            base.PrepareMe();
            this.LevelIndent = 0;
            CellMouseEnter += new EvteRio.Windows.iGridLib.iGCellMouseEnterLeaveEventHandler(XtrAutoSaveGrid_CellMouseEnter);
            CellMouseLeave += new EvteRio.Windows.iGridLib.iGCellMouseEnterLeaveEventHandler(XtrAutoSaveGrid_CellMouseLeave);
            CellMouseMove += new EvteRio.Windows.iGridLib.iGCellMouseMoveEventHandler(XtrAutoSaveGrid_CellMouseMove);
            CurCellChanged += new EventHandler(XtrAutoSaveGrid_CurCellChanged);
            SelectedRowsChanged += new EventHandler(XtrAutoSaveGrid_SelectedRowsChanged);
            BeforeRowDeleted += new EnterData.CancelRowEventHandler(XtrAutoSaveGrid_BeforeRowDeleted);
            // The empty RowReadyToSave_Active gives RowReadyToSave at least one handler, so
            // SaveRow can raise it directly whenever AfectRowSaveEvent is set.
            if (AfectRowSaveEvent) RowReadyToSave += new EnterData.CancelRowEventHandler(RowReadyToSave_Active);
            if (!ManualSetEvents) SetEvents();
        }
        public XtrAutoSaveGrid()
        {
            // A minimum of zero rows lets the grid be empty.
            this.MinRowsCount = 0;
            Imgs.Images.Add(ProgramResource.Err2);
            Imgs.Images.Add(ProgramResource.Err1);
            this.ImageList = Imgs;
            this.BeforeNewRow += new System.ComponentModel.CancelEventHandler(XtrAutoSaveGrid_BeforeNewRow);
        }
        #endregion
        #region Events
        /// <summary>
        /// Ignores the change while InSetCell is set, so cell writes made during the save do not
        /// start a nested save.
        /// </summary>
        private void XtrAutoSaveGrid_CellValueChanged(XtrEnterDataGrid sender, RelatedClasses.CellEventArgs e)
        {
            if (InSetCell) return;
            InSetCell = true;
            CheckAndSave(e.RowIndex);
            // Editing the last row appends a blank row, so there is always an empty line for
            // entry. For example, with 3 rows, an edit in row index 2 adds a fourth row.
            if (Rows.Count - 1 == e.RowIndex && AllowAddRows)
            {
                Rows.Add();
                RefreshGrid();
            }
            InSetCell = false;
        }
        /// <summary>
        /// Runs before a row is removed from the grid. Setting e.Cancel keeps the row in the grid.
        /// </summary>
        private void XtrAutoSaveGrid_BeforeRowDeleted(object sender, EnterData.CancelRowEventArgs e)
        {
            // Another handler has already cancelled the delete.
            if (e.Cancel) return;
            // The key is read first, because the record is deleted by this key after the offline
            // steps.
            string ky = Rows[e.RowIndex].Key.CString();
            // Every break leads to the direct database delete, and every return skips it. The loop
            // only runs again when a RowReadyToSave handler sets ResetSave.
            while (true)
            {
                // Each extra saving location that allows offline commands gets its own delete
                // record. The first failure shows an error and stops the delete.
                if (OfflineStaticTools.OfflineTools.WithExtraSaving)
                {
                    foreach (StringAndObjectCollection item in OfflineStaticTools.OfflineTools.ExtraSavingLocations)
                    {
                        if (OfflineStaticTools.OfflineTools.AllowOfflineCommand(this, item))
                        {
                            if (!Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.OfflineTools.DataRecordSave(this, e.RowIndex, OfflineEventType.RecordDelete, item.GetString("DbCoding"), false))
                            {
                                ShowError("There is no data added", e.RowIndex, 0);
                                return;
                            }
                        }
                    }
                }
                // When offline saving is disabled or not ready, the code falls through to the
                // direct database delete.
                if (!OfflineStaticTools.EnableForSave) break;
                if (!Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.OfflineTools.ReadyForWork) break;
                // Records the delete offline. If that fails, the delete stops without touching the
                // database.
                if (!Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.OfflineTools.DataRecordSave(this, e.RowIndex, OfflineEventType.RecordDelete, "", true)) return;
                EnterData.CancelRowEventArgs cancel = new EnterData.CancelRowEventArgs(e.RowIndex, Rows[e.RowIndex].Key.CString());
                if (RowReadyToSave != null) RowReadyToSave(null, cancel);
                if (!cancel.CancelMessage.NoText())
                {
                    ShowError(cancel.CancelMessage, e.RowIndex);
                    return;
                }
                if (!cancel.ResetSave) return;
                _saveForinsrt = RelatedClasses.XtrGridTools.AutoSaveEventID < 1;
            }
            // An empty key means the row was never stored, so there is no database record to
            // delete.
            if (ky.Length > 0)
            {
                string tbl = SaveinTable;
                // The comparison ignores case, so "AliasTable" is also redirected to BaseTable.
                if (tbl.ToLowerInvariant() == "aliastable") tbl = "BaseTable";
                // A DeleteThis result below 1 cancels the delete, so the row stays in the grid.
                e.Cancel = SpFun.DeleteThis(tbl, ky, true, RecordGuideField) < 1;
            }
            if (!e.Cancel && _withEvents) DatabaseVoids.AddEventToData(ky, "", 2, MyTable, MyFormName, MyFormName);
        }
        private void RowReadyToSave_Active(object sender, EnterData.CancelRowEventArgs e)
        {

        }
        /// <summary>
        /// Raises SelectedRowsChanged only when the row index differs from LstRw. Moving between
        /// cells of the same row does not raise it.
        /// </summary>
        private void XtrAutoSaveGrid_CurCellChanged(object sender, EventArgs e)
        {
            if (CurCell != null)
            {
                if (LstRw != CurCell.RowIndex) SelectedRowsChanged(null, null);
                LstRw = CurCell.RowIndex;
            }
        }
        private void XtrAutoSaveGrid_SelectedRowsChanged(object sender, EventArgs e)
        {
        }

        private void XtrAutoSaveGrid_CellMouseMove(object sender, EvteRio.Windows.iGridLib.iGCellMouseMoveEventArgs e)
        {
        }
        private void XtrAutoSaveGrid_CellMouseLeave(object sender, EvteRio.Windows.iGridLib.iGCellMouseEnterLeaveEventArgs e)
        {
        }

        private void XtrAutoSaveGrid_CellMouseEnter(object sender, EvteRio.Windows.iGridLib.iGCellMouseEnterLeaveEventArgs e)
        {
            CheckRow(e.RowIndex, e.ColIndex);
        }
        #endregion
        #region CheckRow
        /// <summary>
        /// Shows a row's Tag as a tip, and only when the pointer enters column 0, since Clo must be
        /// below 1. Rows above level 1 use the owning form's ShowTip, which requires the form to be
        /// an XtrForm. Level 1 rows get a ToolTip at the cell's top-left corner for 3000 ms. Level
        /// 0 rows show nothing.
        /// </summary>
        void CheckRow(int Rw, int Clo)
        {
            if (Clo < 1)
            {
                ToolTip cm = new ToolTip();
                if (Rows[Rw].Level > 1)
                {
                    string tg = Rows[Rw].Tag.CString();
                    var frm = (XtrForm)FindForm();
                    frm.ShowTip(this, tg);
                    return;
                }
                if (Rows[Rw].Level > 0)
                {
                    Point pnt = Cells[Rw, Clo].Bounds.Location;
                    cm.Show(Rows[Rw].Tag.CString(), this, pnt.X, pnt.Y, 3000);
                }
            }
        }
        #endregion
        #endregion
        #region CheckAndSave
        private void CheckAndSave(int Rw)
        {
            // Extra values are included in the statement only when ExtraValuesToSave holds at
            // least one entry.
            if (_autoSave) SaveRow(Rw, (ExtraValuesToSave.Count > 0)); else
            {
                CheckDataReady(Rw);
            }
        }
        private bool _showErorForSave = true; public bool ShowErorForSave { get { return _showErorForSave; } set { _showErorForSave = value; } }
        /// <summary>
        /// A complete row gets row state 1 and a completion message. An incomplete row gets a
        /// message only when ShowErorForSave is true.
        /// </summary>
        public void CheckDataReady(int Rw)
        {
            if (DataReady(Rw))
            {
                SetRowState(Rw, 1);
                ShowError(Translator.Term("Data Is already completed"), Rw, 1);
                RefreshGrid();
            }
            else if (ShowErorForSave) ShowError(Translator.Term("Data is not complete"), Rw);
        }
        #endregion
        #region Extra Seving
        /// <summary>
        /// Saves every row whose Level is above 0. Level 0 rows are skipped here and in the public
        /// SaveRow overload.
        /// </summary>
        public void SaveAll()
        {
            var withValue = (ExtraValuesToSave.Count > 0);
            for (int Rw = 0; Rw < Rows.Count; Rw++)
            {
                if (Rows[Rw].Level > 0) SaveRow(Rw, withValue);
            }

        }
        public void SaveRow(int Rw)
        {
            var withValue = (ExtraValuesToSave.Count > 0);
            if (Rows[Rw].Level > 0) SaveRow(Rw, withValue);
        }
        #endregion
        #region DataReady
        /// <summary>
        /// A row is complete when every column whose Tag holds an XtrColInformations with IsNeeded
        /// set has a value. Number, ItemUnit and Date columns need a numeric AuxValue, SearshData
        /// needs AuxValue text, and every other column type needs Value text. An index past the
        /// last row returns false.
        /// </summary>
        private bool DataReady(int Rw)
        {
            if (Rw > Rows.Count - 1) return false;
            XtrColInformations colInf;
            for (int I = 0; I < Cols.Count; I++)
            {
                if (!Cols[I].Tag.NoText())
                {
                    colInf = (XtrColInformations)Cols[I].Tag;
                    if (colInf.IsNeeded)
                    {
                        switch (colInf.ColType)
                        {
                            case XtrColType.Number:
                            case XtrColType.ItemUnit:
                            case XtrColType.Date:
                                if (Cells[Rw, I].AuxValue.NoNumber()) return false;
                                break;
                            case XtrColType.SearshData:
                                if (Cells[Rw, I].AuxValue.NoText()) return false;
                                break;
                            default:
                                if (Cells[Rw, I].Value.NoText()) return false;
                                break;
                        }
                    }
                }
            };
            return true;
        }
        #endregion
        #region SaveInTables
        /// <summary>
        /// Values below 1 mean the table number has not been resolved yet. The getter asks _svTbl
        /// again on each read until it gets a number of at least 1.
        /// </summary>
        internal int _myTBL = -1;
        public int MyTable
        {
            get
            {
                if (_myTBL < 1) _myTBL = _svTbl.GetTableNumber();
                return _myTBL;
            }
        }

        #endregion
        #region Events
        public event RelatedClasses.RowEventHandler RowWillBeInsertedToData;
        public event RelatedClasses.RowEventHandler RowInsertedToData;
        public event RelatedClasses.RowEventHandler RowUpdatedToData;
        public event RelatedClasses.RowEventHandler RowDeletedFromData;
        /// <summary>
        /// When true, SaveRow hands the update statement to DatabaseVoids.AddEventToData instead of
        /// executing it directly, and deletes are logged too.
        /// </summary>
        private bool _withEvents = true; public bool WithEvents { get { return _withEvents; } set { _withEvents = value; } }

        #endregion
        #region SaveRow
        /// <summary>
        /// Builds the row's update statement, lets RowReadyToSave approve it, writes it offline or
        /// to the database, and then works out the row's key. It does this by verifying the guide
        /// field when SaveRecordID is set, or by comparing the T86 value before and after the save
        /// otherwise.
        /// </summary>
        private void SaveRow(int Rw, bool WithExtraValues)
        {
            _saveForinsrt = false;
            // The original key is restored when no statement could be built.
            string ky = Rows[Rw].Key;
            CancelSaveCurrentRow = false;
            // RowReadyToSave is raised before the write only on the first pass. Once a handler
            // asks for ResetSave, the loop repeats without asking it again.
            bool AfterEventAfectOper = true;
            while (true)
            {
                // Both SetRowWillBeSaved returning true and CancelSaveCurrentRow being set during
                // that call stop the save.
                if (SetRowWillBeSaved(Rw, ky)) return;
                if (CancelSaveCurrentRow) return;
                string updtSt = RelatedClasses.XtrGridTools.SaveGridRowStatement(this, Rw, WithExtraValues);
                if (updtSt.Length > 0)
                {
                    int lastID = 0;
                    int prevLastID = 0;
                    if (!SaveRecordID) prevLastID = (int)("select nvalue from T86 where tablNo=" + SaveinTable).GetNumber();
                    if (AfterEventAfectOper & AfectRowSaveEvent)
                    {
                        EnterData.CancelRowEventArgs cancel = new EnterData.CancelRowEventArgs(Rw, Rows[Rw].Key.CString());
                        RowReadyToSave(null, cancel);
                        if (!cancel.CancelMessage.NoText())
                        {
                            ShowError(cancel.CancelMessage, Rw);
                            return;
                        }
                        if (cancel.ResetSave)
                        {
                            AfterEventAfectOper = false;
                            _saveForinsrt = RelatedClasses.XtrGridTools.AutoSaveEventID < 1;
                            continue;
                        }
                    }
                    try
                    {
                        if (RowWillBeInsertedToData != null)
                            RowWillBeInsertedToData(this, new RelatedClasses.RowEventArgs(Rw, Rows[Rw].Key.CString()));
                        // When offline saving is enabled and ready, the row is recorded offline
                        // and the method returns without a direct database write. A failed offline
                        // save returns silently.
                        if (OfflineStaticTools.EnableForSave)
                        {
                            if (Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.OfflineTools.ReadyForWork)
                            {
                                if (Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.OfflineTools.DataRecordSave(this, Rw, OfflineEventType.RecordUpdate, "", true))
                                {
                                    EnterData.CancelRowEventArgs cancel =
                                        new EnterData.CancelRowEventArgs(Rw, Rows[Rw].Key.CString());
                                    if (RowReadyToSave != null) RowReadyToSave(null, cancel);
                                    if (!cancel.CancelMessage.NoText())
                                    {
                                        ShowError(cancel.CancelMessage, Rw);
                                        return;
                                    }
                                    if (cancel.ResetSave)
                                    {
                                        AfterEventAfectOper = false;
                                        _saveForinsrt = RelatedClasses.XtrGridTools.AutoSaveEventID < 1;
                                        continue;
                                    }
                                    return;
                                }
                                return;
                            }
                        }

                        // Single quotes in the statement are replaced with "&div&" before it is
                        // stored as event text.
                        if (_withEvents)
                            DatabaseVoids.AddEventToData(Rows[Rw].Key.CString(),
                                                         updtSt.Replace("'", "&div&"),
                                                         RelatedClasses.XtrGridTools.AutoSaveEventID, MyTable,
                                                         MyFormName, MyFormName);
                        else DataFunctions.ExcuteThis(updtSt);
                        // A row without a key takes the guide field of the highest ser in the
                        // table, or ser itself when RecordGuideField is shorter than two
                        // characters.
                        if (Rows[Rw].Key.NoText())
                        {
                            Rows[Rw].Key = ("select top 1 " + (RecordGuideField.Length > 1 ? RecordGuideField : "ser") + " from T" +
                                        SaveinTable + " where ser=(select max(ser) from T" + SaveinTable + ")").GetString();
                        }
                        // With SaveRecordID set, the row's key must match an existing record. If
                        // it does not, the key is cleared and the row shows an error.
                        if (SaveRecordID)
                        {
                            if (("select ser from T" + _svTbl + " where " + RecordGuideField + "='" + Rows[Rw].Key.CString().Replace("'", "''") + "'").GetNumber() < 1)
                            {
                                Rows[Rw].Key = null;
                                ShowError("There is no data added", Rw, 0);
                                return;
                            }
                        }
                        else
                        {
                            // The T86 value must have grown for the save to count. For example, 41
                            // before and 42 after gives the row key "42". If it is still 41, a row
                            // that already had a key keeps it, while an empty key is cleared and
                            // an error is shown.
                            lastID = (int)("select nvalue from T86 where tablNo=" + SaveinTable).GetNumber();
                            if (lastID <= prevLastID)
                            {
                                if (Rows[Rw].Key.NoText())
                                {
                                    Rows[Rw].Key = null;
                                    ShowError("There is no data added", Rw, 0);
                                }
                                return;
                            }
                            Rows[Rw].Key = lastID.CString();
                        }
                        RelatedClasses.XtrGridTools.CheckNewRow(this);
                        if (SaveRecordID)
                            DatabaseVoids.AddEventToData(Rows[Rw].Key.CString(), RelatedClasses.XtrGridTools.AutoSaveEventID, MyTable, MyFormName);
                        // An AutoSaveEventID below 1 raises RowInsertedToData. Any other value
                        // raises RowUpdatedToData.
                        if (RelatedClasses.XtrGridTools.AutoSaveEventID < 1)
                        {
                            if (RowInsertedToData != null)
                                RowInsertedToData(this,
                                                  new RelatedClasses.RowEventArgs(Rw, Rows[Rw].Key.CString()));
                        }
                        else
                        {
                            if (RowUpdatedToData != null)
                                RowUpdatedToData(this,
                                                 new RelatedClasses.RowEventArgs(Rw, Rows[Rw].Key.CString()));
                        }
                        // An empty message clears the error shown on the row.
                        ShowError("", Rw, 0);
                        if (AfectRowSaveEvent) SetRowSaved(Rw, Rows[Rw].Key);
                        // After the main save, each allowed extra location gets an offline update.
                        // The first failure shows an error and stops the remaining locations.
                        if (OfflineStaticTools.OfflineTools.WithExtraSaving)
                        {
                            foreach (StringAndObjectCollection item in
                                OfflineStaticTools.OfflineTools.ExtraSavingLocations)
                            {
                                if (OfflineStaticTools.OfflineTools.AllowOfflineCommand(this, item))
                                {
                                    if (!Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.OfflineTools.DataRecordSave(this, Rw, OfflineEventType.RecordUpdate, item.GetString("DbCoding"), false))
                                    {
                                        ShowError("There is no data added", Rw, 0);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ShowError(ex.Message, Rw);
                    }
                    return;
                }
                else if (Rows[Rw].Tag.NoText())
                {
                    if (ShowErorForSave) ShowError(Translator.Term("Data is not complete"), Rw);
                }
                Rows[Rw].Key = ky;
                return;
            }
        }

        /// <summary>
        /// The owning form's name is cached in _frm and looked up again while the cached value is
        /// shorter than two characters.
        /// </summary>
        string MyFormName
        {
            get
            {
                if (_frm.Length < 2) _frm = FindForm().Name;
                return _frm;
            }
        }

        #endregion
        #region CanceSaveRow
        /// <summary>
        /// SaveRow resets this to false and checks it right after SetRowWillBeSaved, so code
        /// running during that call can set it to stop the save.
        /// </summary>
        public bool CancelSaveCurrentRow = false;
        #endregion
        #region Row Added And Updated
        private string _frm = "";
        #endregion
        #region Adding Rows
        /// <summary>
        /// Each time a new row is about to be added, the four row events get another subscription
        /// to the empty handlers below. Each += adds a fresh copy.
        /// </summary>
        private void XtrAutoSaveGrid_BeforeNewRow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RowInsertedToData += new RelatedClasses.RowEventHandler(XtrAutoSaveGrid_RowInsertedToData);
            RowUpdatedToData += new RelatedClasses.RowEventHandler(XtrAutoSaveGrid_RowInsertedToData);
            RowDeletedFromData += new RelatedClasses.RowEventHandler(XtrAutoSaveGrid_RowInsertedToData);
            RowWillBeInsertedToData += new RelatedClasses.RowEventHandler(XtrAutoSaveGrid_RowWillBeInsertedToData);
        }
        #endregion

        #region Row Changed
        void XtrAutoSaveGrid_RowWillBeInsertedToData(XtrEnterDataGrid sender, RelatedClasses.RowEventArgs e)
        {
        }
        void XtrAutoSaveGrid_RowInsertedToData(XtrEnterDataGrid sender, RelatedClasses.RowEventArgs e)
        {
        }
        #endregion
    }
}
