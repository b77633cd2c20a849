/*
 * Keeps a data-entry form's Update button, and its Insert button when that button saves, in step
 * with per-record event rows that mark editing. The constructor hooks the form's events. Loading
 * or saving a record locks the buttons to ASKForUpdate and makes the collected input controls
 * read-only or disabled. A click then checks the newest event for the record, and if that event is
 * not type 22 it unlocks the form and writes event 22, repeating it every 20 minutes. Leaving,
 * cancelling or closing while editing writes event 23, and a 500 ms timer clears UpdateSucceded
 * after each relock.
 */
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Customize;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Properties;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using System.Windows.Forms;
namespace Dalratra.Controls
{
    public class LockUpdateRule
    {
        FormDataEntryXtra Frm;

        /// <summary>
        /// Tmr repeats every 1200000 ms (20 minutes) and writes event 22 on each tick; mTmr is a
        /// one-shot 500 ms timer for deferred commands. Both are created lazily on first use.
        /// </summary>
        System.Windows.Forms.Timer Tmr, mTmr ;

        /// <summary>
        /// The button's own command is saved here so that unlocking can restore it after locking
        /// has replaced it with ASKForUpdate.
        /// </summary>
        FormCommand fCommand = FormCommand.None;

        FormCommand iCommand = FormCommand.None;

        /// <summary>
        /// UpdateSucceded makes BtnUpdate_Click ignore clicks right after a save; isClosed stops
        /// LockControls and click handling once the form has closed.
        /// </summary>
        bool InUpdate = false, UpdateSucceded = false, isClosed = false, _inLockRule = false;

        /// <summary>
        /// Holds the command for the next mTmr tick: 1 clears UpdateSucceded, and 0 does nothing.
        /// </summary>
        int CurCommand = 0;

        /// <summary>
        /// Filled once, on the first LockControls call, by walking the form's control tree through
        /// AddControl.
        /// </summary>
        System.Collections.Generic.List<Control> Controls = new System.Collections.Generic.List<Control>();

        public LockUpdateRule(Dalratra.Forms.InheritsXtra.FormDataEntryXtra _frm)
        {
            Tmr = null;
            mTmr = null;

            Frm = _frm;

            // Both commands must be read before anything sets InLockRule, because locking
            // overwrites them with ASKForUpdate.
            fCommand = Frm.BtnUpdate.MyCommand;
            iCommand = Frm.BtnInsert.MyCommand;

            Frm.DataRecordNew += new System.EventHandler(Frm_DataRecordNew);

            // InsertButtonInRule reads iCommand, so this check only works after iCommand has been
            // captured above.
            if (InsertButtonInRule) Frm.BtnInsert.Click += new System.EventHandler(BtnUpdate_Click);

            Frm.FormClosed += new FormClosedEventHandler(Frm_FormClosed);

            Frm.BtnUpdate.Click += new System.EventHandler(BtnUpdate_Click);

            Frm.BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(Frm_BeforeDataUpdate);

            Frm.DataRecordLoaded += new System.EventHandler(Frm_DataRecordLoaded);

            Frm.DataUpdateSuccessfully += new System.EventHandler(Frm_DataUpdateSuccessfully);

            Frm.DataChangesCanceled += new System.EventHandler(Frm_DataChangesCanceled);

            Frm.DataRecordBeforeLeave += new System.EventHandler(Frm_DataRecordBeforeLeave);

            Frm.DataWillBeUpdated += new System.EventHandler(Frm_DataWillBeUpdated);
        }

        void Frm_DataWillBeUpdated(object sender, System.EventArgs e)
        {
            // Stops the 20-minute timer so that event 22 is not written again while the save runs.
            StopTimer();

            InUpdate = true;
        }

        void Frm_DataRecordBeforeLeave(object sender, System.EventArgs e)
        {
            // Event 23 is written only when the form is editing, so leaving a locked record writes
            // nothing.
            if (InEdit) CancelEdit();
        }

        void Frm_DataChangesCanceled(object sender, System.EventArgs e)
        {
            if (InEdit) CancelEdit();
        }

        void Frm_DataUpdateSuccessfully(object sender, System.EventArgs e)
        {
            UpdateSucceded = true;
            InUpdate = false;
            // Relocking schedules RunCommand(1), so UpdateSucceded stays true for about 500 ms and
            // blocks clicks during that time.
            InLockRule = true;
        }

