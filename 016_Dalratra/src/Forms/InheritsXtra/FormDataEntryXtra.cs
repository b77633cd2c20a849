/*
 * A data-entry form built on DataForm that adds record navigation, a row of record command buttons
 * and keyboard shortcuts, and passes the record work itself (moving between records, running
 * commands, quick save and load, print rules) to DataEntryMethods. Setup runs in stages: the
 * constructor adds context-menu items and wires events, FormWillBeLoad adds header menu items,
 * FormLoaded lays out the buttons and applies access, group and block rules, and Shown attaches
 * the posting and value-change handlers. Hidden context-menu items carry the shortcuts and run the
 * same commands as the buttons, but only while the matching button is visible or enabled. The
 * selected currency and the record date together set the exchange-rate control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;
using FormOperations = Dalratra.Classes.FormOperations;
using FormSearcher = Dalratra.Forms.Tools.FormSearcher;
using HTMLPrint = Dalratra.Forms.Tools.HTMLPrint;
using Dalratra.Properties;
using Dalratra.Forms.Tools.RelatedForms;
using Dalratra.Classes.Database;
using Control = System.Windows.Forms.Control;
using Timer = System.Windows.Forms.Timer;
using Form = System.Windows.Forms.Form;
using FormCommand = Dalratra.Classes.FormCommand;
using FormCustomValues = Dalratra.Forms.DataEntry.DataEntryTools.FormCustomValues;

namespace Dalratra.Forms.InheritsXtra
{
    /// <summary>
    /// This is the parent form in all database
    /// </summary>
    public partial class FormDataEntryXtra : DataForm
    {
        /// <summary>
        /// Raised only through SetAfterRecordLoaded. The constructor attaches an empty handler, so
        /// that invocation always has a target.
        /// </summary>
        public event EventHandler AfterRecordLoad;
        public byte RecalcAllValuesInForm = byte.MinValue;
        public List<TowStringsValue> ExtraFieldsFunctions;
        public List<TowStringsIntBoolean> ExtraCndt;
        public Type MainFormType;
        /// <summary>
        /// Backs AutoSetOperationsButtons. When it is false, neither FormLoaded nor a resize calls
        /// SetLocations, and a derived form must place the command buttons itself.
        /// </summary>
        internal bool _autoSetLocations = true;
        /// <summary>
        /// Receives DataEntryMethods.NewCardTempText once, when the form is shown with no current
        /// record.
        /// </summary>
        private Controls.EnterDataXtra.XtrDataText _tmpNewCard;
        public ToolStripTextBox RecordTextBox;
        public bool AllowShowEvents = true;
        /// <summary>
        /// Created during field initialization, so it already exists when the constructor body
        /// inserts it at the top of MyCont.
        /// </summary>
        private Controls.VSControls.ObdavoToolStripItem MnRelation = new Controls.VSControls.ObdavoToolStripItem();
        /// <summary>
        /// Stays null until FormWillBeLoad creates it. The Shown handler appends to its text, so
        /// that stage must run first.
        /// </summary>
        private ToolStripItem BtRefresh = null;
        private ToolStripItem BtQuickSaveData;
        private ToolStripItem BtQuickLoadData;
        private bool _allowPrint = false;
        public bool CancelSetLocation;
        public List<TowStringsValue> ExtraBlockRulesParams;
        internal bool TypeIsBlockID;
        public bool BreakDateChange;
        private Control _stCr;
        /// <summary>
        /// Created lazily by ReSelect and reused afterwards.
        /// </summary>
        private Timer Tmr = null;
        public bool BreakLocalOperations;
        public bool HidePreviewForPrint = false;
        /// <summary>
        /// Set only for the table codes listed in FormWillBeLoad; for all other tables it stays
        /// null.
        /// </summary>
        private RelatedClasses.FormChangingDataSave Mntr = null;

        private IContainer components = null;
        internal Controls.XtraControls.XtrToolStrip.XtrToolStrip TsRecord;
        public Controls.XtraControls.XtrToolStrip.XtrToolStripButton PFirst;
        public Controls.XtraControls.XtrToolStrip.XtrToolStripButton PPrev;
        public ToolStripTextBox TxRecord;
        public Controls.XtraControls.XtrToolStrip.XtrToolStripButton PNext;
        public Controls.XtraControls.XtrToolStrip.XtrToolStripButton PLast;
        public Controls.XtraControls.XtrRibbon.XtrButton BtnClose;
        public Controls.XtraControls.XtrRibbon.XtrButton BtnDelete;
        public Controls.XtraControls.XtrRibbon.XtrButton BtnUpdate;
        public Controls.XtraControls.XtrRibbon.XtrButton BtnNew;
        public Controls.XtraControls.XtrRibbon.XtrButton BtnInsert;
        private ContextMenuStrip MyCntx;
        private ToolStripMenuItem MnNext;
        private ToolStripMenuItem mnPrev;
        private ToolStripMenuItem MnFirst;
        private ToolStripMenuItem MnLast;
        private ToolStripMenuItem MnInsert;
        private ToolStripMenuItem MnNew;
        private ToolStripMenuItem MnUpdate;
        private ToolStripMenuItem MnDelete;
        public Controls.XtraControls.XtrRibbon.XtrButton BtnPrint;
        private ToolStripMenuItem MnPrint;
        private ToolStripMenuItem MnInfo;
        public Controls.XtraControls.XtrToolStrip.XtrToolStripButton PSearch;
        private ToolStripMenuItem MnNewPrint;
        private ToolStripMenuItem MnRefresh;

        //---------------------------------- Start Function, Sub -----------------------------
        #region Sub

        public void BlockEditing()
        {
            // Only disables buttons, never re-enables them. Buttons whose command is not listed
            // (CloseForm, RecordNew and RecordPrint with the designer defaults) keep their current
            // state. The check uses each button's command rather than the button itself, so a
            // button whose command was changed, as the constructor does under AutoOpenNewCard, is
            // still judged by what it would run.
            foreach(Controls.XtraControls.XtrRibbon.XtrButton b in new[]{BtnClose,BtnDelete,BtnInsert,BtnNew,BtnPrint,BtnUpdate}) {
                switch (b.MyCommand) {
                    case FormCommand.RecordUpdate:
                    case FormCommand.RecordDelete:
                    case FormCommand.ShowRecord:
                    case FormCommand.RecordInsertAndNew:
                    case FormCommand.RecordUpdate_InsertAndNew:
                    case FormCommand.RecordUpdate_Insert:
                    case FormCommand.RecordUpdate_InsertAndClose:
                    case FormCommand.SaveAndPrint:
                    case FormCommand.SaveAndPrintAndNew:
                    case FormCommand.Insert_Print_New:
                    case FormCommand.Save_Refresh:
                    case FormCommand.SaveAndPrintAndClose:
                    case FormCommand.Save_RefreshAndPrint:
                        b.Enabled = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Posted records are checked against the Printing level and unposted ones against
        /// PrintingUnPosted. A level lower than CurrentSecurity denies printing. For example,
        /// Printing 2 with CurrentSecurity 3 on a posted record returns false, while 3 or more
        /// returns true.
        /// </summary>
        public bool AllowUserPrinting()
        {
            if (IsPosted && AccessLevel.Printing < CurrentSecurity)
                return false;

            if (!IsPosted && AccessLevel.PrintingUnPosted < CurrentSecurity)
                return false;
            
            return true;
        }

        public Controls.XtraControls.XtrToolStrip.XtrToolStrip GetTsRecord()
        {
            return TsRecord;
        }
        
        /// <summary>
        /// The list is created when SpFun.NoText holds for it. The label is stored translated
        /// through ProgramLanguage.Term, not as passed.
        /// </summary>
        public void AddExtraFunctionField(string FieldFunction, string Trm)
        {
            if(SpFun.NoText(ExtraFieldsFunctions))
                ExtraFieldsFunctions = new List<TowStringsValue>();

            ExtraFieldsFunctions.Add(new TowStringsValue(FieldFunction, ProgramLanguage.Term(Trm)));
        }

        /// <summary>
        /// Conditions collected here are handed to the searcher that PSearch_Click opens, and only
        /// if at least one was added.
        /// </summary>
        public void AddConditionOnSearch(string FKy,string Trm,bool Dflt)
        {
            if(ExtraCndt == null)
                ExtraCndt = new List<TowStringsIntBoolean>();
            ExtraCndt.Add(new TowStringsIntBoolean(FKy,Trm,Dflt));
        }

        public bool AutoSetOperationsButtons
        {
            get { return _autoSetLocations; }
            set { _autoSetLocations = value; }
        }

        public Controls.EnterDataXtra.XtrDataText ControlToGetNewText
        {
            get { return _tmpNewCard; }
            set { _tmpNewCard = value; }
        }
        #endregion Sub
        //---------------------------------- End Function, Sub -----------------------------

        public FormDataEntryXtra()
        {
            // Everything up to InitializeComponent works on the base class's MyCont menu, so the
            // Relations item is placed before the designer-built controls exist.
            MnRelation.Word = "Relations";
            MnRelation.Image = Classes.ProgramResource.Relationships;

            MyCont.Items.Insert(0, MnRelation);

            InitializeComponent();

            Shown += FormDataEntryXtra_Shown;
            DataDeletedSuccessfully += FormDataEntryXtra_DataDeletedSuccessfully;
            AfterRecordLoad += FormDataEntryXtra_AfterRecordLoad;
            WithSearch = true;
            MnRelation.Click += MnRelation_Click;

            // With AutoOpenNewCard set, Insert and Update run combined commands that also insert
            // and open a new card. BlockEditing still catches both of these commands.
            if (ProgramProperties.ProgramLoaded && DatabaseProperties.GeneralProperties.GetBoolean("AutoOpenNewCard"))
            {
                BtnInsert.Word = "Insert said new Card";
                BtnInsert.MyCommand = FormCommand.RecordUpdate_InsertAndNew;
                BtnUpdate.Word = "Update and Insert";
                BtnUpdate.MyCommand = FormCommand.RecordUpdate_Insert;
            }

            // AllowShowEvents still holds its initializer value of true at this point. Only
            // PreventRecordEvents can suppress the Events and Modify Scan items, and setting
            // AllowShowEvents later does not remove them.
            if (AllowShowEvents && !DatabaseProperties.PreventRecordEvents)
            {
                var MnEv = new Controls.VSControls.ObdavoToolStripItem();
                MnEv.Word = "Events";
                MyCont.Items.Insert(4, MnEv);
                MnEv.Click += MnEv_Click;

                var MnMdf = new Controls.VSControls.ObdavoToolStripItem();
                MnMdf.Word = "Modify Scan";
                MyCont.Items.Insert(5, MnMdf);
                // Modify Scan stays disabled unless the monitoring level is above zero.
                MnMdf.Enabled = DatabaseProperties.MonitoringLevel > 0;
                MnMdf.Click += MnMdf_Click;
            }

            // A form opened for history only is marked as loaded from history and set up by
            // FormCustomValues for viewing.
            if (FormCustomValues.LoadOnlyHistory())
            {
                LoadedFromHistory = true;
                FormCustomValues.PrepareForHistoryViewer(this);
            }
            AddFormMenuItem(MnWindow, "Set TabOrder", Properties.Resources.Pic144, 6).Click += MnTabOrder_Click;
        }

        void MnMdf_Click(object sender, EventArgs e)
        {
            // The changes log needs a current record, so a form on a new, unsaved card does
            // nothing here.
            if (string.IsNullOrEmpty(CurrentGuide)) return;

            var Frm = new Forms.DataEntry.Tools.RelatedForm.FormChangesLog();
            Frm.ShowMe(this);
        }
        
        /// <summary>
        /// Shared by the header Refresh item and the hidden MnRefresh shortcut. It reloads the
        /// current record through GotoRecord and does nothing while no record is loaded.
        /// </summary>
        private void FormDataEntryXtra_Click(object sender, EventArgs e)
        {
            //Here we link MnRefresh event to here as well
            if (!SpFun.NoText(CurrentGuide))
                Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.GotoRecord(CurrentGuide, this, true);
        }

        public void SetAfterRecordLoaded()
        {
            AfterRecordLoad(this, null);
        }
        void FormDataEntryXtra_AfterRecordLoad(object sender, EventArgs e)
        {
        }

        private void MnEv_Click(object sender, EventArgs e)
        {
            DatabaseVoids.RunCommand("ShowEvents", 0, "", "", null, false, this);
        }

        private void MnRelation_Click(object sender, EventArgs e)
        {
            if (CurrentGuide.Length > 0)
                new FrmRelations().ShowMe(this, CurrentGuide);
        }

        /// <summary>
        /// After a successful delete there is no record left to update or delete again, so both
        /// buttons are turned off.
        /// </summary>
        void FormDataEntryXtra_DataDeletedSuccessfully(object sender, EventArgs e)
        {
            BtnDelete.Enabled = false;
            BtnUpdate.Enabled = false;
        }

        private void FormDataEntryXtra_Shown(object sender, EventArgs e)
        {
            // In a silent start, none of the handlers below are attached and the temporary card
            // text is left in place.
            if (Program.SilentStart) return;
            
            // The pending new-card text is copied into the chosen control and then cleared, so it
            // fills only the first new, empty form that offers a target control.
            if (Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.NewCardTempText.Length > 0 && CurrentGuide.Length == 0 && _tmpNewCard != null)
            {
                _tmpNewCard.Text = Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.NewCardTempText;
                Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.NewCardTempText = "";
            }
            
            // Posting changes and security-level changes both go to the same handler, so button
            // states are refreshed by either one.
            PostedChanged += Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.FormDataEntryXtra_PostedChanged;
            SecurityLevelChanged += Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.FormDataEntryXtra_PostedChanged;
            
            // The value-change handler is attached only when the Posting access level is higher
            // than UpdatingUnPosted.
            if (AccessLevel.Posting > AccessLevel.UpdatingUnPosted)
                ValueChanged += Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.FormDataEntryXtra_ValueChanged;
            
            // Assumes FormWillBeLoad has already created BtRefresh.
            BtRefresh.Text += " (F5)";
            
            if (DataDateControl != null)
                DataDateControl.ValueChanged += DataDateControl_ValueChanged;
            
            FormOperations.LoadTabOrder(this);
            
            // When data is locked, the buttons that change records are hidden; Close, New and
            // Print are left alone.
            if (DatabaseOperations.DataLocked())
            {
                BtnDelete.Visible = BtnInsert.Visible = BtnUpdate.Visible = false;
            }
        }

        /// <summary>
        /// BtnPrint starts hidden in the designer, so print only appears once a derived form sets
        /// this to true.
        /// </summary>
        public bool AllowPrinting
        {
            set
            {
                _allowPrint = value;
                BtnPrint.Visible = _allowPrint;
            }
            get { return _allowPrint; }
        }

        /// <summary>
        /// Aligns Close to the bottom-right corner and lines up Delete, Update, New and Insert to
        /// its left with 6-pixel gaps. BtnPrint is not moved. The offsets depend on whether a
        /// visual theme is active on Windows version 6 or later. Example with a theme, Height 400
        /// and Width 552: Top = 400 - (23 + 35 + 11) = 331, Close.Left = 552 - (104 + 8) = 440,
        /// Delete 346, Update 252, New 158, Insert 64.
        /// </summary>
        internal void SetLocations()
        {
            if (CancelSetLocation) return;

            var FD2 = 0;
            var FD3 = 0;
            if (Environment.OSVersion.Version.Major >= 6)
            {
                if (WinApi.IsThemeActive() > 0)
                {
                    FD2 = 8;
                    FD3 = 11;
                }
                else
                {
                    FD2 = -2;
                    FD3 = 7;
                }
            }
            else
            {
                FD2 = -2;
                FD3 = 7;
            }

            BtnClose.Top = Height - (BtnClose.Height + 35 + FD3);
            BtnDelete.Top = BtnClose.Top;
            BtnInsert.Top = BtnClose.Top;
            BtnUpdate.Top = BtnClose.Top;
            BtnNew.Top = BtnClose.Top;

            BtnClose.Left = Width - (104 + FD2);
            BtnDelete.Left = BtnClose.Left - (BtnClose.Width + 6);
            BtnUpdate.Left = BtnDelete.Left - (BtnDelete.Width + 6);
            BtnNew.Left = BtnUpdate.Left - (BtnUpdate.Width + 6);
            BtnInsert.Left = BtnNew.Left - (BtnNew.Width + 6);
        }

        private void FormDataEntryXtra_SizeChanged(object sender, System.EventArgs e)
        {
            if (_autoSetLocations) SetLocations();
        }
        
        /// <summary>
        /// Each navigation shortcut first checks that the matching toolstrip button is enabled, so
        /// a shortcut cannot move past where the buttons allow.
        /// </summary>
        private void MnNext_Click(object sender, EventArgs e)
        {
            if (!PNext.Enabled) return;
            Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.GotoRecord(FormCommand.GotoNextRecord, this);
        }

        private void mnPrev_Click(object sender, EventArgs e)
        {
            if (!PPrev.Enabled) return;
            Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.GotoRecord(FormCommand.GotoPrevuisRecord, this);
        }

        private void MnLast_Click(object sender, EventArgs e)
        {
            if (!PLast.Enabled) return;
            Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.GotoRecord(FormCommand.GotoLastRecord, this);
        }

        private void MnFirst_Click(object sender, EventArgs e)
        {
            if (!PFirst.Enabled) return;
            Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.GotoRecord(FormCommand.GotoFirstRecord, this);
        }

        /// <summary>
        /// Insert and New check Visible, while Update and Delete check Enabled. This matches how
        /// the rest of the form turns those buttons off.
        /// </summary>
        private void MnInsert_Click(object sender, EventArgs e)
        {
            if (BtnInsert.Visible) RunFormCommand(BtnInsert.MyCommand);
        }

        private void RunFormCommand(FormCommand Cmd)
        {
            Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.RunFormCommand(this, Cmd);
        }

        private void MnNew_Click(object sender, EventArgs e)
        {
            if (BtnNew.Visible) RunFormCommand(BtnNew.MyCommand);
        }

        private void MnUpdate_Click(object sender, EventArgs e)
        {
            if (BtnUpdate.Enabled) RunFormCommand(BtnUpdate.MyCommand);
        }

        private void MnDelete_Click(object sender, EventArgs e)
        {
            if (BtnDelete.Enabled) RunFormCommand(BtnDelete.MyCommand);
        }

        public void AddExtraBlockRuleRama(string Prm, string Vlu)
        {
            if(ExtraBlockRulesParams == null)
                ExtraBlockRulesParams = new List<TowStringsValue>();
            ExtraBlockRulesParams.Add(new TowStringsValue(Prm, Vlu));
        }
        #region form functions

        /// <summary>
        /// When the record index box is hidden, the toolstrip shrinks by the box's width. Its final
        /// Left is recomputed just below from that smaller width.
        /// </summary>
        private void FormDataEntryXtra_FormLoaded(object sender, System.EventArgs e)
        {
            if (DatabaseProperties.HideCardsIndex)
            {
                TxRecord.Visible = false;
                TsRecord.Width -= TxRecord.Width;
                TsRecord.Left += TxRecord.Width;
            }

            if (_CrControl != null)
                _CrControl.ValueChanged += _CrControl_ValueChanged;
            
            // Right-aligns the toolstrip with Close's right edge, using Close's position from
            // before SetLocations runs. Example: Close.Left 441, Close.Width 88, toolstrip width
            // 203 gives 441 - (203 - 88) = 326, and both right edges end at 529.
            TsRecord.Left = BtnClose.Left - (TsRecord.Width - BtnClose.Width);
            
            if (_autoSetLocations) SetLocations();
            
            // Record handlers are attached only at load time, so new or loaded records before this
            // point do not run CheckMethods.
            DataRecordNew += FormDataEntryXtra_DataRecordNew;
            DataRecordLoaded += FormDataEntryXtra_DataRecordLoaded;
            
            LoadGroupPolicy();
            
            if (DatabaseProperties.IsUsingBlockCards)
                FormOperations.StaticForms.LoadBlockRules(this, ExtraBlockRulesParams, TypeIsBlockID);
            
            if (DatabaseProperties.PreventUpdate_Delete)
            {
                // A level below 1 means no right. Update is hidden only when both the posted and
                // unposted update levels are missing, and Insert moves into its slot. Delete
                // follows the same rule, with New moving into its slot.
                if (AccessLevel.Updating < 1 && AccessLevel.UpdatingUnPosted < 1){
                    BtnUpdate.Visible = false;
                    BtnInsert.Left = BtnUpdate.Left;}
                
                if (AccessLevel.Deleting < 1 && AccessLevel.DeletingUnPosted < 1){
                    BtnDelete.Visible = false;
                    BtnNew.Left = BtnDelete.Left;}
            }

            if (AccessLevel.HideFiltering) PSearch.Visible = false;

            if (DatabaseProperties.GeneralProperties.GetBoolean("LockUpdateRule"))
            {
                // The LockUpdateRule object is constructed with this form and not stored here.
                var LkUpdRule = new Controls.LockUpdateRule(this);
            }
        }

        /// <summary>
        /// Does nothing unless SeparateGroup is on. For a separate-group form, a user with data
        /// groups saves the current group as an extra value and gets one User_Group condition per
        /// group; a user with none gets the current group as a key. Otherwise, forms that keep user
        /// info store both the group and the user name.
        /// </summary>
        public void LoadGroupPolicy()
        {
            if (!Statics.SeparateGroup) return;
            if (UserProperties.Group.IsSeparate(this))
            {
                if (DatabaseProperties.CurrentUser.DataGroups.Count > 0)
                {
                    ExtraToSave["User_Group"] = Statics.CurrentGroup;
                    foreach (var GroupStr in DatabaseProperties.CurrentUser.DataGroups)
                        ExtraConditions.Add(new TowStringsValue("User_Group", GroupStr));
                }
                else
                    KeysToSave["User_Group"] = Statics.CurrentGroup;
            }
            else if (UserProperties.Group.HaveUserInfo(this))
            {
                ExtraToSave["User_Group"] = Statics.CurrentGroup;
                ExtraToSave["User_Name"] = Statics.CurrentUser;
            }
        }

        /// <summary>
        /// Recomputes the rate for the new date only when the user changes the date outside data
        /// display and BreakDateChange is off. The rate is written only when it differs from the
        /// current one.
        /// </summary>
        private void DataDateControl_ValueChanged(object sender, EventArgs e)
        {
            if (!InShowData && !BreakDateChange && _CrControl != null
                && _CrControl.Value.Length > 0 && _rteControl != null)
            {
                // The date is passed as an int, and 0 is used when no date control exists.
                var C = DatabaseValues.CurrencyRate(_CrControl.Value, "", DataDateControl != null ? (int)DataDateControl.DateValue : 0);

                if (C != _rteControl.Value)
                    _rteControl.Value = C;
            }
        }

        private void FormDataEntryXtra_DataRecordLoaded(object sender, EventArgs e)
        {
            CheckMethods();
        }

        /// <summary>
        /// To Start On Control after data is loaded 
        /// </summary>
        public Control StartOnControl
        {
            get { return _stCr; }
            set { _stCr = value; }
        }

        private void FormDataEntryXtra_DataRecordNew(object sender, EventArgs e)
        {
            CheckMethods();
            BtnPrint.Enabled = Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.AllowPrinting(this, false, false);
            Select();
            if (_stCr != null) StartOnControl.Select();
            
        }

        /// <summary>
        /// Delays reselecting the form by 500 ms, for example after printing from MnPrint_Click. It
        /// is skipped entirely when HidePreviewForPrint is set.
        /// </summary>
        public void ReSelect()
        {
            if (HidePreviewForPrint) return;
            if (Tmr == null)
            {
                Tmr = new Timer();
                Tmr.Interval = 500;
                Tmr.Tick += Tmr_Tick;
            }
            Tmr.Start();
        }

        void Tmr_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each Start produce a single reselect, not a repeating one.
            Tmr.Stop();
            Select();
            if (_stCr != null) StartOnControl.Select();
        }

        /// <summary>
        /// Unlike the date handler, this one reads the date from CardDateControl. It always
        /// overwrites the rate, then enables or disables the rate control for the new currency.
        /// </summary>
        private void _CrControl_ValueChanged(object sender, EventArgs e)
        {
            if (BreakLocalOperations) return;
            if (_CrControl.Value.Length > 0 && _rteControl != null)
            {
                _rteControl.Value = DatabaseValues.CurrencyRate(_CrControl.Value, "", CardDateControl != null ? (int)CardDateControl.DateValue : 0);
                SetEnblCr();
            }
        }

        private void SetEnblCr()
        {
            // The rate is editable only for a currency other than the default. The selected value
            // is lowercased before comparing, so "USD" matches a default of "usd".
            _rteControl.Enabled = _CrControl.Value.ToLowerInvariant() != DatabaseProperties.DefaultCurrency;
        }

        /// <summary>
        /// Same rule as SetEnblCr, but it leaves the rate control unchanged when no currency is
        /// selected or either control is missing.
        /// </summary>
        public void CheckMethods()
        {
            if (_CrControl != null && _rteControl != null)
                if (_CrControl.Value.Length > 0 && _rteControl != null) 
                    _rteControl.Enabled = _CrControl.Value.ToLowerInvariant() != DatabaseProperties.DefaultCurrency;
        }

        private void MnPrint_Click(object sender, EventArgs e)
        {
            if (BtnPrint.Enabled) RunFormCommand(BtnPrint.MyCommand);
            ReSelect();
        }

        private void MnInfo_Click(object sender, EventArgs e)
        {
            DatabaseVoids.RunCommand("ShowScans");
        }

        /// <summary>
        /// Builds a count query over SaveInTable with the form's own condition wrapped in a WHERE.
        /// If it finds no rows, a tip is shown and the searcher is not opened.
        /// </summary>
        private void PSearch_Click(object sender, EventArgs e)
        {
            var CustWhr = "";
            CustWhr = Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.FormDataCondition(this);
            if (CustWhr.Length > 0)
            {
                CustWhr = " WHERE " + DataEntry.Custumize.Tools.StatementsTools.AddToWhere(CustWhr);
            }
            if (SpFun.GetNumber("SELECT Count(*) FROM " + SaveInTable + CustWhr) < 1)
            {
                ShowTip(TsRecord, "No Cards to search");
                return;
            }
            var Frm = new FormSearcher();
            if (ExtraCndt != null && ExtraCndt.Count > 0) Frm.PrepareExtraCndt(ExtraCndt);
            // Names the searcher after this form, so each form's searcher gets its own name.
            Frm.Name = Name + "FormSearcher";
            Frm.ShowMe(this);
        }

        #endregion form functions

        private void MnNewPrint_Click(object sender, EventArgs e)
        {
            new Dalratra.Forms.Tools.HTMLPrint.FrmHTMLPrintPreview(this).ShowMe(this,"",null);
        }

        private void MnRefresh_Click(object sender, EventArgs e)
        {
            FormDataEntryXtra_Click(sender, e);
        }

        /// <summary>
        /// Runs before FormLoaded and creates the header Refresh and quick save/load items, which
        /// Shown then depends on.
        /// </summary>
        private void FormDataEntryXtra_FormWillBeLoad(object sender, EventArgs e)
        {
            BtRefresh = AddHeaderMenu("Refresh", Resources.Pic018);
            BtQuickSaveData = AddHeaderMenu("Quick Save Data", Resources.Pic117);
            BtQuickLoadData = AddHeaderMenu("Quick Load Data", Resources.Pic117);
            var SpSpr = new ToolStripSeparator();
            AddCutomItemToMenu(SpSpr);
            BtRefresh.Click += FormDataEntryXtra_Click;
            BtQuickSaveData.Click += BtQuickSaveData_Click;
            BtQuickLoadData.Click += BtQuickLoadData_Click;

            // The table name is turned into a number by EnCoding.Val, and only the listed values
            // get a change monitor.
            switch ((int) EnCoding.Val(SaveInTable))
            {
                case 10:case 14:case 22:case 27:case 85:case 98:
                    Mntr = new RelatedClasses.FormChangingDataSave(this);
                break;
            }

        }

        void BtQuickLoadData_Click(object sender, EventArgs e)
        {
            Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.QuickLoadFormTempData(this);
        }

        void BtQuickSaveData_Click(object sender, EventArgs e)
        {
            Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.QuickSaveForm(this);
        }

        private void MnTabOrder_Click(object sender, EventArgs e)
        {
            FormOperations.SetTabOrder(this);
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides building the controls, it hooks up FormLoaded, FormWillBeLoad and SizeChanged.
        /// It also makes the hidden context menu the form's ContextMenuStrip, which is where the
        /// shortcut keys F4, F6, F8, Ctrl+Delete, Ctrl+P and the others are defined.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            TsRecord = new Controls.XtraControls.XtrToolStrip.XtrToolStrip();
            PFirst = new Controls.XtraControls.XtrToolStrip.XtrToolStripButton();
            PPrev = new Controls.XtraControls.XtrToolStrip.XtrToolStripButton();
            TxRecord = new ToolStripTextBox();
            PNext = new Controls.XtraControls.XtrToolStrip.XtrToolStripButton();
            PLast = new Controls.XtraControls.XtrToolStrip.XtrToolStripButton();
            PSearch = new Controls.XtraControls.XtrToolStrip.XtrToolStripButton();
            BtnClose = new Controls.XtraControls.XtrRibbon.XtrButton();
            BtnDelete = new Controls.XtraControls.XtrRibbon.XtrButton();
            BtnUpdate = new Controls.XtraControls.XtrRibbon.XtrButton();
            BtnNew = new Controls.XtraControls.XtrRibbon.XtrButton();
            BtnInsert = new Controls.XtraControls.XtrRibbon.XtrButton();
            BtnPrint = new Controls.XtraControls.XtrRibbon.XtrButton();
            MyCntx = new ContextMenuStrip(components);
            MnNext = new ToolStripMenuItem();
            mnPrev = new ToolStripMenuItem();
            MnLast = new ToolStripMenuItem();
            MnFirst = new ToolStripMenuItem();
            MnInsert = new ToolStripMenuItem();
            MnNew = new ToolStripMenuItem();
            MnUpdate = new ToolStripMenuItem();
            MnPrint = new ToolStripMenuItem();
            MnInfo = new ToolStripMenuItem();
            MnDelete = new ToolStripMenuItem();
            MnNewPrint = new ToolStripMenuItem();
            MnRefresh = new ToolStripMenuItem();
            ((ISupportInitialize)Errp).BeginInit();
            TsRecord.SuspendLayout();
            MyCntx.SuspendLayout();
            SuspendLayout();
            // 
            // TsRecord
            // 
            TsRecord.AllowItemReorder = true;
            TsRecord.AllowMerge = false;
            TsRecord.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TsRecord.AutoPrepareSystemMode = true;
            TsRecord.AutoSize = false;
            TsRecord.Dock = DockStyle.None;
            TsRecord.GripStyle = ToolStripGripStyle.Hidden;
            TsRecord.ImageScalingSize = new Size(20, 20);
            TsRecord.Items.AddRange(new ToolStripItem[] { PFirst, PPrev, TxRecord, PNext, PLast, PSearch });
            TsRecord.Location = new Point(332, 1);
            TsRecord.Name = "";
            TsRecord.RenderMode = ToolStripRenderMode.System;
            TsRecord.Size = new Size(203, 29);
            TsRecord.TabIndex = 1;
            TsRecord.Text = "";
            // 
            // PFirst
            // 
            PFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PFirst.Image = Classes.ProgramResource.PFirst;
            PFirst.ImageScaling = ToolStripItemImageScaling.None;
            PFirst.ImageTransparentColor = Color.Magenta;
            PFirst.MyCommand = FormCommand.GotoFirstRecord;
            PFirst.Name = "";
            PFirst.RightToLeftAutoMirrorImage = true;
            PFirst.Size = new Size(28, 26);
            PFirst.Word = "";
            // 
            // PPrev
            // 
            PPrev.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PPrev.Image = Classes.ProgramResource.PPrev;
            PPrev.ImageScaling = ToolStripItemImageScaling.None;
            PPrev.ImageTransparentColor = Color.Magenta;
            PPrev.MyCommand = FormCommand.GotoPrevuisRecord;
            PPrev.Name = "";
            PPrev.RightToLeftAutoMirrorImage = true;
            PPrev.Size = new Size(28, 26);
            PPrev.Word = "";
            // 
            // TxRecord
            // 
            TxRecord.AutoSize = false;
            TxRecord.Name = "";
            TxRecord.ReadOnly = true;
            TxRecord.Size = new Size(60, 23);
            TxRecord.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PNext
            // 
            PNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PNext.Image = Classes.ProgramResource.PNext;
            PNext.ImageScaling = ToolStripItemImageScaling.None;
            PNext.ImageTransparentColor = Color.Magenta;
            PNext.MyCommand = FormCommand.GotoNextRecord;
            PNext.Name = "";
            PNext.RightToLeftAutoMirrorImage = true;
            PNext.Size = new Size(28, 26);
            PNext.Word = "";
            // 
            // PLast
            // 
            PLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PLast.Image = Classes.ProgramResource.PLast;
            PLast.ImageScaling = ToolStripItemImageScaling.None;
            PLast.ImageTransparentColor = Color.Magenta;
            PLast.MyCommand = FormCommand.GotoLastRecord;
            PLast.Name = "";
            PLast.RightToLeftAutoMirrorImage = true;
            PLast.Size = new Size(28, 26);
            PLast.Word = "";
            // 
            // PSearch
            // 
            PSearch.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PSearch.Image = Resources.SearchS;
            PSearch.ImageScaling = ToolStripItemImageScaling.None;
            PSearch.ImageTransparentColor = Color.Magenta;
            PSearch.MyCommand = FormCommand.None;
            PSearch.Name = "";
            PSearch.RightToLeftAutoMirrorImage = true;
            PSearch.Size = new Size(28, 26);
            PSearch.Text = "";
            PSearch.Word = "";
            PSearch.Click += PSearch_Click;
            // 
            // BtnClose
            // 
            BtnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnClose.DialogResult = DialogResult.Cancel;
            BtnClose.Id = "";
            BtnClose.Location = new Point(441, 286);
            BtnClose.MyCommand = FormCommand.CloseForm;
            BtnClose.Name = "";
            BtnClose.PauseEvent = false;
            BtnClose.Size = new Size(88, 23);
            BtnClose.TabIndex = 2;
            BtnClose.Text = "";
            BtnClose.Word = "";
            // 
            // BtnDelete
            // 
            BtnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnDelete.Id = "";
            BtnDelete.Location = new Point(346, 286);
            BtnDelete.MyCommand = FormCommand.RecordDelete;
            BtnDelete.Name = "";
            BtnDelete.PauseEvent = false;
            BtnDelete.Size = new Size(88, 23);
            BtnDelete.TabIndex = 2;
            BtnDelete.Text = "";
            BtnDelete.Word = "";
            // 
            // BtnUpdate
            // 
            BtnUpdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnUpdate.Id = "";
            BtnUpdate.ImageAlign = ContentAlignment.MiddleRight;
            BtnUpdate.Location = new Point(251, 286);
            BtnUpdate.MyCommand = FormCommand.RecordUpdate;
            BtnUpdate.Name = "";
            BtnUpdate.PauseEvent = false;
            BtnUpdate.Size = new Size(88, 23);
            BtnUpdate.TabIndex = 2;
            BtnUpdate.Text = "";
            BtnUpdate.Word = "";
            // 
            // BtnNew
            // 
            BtnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnNew.Id = "";
            BtnNew.Location = new Point(156, 286);
            BtnNew.MyCommand = FormCommand.RecordNew;
            BtnNew.Name = "";
            BtnNew.PauseEvent = false;
            BtnNew.Size = new Size(88, 23);
            BtnNew.TabIndex = 2;
            BtnNew.Text = "";
            BtnNew.Word = "";
            // 
            // BtnInsert
            // 
            BtnInsert.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnInsert.Id = "";
            BtnInsert.ImageAlign = ContentAlignment.MiddleRight;
            BtnInsert.Location = new Point(61, 286);
            BtnInsert.MyCommand = FormCommand.RecordInsertAndNew;
            BtnInsert.Name = "";
            BtnInsert.PauseEvent = false;
            BtnInsert.Size = new Size(88, 23);
            BtnInsert.TabIndex = 2;
            BtnInsert.Text = "";
            BtnInsert.Word = "";
            // 
            // BtnPrint
            // 
            BtnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnPrint.Id = "";
            BtnPrint.Location = new Point(442, 257);
            BtnPrint.MyCommand = FormCommand.RecordPrint;
            BtnPrint.Name = "";
            BtnPrint.PauseEvent = false;
            BtnPrint.Size = new Size(88, 23);
            BtnPrint.TabIndex = 2;
            BtnPrint.Text = "";
            BtnPrint.Visible = false;
            BtnPrint.Word = "";
            // 
            // MyCntx
            // 
            MyCntx.Font = new Font("", 9f);
            MyCntx.Items.AddRange(new ToolStripItem[] { MnNext, mnPrev, MnLast, MnFirst, MnInsert, MnNew, MnUpdate, MnPrint, MnInfo, MnDelete, MnNewPrint, MnRefresh });
            MyCntx.Name = "";
            MyCntx.RenderMode = ToolStripRenderMode.System;
            MyCntx.ShowImageMargin = false;
            MyCntx.Size = new Size(171, 268);
            // 
            // MnNext
            // 
            MnNext.Name = "";
            MnNext.ShortcutKeys = Keys.Control | Keys.PageDown;
            MnNext.Size = new Size(170, 22);
            MnNext.Text = "";
            MnNext.Visible = false;
            MnNext.Click += MnNext_Click;
            // 
            // mnPrev
            // 
            mnPrev.Name = "";
            mnPrev.ShortcutKeys = Keys.Control | Keys.PageUp;
            mnPrev.Size = new Size(170, 22);
            mnPrev.Text = "";
            mnPrev.Visible = false;
            mnPrev.Click += mnPrev_Click;
            // 
            // MnLast
            // 
            MnLast.Name = "";
            MnLast.ShortcutKeys = Keys.Control | Keys.Shift | Keys.End;
            MnLast.Size = new Size(170, 22);
            MnLast.Text = "";
            MnLast.Visible = false;
            MnLast.Click += MnLast_Click;
            // 
            // MnFirst
            // 
            MnFirst.Name = "";
            MnFirst.ShortcutKeys = Keys.Control | Keys.Shift | Keys.Home;
            MnFirst.Size = new Size(170, 22);
            MnFirst.Text = "";
            MnFirst.Visible = false;
            MnFirst.Click += MnFirst_Click;
            // 
            // MnInsert
            // 
            MnInsert.Name = "";
            MnInsert.ShortcutKeys = Keys.F4;
            MnInsert.Size = new Size(170, 22);
            MnInsert.Text = "";
            MnInsert.Visible = false;
            MnInsert.Click += MnInsert_Click;
            // 
            // MnNew
            // 
            MnNew.Name = "";
            MnNew.ShortcutKeys = Keys.F6;
            MnNew.Size = new Size(170, 22);
            MnNew.Text = "";
            MnNew.Visible = false;
            MnNew.Click += MnNew_Click;
            // 
            // MnUpdate
            // 
            MnUpdate.Name = "";
            MnUpdate.ShortcutKeys = Keys.F8;
            MnUpdate.Size = new Size(170, 22);
            MnUpdate.Text = "";
            MnUpdate.Visible = false;
            MnUpdate.Click += MnUpdate_Click;
            // 
            // MnPrint
            // 
            MnPrint.Name = "";
            MnPrint.ShortcutKeys = Keys.Control | Keys.P;
            MnPrint.Size = new Size(170, 22);
            MnPrint.Text = "";
            MnPrint.Visible = false;
            MnPrint.Click += MnPrint_Click;
            // 
            // MnInfo
            // 
            MnInfo.Name = "";
            MnInfo.ShortcutKeys = Keys.F11;
            MnInfo.Size = new Size(170, 22);
            MnInfo.Text = "";
            MnInfo.Visible = false;
            MnInfo.Click += MnInfo_Click;
            // 
            // MnDelete
            // 
            MnDelete.Name = "";
            MnDelete.ShortcutKeys = Keys.Control | Keys.Delete;
            MnDelete.Size = new Size(170, 22);
            MnDelete.Text = "";
            MnDelete.Visible = false;
            MnDelete.Click += MnDelete_Click;
            // 
            // MnNewPrint
            // 
            MnNewPrint.Name = "";
            MnNewPrint.ShortcutKeys = Keys.Control | Keys.Y;
            MnNewPrint.Size = new Size(170, 22);
            MnNewPrint.Text = "";
            MnNewPrint.Visible = false;
            MnNewPrint.Click += MnNewPrint_Click;
            // 
            // MnRefresh
            // 
            MnRefresh.Name = "";
            MnRefresh.ShortcutKeys = Keys.Shift | Keys.F5;
            MnRefresh.Size = new Size(170, 22);
            MnRefresh.Text = "Refresh";
            MnRefresh.Visible = false;
            MnRefresh.Click += MnRefresh_Click;
            // 
            // FormDataEntryXtra
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = BtnClose;
            ClientSize = new Size(536, 317);
            ContextMenuStrip = MyCntx;
            Controls.Add(BtnInsert);
            Controls.Add(BtnNew);
            Controls.Add(BtnUpdate);
            Controls.Add(BtnDelete);
            Controls.Add(BtnPrint);
            Controls.Add(BtnClose);
            Controls.Add(TsRecord);
            Name = "";
            Text = "";
            FormLoaded += FormDataEntryXtra_FormLoaded;
            FormWillBeLoad += FormDataEntryXtra_FormWillBeLoad;
            SizeChanged += FormDataEntryXtra_SizeChanged;
            ((ISupportInitialize)Errp).EndInit();
            TsRecord.ResumeLayout(false);
            TsRecord.PerformLayout();
            MyCntx.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