        void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The flag is set before CancelEdit so that any later LockControls call returns early.
            // CancelEdit itself does not check the flag, so event 23 can still be written.
            isClosed = true;
            CancelEdit();

            if (mTmr != null)
            {
                mTmr.Stop();
            }
        }

        void Frm_BeforeDataUpdate(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Uses a single timer, so starting it again before it ticks replaces CurCommand and only
        /// the latest command runs.
        /// </summary>
        void RunCommand(int cmd)
        {
            if (mTmr == null)
            {
                mTmr = new System.Windows.Forms.Timer();
                mTmr.Interval = 500;
                mTmr.Tick += new System.EventHandler(MTmr_Tick);
            }

            CurCommand = cmd;
            mTmr.Start();
        }

        void MTmr_Tick(object sender, System.EventArgs e)
        {
            // Stopping on the first tick makes the timer act as a one-shot.
            mTmr.Stop();

            switch (CurCommand)
            {
                case 1:
                    UpdateSucceded = false;
                    CurCommand = 0;
                    break;
            }
        }

        void SetTimer()
        {
            if (Tmr == null)
            {
                Tmr = new System.Windows.Forms.Timer();
                Tmr.Interval = 1200000;
                Tmr.Tick += new System.EventHandler(Tmr_Tick);
            }

            // Writes event 22 at once instead of waiting for the first tick 20 minutes later.
            DatabaseVoids.AddEventToData(Frm.CurrentGuide, 22, Frm.MyTable, Frm.Name);
            Tmr.Start();
        }

        void StopTimer()
        {
            if (Tmr == null) return;

            Tmr.Stop();

            // Stopping the timer also clears UpdateSucceded when command 1 is pending. CurCommand
            // is left as it is, so the pending mTmr tick still fires.
            switch (CurCommand)
            {
                case 1:
                    UpdateSucceded = false;
                    break;
            }
        }


        void Tmr_Tick(object sender, System.EventArgs e)
        {
            DatabaseVoids.AddEventToData(Frm.CurrentGuide, 22, Frm.MyTable, Frm.Name);
        }

        void CancelEdit()
        {
            StopTimer();

            if (InEdit)
            {
                // InEdit is read after the timer stops because it depends on the button's command,
                // not on the timer.
                DatabaseVoids.AddEventToData(Frm.CurrentGuide, 23, Frm.MyTable, Frm.Name);
            }
        }

        bool InEdit
        {
            // Editing is inferred from the Update button alone: any command other than
            // ASKForUpdate counts as editing, even before the form has been locked for the first
            // time.
            get { return Frm.BtnUpdate.MyCommand != FormCommand.ASKForUpdate; }
        }

        void BtnUpdate_Click(object sender, System.EventArgs e)
        {
            if (UpdateSucceded || isClosed) return;

            FormCommand _MyCommand = Frm.BtnUpdate.MyCommand;
            // The command comes from the clicked button, so the Insert button and the extra save
            // buttons wired by AddControl are handled by their own command. A locked Insert button
            // carries ASKForUpdate, so it also reaches TryToEdit.
            if (sender is Dalratra.Controls.XtraControls.XtrRibbon.XtrButton)
            {
                Dalratra.Controls.XtraControls.XtrRibbon.XtrButton cB = (Dalratra.Controls.XtraControls.XtrRibbon.XtrButton)sender;
                _MyCommand = cB.MyCommand;
            }

            switch (_MyCommand)
            {
                case FormCommand.ASKForUpdate:
                    TryToEdit();
                    break;

                case FormCommand.RecordUpdate:
                    if (UpdateSucceded) InLockRule = true;
                    break;
            }
        }

        bool AllowEdit()
        {
            // Forms whose table id is below 1 skip the check and may always edit.
            if (Frm.MyTable < 1) return true;

            // Prefixing with "" turns a null guide into an empty string, and doubling single
            // quotes keeps the value inside the SQL string literal.
            string guide = ("" + Frm.CurrentGuide).Replace("'", "''");

            // Builds a query for the type of the newest event (largest EvId) for this table and
            // record. For example, if the rows have types 22, 23, 22 in EvId order, the query
            // returns 22 and editing is refused.
            string SQL = "";
            SQL += "SELECT EvTypeId";
            SQL += " FROM";
            SQL += " " + DBTables.TableListEvent;
            SQL += " WHERE EvTableId=" + Frm.MyTable; // افزودن بر اساس جدول فرم جاری
            SQL += " AND EvRecordGuide='" + guide + "'"; // افزودن بر اساس رکورد جاری
            SQL += " AND EvId=";
            SQL += " (SELECT Max(EvId)";
            SQL += " FROM";
            SQL += " " + DBTables.TableListEvent;
            SQL += " WHERE (EvTableId=" + Frm.MyTable;
            SQL += " AND EvRecordGuide='" + guide + "'))"; // افزودن بر اساس رکورد جاری

            TBReader rd = SpFun.GetTBReader(SQL, DataAccessingType.StaticSqlConnection);

            if (rd.Read())
            {
                // Only type 22 refuses editing; no row at all, or any other type, lets editing go
                // ahead.
                if (rd.GetInt(0) == 22)
                {
                    SpFun.MsgBox(ProgramLanguage.Term("این اطلاعات") + System.Environment.NewLine + rd.GetString(1));
                    return false;
                }
            }

            return true;
        }



        void TryToEdit()
        {
            if (!AllowEdit())
            {
                // When editing is refused the buttons stay in the ASKForUpdate state and the
                // controls stay locked.
                StopTimer();
                return;
            }

            SetTimer();

            // The setter restores the original button commands, unlocks the controls and calls
            // SetTimer again.
            InLockRule = false;
        }

        void LoadInsertRules()
        {
            if (!InsertButtonInRule) return;

            // The Insert button's enabled state on a new record is decided by
            // DataEntryMethods.AllowLoadInsert.
            Frm.BtnInsert.Enabled = DataEntryMethods.AllowLoadInsert(Frm);
        }

        bool InsertButtonInRule
        {
            get
            {
                // The Insert button takes part in locking only when its original command saves;
                // for any other command it is left alone.
                switch (iCommand)
                {
                    case FormCommand.RecordUpdate:
                    case FormCommand.RecordUpdate_InsertAndNew:
                    case FormCommand.RecordUpdate_Insert:
                    case FormCommand.RecordUpdate_InsertAndClose:
                    case FormCommand.SaveAndPrint:
                    case FormCommand.SaveAndPrintAndNew:
                    case FormCommand.Save_Refresh:
                    case FormCommand.SaveAndPrintAndClose:
                    case FormCommand.Save_RefreshAndPrint:
                        return true;
                }

                return false;
            }
        }

        void Frm_DataRecordNew(object sender, System.EventArgs e)
        {
            InUpdate = false;
            // A new record starts unlocked, so the setter starts the timer and writes event 22 for
            // the form's current guide.
            InLockRule = false;

            LoadInsertRules();
        }

        void Frm_DataRecordLoaded(object sender, System.EventArgs e)
        {
            InUpdate = false;
            UpdateSucceded = false;

            // A loaded record always starts locked, and UpdateSucceded is cleared first so that
            // the next click is accepted.
            InLockRule = true;
        }

        public bool InLockRule
        {
            get { return _inLockRule; }
            set
            {
                _inLockRule = value;

                if (_inLockRule)
                {
                    // Locking swaps in the Pic202 image and makes the button ask for permission
                    // instead of saving.
                    Frm.BtnUpdate.DefaultLargeImage = Frm.BtnUpdate.DefaultSmallImage = Resources.Pic202;

                    Frm.BtnUpdate.MyCommand = FormCommand.ASKForUpdate;
                    Frm.BtnUpdate.PauseEvent = true;
                    StopTimer();


                    if (InsertButtonInRule)
                    {
                        Frm.BtnInsert.DefaultLargeImage = Frm.BtnInsert.DefaultSmallImage = Resources.Pic202;

                        Frm.BtnInsert.MyCommand = FormCommand.ASKForUpdate;
                        Frm.BtnInsert.PauseEvent = true;
                    }

                    // Schedules UpdateSucceded to be cleared 500 ms later.
                    RunCommand(1);

                }
                else
                {
                    // Unlocking clears the image and gives the button its saving command back.
                    Frm.BtnUpdate.DefaultLargeImage = Frm.BtnUpdate.DefaultSmallImage = null;

                    Frm.BtnUpdate.MyCommand = fCommand;
                    Frm.BtnUpdate.PauseEvent = false;

                    SetTimer();

                    if (InsertButtonInRule)
                    {
                        Frm.BtnInsert.DefaultLargeImage = Frm.BtnInsert.DefaultSmallImage = null;

                        Frm.BtnInsert.MyCommand = iCommand;
                        Frm.BtnInsert.PauseEvent = false;
                    }
                }

                // Runs in both branches so that the controls always match the current state.
                LockControls();
            }
        }

        void LockControls()
        {

            if (isClosed) return;

            // Controls are collected only once, so controls created later are included only if
            // AddControl is called for them directly.
            if (Controls.Count == 0) AddControl(Frm);

            foreach (Control _C in Controls)
            {
                // Grids and text boxes become read-only, while toggle buttons, ObdavoButtons and
                // combo boxes are disabled. Collected XtrDataButtons and None-command XtrButtons
                // match no branch here and are left unchanged.
                if (_C is Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid)
                    ((Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid)_C).ReadOnly = _inLockRule;
                else if (_C is Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton)
                    _C.Enabled = !_inLockRule;
                else if (_C is Dalratra.Controls.Ribbon.ObdavoButton)
                    _C.Enabled = !_inLockRule;
                else if (_C is Elegant.Ui.TextBox)
                    ((Elegant.Ui.TextBox)_C).ReadOnly = _inLockRule;
                else if (_C is Elegant.Ui.ComboBox)
                    ((Elegant.Ui.ComboBox)_C).Enabled = !_inLockRule;
            }
        }

        public void AddControl(Control Cr)
        {
            // Only controls that are editable at collection time are added, so controls that were
            // already read-only or disabled stay that way after unlocking.
            if (Cr is Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid)
            {
                if (!((Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid)Cr).ReadOnly) Controls.Add(Cr);
            }
            else if (Cr is Dalratra.Controls.XtraControls.XtrRibbon.XtrButton)
            {
                if (Cr.Enabled)
                {
                    switch (((Dalratra.Controls.XtraControls.XtrRibbon.XtrButton)Cr).MyCommand)
                    {

                        // Clicks on these save-variant buttons also pass through BtnUpdate_Click.
                        case FormCommand.RecordUpdate_InsertAndNew:
                        case FormCommand.RecordUpdate_InsertAndClose:
                        case FormCommand.SaveAndPrint:
                        case FormCommand.SaveAndPrintAndNew:
                        case FormCommand.Save_Refresh:
                        case FormCommand.SaveAndPrintAndClose:
                        case FormCommand.Save_RefreshAndPrint:
                            Cr.Click += Cr_Click;
                            break;
                    }

                    // An XtrButton with no command is collected like any other enabled button.
                    if (((Dalratra.Controls.XtraControls.XtrRibbon.XtrButton)Cr).MyCommand == FormCommand.None)
                        Controls.Add(Cr);
                }
            }
            else if (Cr is Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton)
            {
                if (Cr.Enabled) Controls.Add(Cr);
                return;
            }
            else if (Cr is Dalratra.Controls.Ribbon.ObdavoButton)
            {
                if (Cr.Enabled) Controls.Add(Cr);
                return;
            }
            else if (Cr is Dalratra.Controls.EnterDataXtra.XtrDataButton)
            {
                if (Cr.Enabled) Controls.Add(Cr);
                return;
            }
            else if (Cr is Elegant.Ui.TextBox)
            {
                if (!((Elegant.Ui.TextBox)Cr).ReadOnly) Controls.Add(Cr);
                return;
            }
            else if (Cr is Elegant.Ui.ComboBox)
            {
                if (((Elegant.Ui.ComboBox)Cr).Enabled) Controls.Add(Cr);
                return;
            }
            else if (Cr is SplitContainer)
            {
                // A SplitContainer is handled by walking both of its panels.
                foreach (Control SubC in ((SplitContainer)Cr).Panel1.Controls) AddControl(SubC);
                foreach (Control SubC in ((SplitContainer)Cr).Panel2.Controls) AddControl(SubC);
                return;
            }
            else if (Cr is SplitterPanel)
            {
            }
            else if (Cr is ObdavoNavigationBar)
            {
                // Nothing under a navigation bar is collected.
                return;
            }
            else if (Cr is SpTabControl)
            {
                // Only ObdavoGroupBox children placed directly in a tab control are walked; all
                // its other children are skipped.
                foreach (Control SubC in Cr.Controls) if (SubC is ObdavoGroupBox) AddControl(SubC);
                return;
            }


            // Any other container has all of its children walked recursively.
            foreach (Control C in Cr.Controls) AddControl(C);
        }

        void Cr_Click(object sender, System.EventArgs e)
        {
            // Sends the extra save buttons through the same click logic as the Update button.
            BtnUpdate_Click(sender, e);
        }
    }
}
