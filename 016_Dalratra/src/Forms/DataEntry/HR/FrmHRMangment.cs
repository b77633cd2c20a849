/*
 * Sets up and runs a human-resources management form built on ManagmentForm. The constructor wires
 * the resize, save and close handlers. The FormWillBeLoad handler fills the checkbox lists and
 * combos (LocalLoad) and then builds the grid columns (PrepareGrid); the FormLoaded handler sets
 * the combos' editing state and the default rounding choice. Before a save, the payroll bond
 * selection is compared with its stored option, and the user may confirm or cancel. Closing hands
 * off to HRStaticsTools and clears DatabaseProperties, and each type button runs a stored database
 * command.
 */
namespace Dalratra.Forms.DataEntry.HR
{
    public partial class FrmHRMangment : global::Dalratra.Forms.InheritsXtra.ManagmentForm
    {
        private global::Dalratra.Classes.TBReader nRd = null;
        private global::System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Child controls of the form. The constructor uses several of them right after
        /// InitializeComponent returns, so they must exist by then.
        /// </summary>
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private global::Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private global::Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private global::Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts1;
        private global::Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts2;
        private global::Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions2;
        /// <summary>
        /// Filled by LocalLoad with fifteen choices. Its first column is widened to 270 once all
        /// choices are in.
        /// </summary>
        internal global::Dalratra.Controls.Explorer.StyledCheckBoxes ChkOptions;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        /// <summary>
        /// Gets two items in LocalLoad, with the first one selected. It has UseXtrDinamic set in
        /// the constructor and Editable turned off when the FormLoaded handler runs.
        /// </summary>
        private global::Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbFingerPrintField;
        private global::Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl1;
        private global::Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList xtrAnderControlList1;
        private global::Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl3;
        private global::Dalratra.Controls.ElnoRa.FunctionsEditor FnEdtr;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel5;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData6;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel7;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData8;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel6;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData7;
        /// <summary>
        /// Its Value is checked in the BeforeDataSave handler against the stored option for its
        /// SaveInField. A mismatch asks the user to confirm before the save goes on.
        /// </summary>
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData SrhPayrollBond;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData10;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData11;
        private global::EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private global::EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private global::EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel8;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData SrhVacationCategory2;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData SrhVacationCategory1;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel10;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData12;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel9;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel4;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData5;
        private global::Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbSalariesAd_Dec;
        private global::Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl Undr01;
        private global::Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtVacationsTypes;
        /// <summary>
        /// Its height follows Undr01: it is kept 85 pixels shorter than that panel whenever the
        /// panel has a positive height.
        /// </summary>
        private global::Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid TvVacationTypes;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel12;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData14;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel13;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        /// <summary>
        /// Its height follows TbSalariesAd_Dec: it is kept 145 pixels shorter than that panel
        /// whenever the panel has a positive height.
        /// </summary>
        private global::Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvAccounts;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel14;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData13;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel11;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData9;
        private global::Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvOpAccounts;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel15;
        private global::Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData17;
        private global::Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtLogTypes;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel16;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData15;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel17;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData16;
        private global::Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSlipTypes;
        private global::Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRnd;
        /// <summary>
        /// Holds four items keyed 0 to 3, added by LocalLoad. The FormLoaded handler selects index
        /// 0 when nothing is selected yet.
        /// </summary>
        private global::Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbRound;
        private global::Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtMissionsTypes;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData18;
        private global::Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl PnlFields;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel21;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData22;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel22;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData23;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel20;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData21;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel19;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData20;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel18;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData19;
        internal global::Dalratra.Controls.Explorer.StyledCheckBoxes ChkFields;
        private global::Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSCT;
        private global::Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSalariesFP;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData24;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel23;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData25;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel24;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData27;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData26;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData SrhVacationType;
        private global::Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtFingerprintTypes;
        private global::Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtActionsTypes;
        private global::Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtOfficialHolidays;
        private global::Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtCalculate;
        /// <summary>
        /// Its Word is built in the FormLoaded handler from two Term lookups joined by resource
        /// strings.
        /// </summary>
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData SrhRestTime;
        private global::Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData28;

        /// <summary>
        /// InitializeComponent must run first, because every line after it dereferences controls it
        /// creates. Handlers are attached here, once per form instance, so creating the form twice
        /// does not double them on the same object.
        /// </summary>
        public FrmHRMangment()
        {
            this.InitializeComponent();
            this.FormClosing += this.FrmHRMangment_FormClosing;
            this.Shown += this.FrmHRMangment_Shown;
            this.CmbFingerPrintField.UseXtrDinamic = true;
            this.Undr01.SizeChanged += this.Undr01_SizeChanged;
            this.TbConsts2.SizeChanged += this.TbConsts2_SizeChanged;
            this.TbSalariesAd_Dec.SizeChanged += this.TbSalariesAd_Dec_SizeChanged;
            this.BeforeDataSave += this.FrmHRMangment_BeforeDataSave;
            this.AllowSaveStyle = false;
        }

        /// <summary>
        /// Resizes the accounts grid to fit its panel. For example, a panel height of 400 gives
        /// TvAccounts a height of 255. A panel height of 0 leaves the grid's height unchanged.
        /// </summary>
        private void TbSalariesAd_Dec_SizeChanged(object sender, global::System.EventArgs e)
        {
            if (this.TbSalariesAd_Dec.Height > 0)
                this.TvAccounts.Height = this.TbSalariesAd_Dec.Height - 145;
        }

        /// <summary>
        /// Runs before the base form saves. Setting e.Cancel stops the save. Writes to
        /// AdministrationsPropertis happen only after the user has accepted any change.
        /// </summary>
        private void FrmHRMangment_BeforeDataSave(object sender, global::System.ComponentModel.CancelEventArgs e)
        {
            // Nothing is checked or written when the bond search holds no value, so an empty
            // selection saves without a prompt.
            if (!global::Dalratra.Classes.SpFun.NoText(this.SrhPayrollBond.Value))
            {
                // The bond value is lower-cased before it is compared with the stored option, and
                // the lookup key is the lower-cased SaveInField. Any difference counts as a change
                // and triggers the prompt.
                if (this.SrhPayrollBond.Value.ToLowerInvariant() != global::Dalratra.DatabaseProperties.GetGuidOption(this.SrhPayrollBond.SaveInField.ToLowerInvariant()))
                {
                    // If the user declines, the save is cancelled and the method returns before
                    // either property write, so no bond is flagged.
                    if (!global::Dalratra.Classes.SpFun.BooleanMessege(ISettingsManagmentStore.Resource.Get(1445032)))
                    {
                        e.Cancel = true;
                        return;
                    }

                    // This write happens only for a newly chosen bond. It sets one property of
                    // that bond under BondsManagment, keyed by a resource string, to a resource
                    // value.
                    global::Dalratra.Classes.Database.AdministrationsPropertis.Properties[global::Dalratra.Classes.Database.AdministrationsType.BondsManagment, this.SrhPayrollBond.Value, ISettingsManagmentStore.Resource.Get(104052)] = ISettingsManagmentStore.Resource.Get(1445168);
                }

                // Reached both when the bond is unchanged and when the change was confirmed. It
                // sets a second property of the selected bond to 1.
                global::Dalratra.Classes.Database.AdministrationsPropertis.Properties[global::Dalratra.Classes.Database.AdministrationsType.BondsManagment, this.SrhPayrollBond.Value, ISettingsManagmentStore.Resource.Get(21732)] = 1;
            }
        }

        /// <summary>
        /// Attached in the constructor but has an empty body, so resizing TbConsts2 changes no
        /// other control.
        /// </summary>
        private void TbConsts2_SizeChanged(object sender, global::System.EventArgs e)
        {
        }

        /// <summary>
        /// Resizes the vacation types grid to fit its panel. For example, a panel height of 300
        /// gives TvVacationTypes a height of 215. A panel height of 0 leaves the grid's height
        /// unchanged.
        /// </summary>
        private void Undr01_SizeChanged(object sender, global::System.EventArgs e)
        {
            if (this.Undr01.Height > 0)
                this.TvVacationTypes.Height = this.Undr01.Height - 85;
        }

        /// <summary>
        /// Runs once the form is first displayed and expands the TbConsts1 and Undr01 panels.
        /// Expanding Undr01 changes its size, which can trigger Undr01_SizeChanged to resize
        /// TvVacationTypes.
        /// </summary>
        private void FrmHRMangment_Shown(object sender, global::System.EventArgs e)
        {
            this.TbConsts1.IsExpand = true;
            this.Undr01.IsExpand = true;
            this.TbConsts1.IsExpand = true;
        }

        /// <summary>
        /// Attached in the constructor. It calls HRStaticsTools.PrepareEmployeeCardForView and only
        /// then clears DatabaseProperties.
        /// </summary>
        private void FrmHRMangment_FormClosing(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
        {
            global::Dalratra.Forms.DataEntry.HR.HRStaticsTools.PrepareEmployeeCardForView();
            global::Dalratra.DatabaseProperties.ClearProperties();
        }

        /// <summary>
        /// Expands TbOptions2 and makes both combos non-editable. It relies on CmbRound already
        /// holding the items added by LocalLoad.
        /// </summary>
        private void FrmHRMangment_FormLoaded(object sender, global::System.EventArgs e)
        {
            this.TbOptions2.IsExpand = true;
            this.CmbFingerPrintField.Editable = false;
            this.CmbRound.Editable = false;
            // The default index 0 is applied only when no item is selected yet. An item selected
            // before this point is kept.
            if (this.CmbRound.SelectedItem == null)
                this.CmbRound.SelectedIndex = 0;
            // The handler is attached after the default index is set, so that assignment does not
            // reach it.
            this.CmbRound.SelectedIndexChanged += this.CmbRound_SelectedIndexChanged;
            // The rest-time search label is two translated terms, each followed by its own
            // resource string.
            this.SrhRestTime.Word = this.Term(ISettingsManagmentStore.Resource.Get(1445250)) + ISettingsManagmentStore.Resource.Get(23904) + this.Term(ISettingsManagmentStore.Resource.Get(1445272)) + ISettingsManagmentStore.Resource.Get(23956);
        }

        /// <summary>
        /// Has an empty body, so changing the rounding choice has no side effect in this class.
        /// </summary>
        private void CmbRound_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
        }

        /// <summary>
        /// Fills the choice lists and combos with keyed entries taken from resource strings. It
        /// runs before PrepareGrid in the FormWillBeLoad handler.
        /// </summary>
        private void LocalLoad()
        {
            // ChkFields gets seven choices, each added with true as its third argument.
            this.ChkFields.AddChoice(ISettingsManagmentStore.Resource.Get(394), ISettingsManagmentStore.Resource.Get(119292), true);
            this.ChkFields.AddChoice(ISettingsManagmentStore.Resource.Get(108094), ISettingsManagmentStore.Resource.Get(107220), true);
            this.ChkFields.AddChoice(ISettingsManagmentStore.Resource.Get(21706), ISettingsManagmentStore.Resource.Get(102738), true);
            this.ChkFields.AddChoice(ISettingsManagmentStore.Resource.Get(1141666), ISettingsManagmentStore.Resource.Get(24082), true);
            this.ChkFields.AddChoice(ISettingsManagmentStore.Resource.Get(1141692), ISettingsManagmentStore.Resource.Get(481790), true);
            this.ChkFields.AddChoice(ISettingsManagmentStore.Resource.Get(838480), ISettingsManagmentStore.Resource.Get(24022), true);
            this.ChkFields.AddChoice(ISettingsManagmentStore.Resource.Get(99746), ISettingsManagmentStore.Resource.Get(24094), true);
            // The second fingerprint item passes the same resource string as both of its
            // arguments. The SelectedIndex assignment that follows picks the first item.
            this.CmbFingerPrintField.AddItem(ISettingsManagmentStore.Resource.Get(106886), ISettingsManagmentStore.Resource.Get(92668));
            this.CmbFingerPrintField.AddItem(ISettingsManagmentStore.Resource.Get(111016), ISettingsManagmentStore.Resource.Get(111016));
            this.CmbFingerPrintField.SelectedIndex = 0;
            // Of the fifteen ChkOptions entries, six are added with true: the run directly after
            // this first one.
            this.ChkOptions.AddChoice(ISettingsManagmentStore.Resource.Get(900918), ISettingsManagmentStore.Resource.Get(1445294), false);
            this.ChkOptions.AddChoice(ISettingsManagmentStore.Resource.Get(900366), ISettingsManagmentStore.Resource.Get(1445360), true);
            this.ChkOptions.AddChoice(ISettingsManagmentStore.Resource.Get(900420), ISettingsManagmentStore.Resource.Get(1445420), true);
            this.ChkOptions.AddChoice(ISettingsManagmentStore.Resource.Get(900484), ISettingsManagmentStore.Resource.Get(1445492), true);
            this.ChkOptions.AddChoice(ISettingsManagmentStore.Resource.Get(900532), ISettingsManagmentStore.Resource.Get(1445544), true);
            this.ChkOptions.AddChoice(ISettingsManagmentStore.Resource.Get(900590), ISettingsManagmentStore.Resource.Get(1445608), true);
            this.ChkOptions.AddChoice(ISettingsManagmentStore.Resource.Get(900636), ISettingsManagmentStore.Resource.Get(1445658), true);
            this.ChkOptions.AddChoice(ISettingsManagmentStore.Resource.Get(1445720), ISettingsManagmentStore.Resource.Get(1445766), false);
            this.ChkOptions.AddChoice(ISettingsManagmentStore.Resource.Get(1445816), ISettingsManagmentStore.Resource.Get(1445862), false);
            this.ChkOptions.AddChoice(ISettingsManagmentStore.Resource.Get(1445912), ISettingsManagmentStore.Resource.Get(189080), false);
            this.ChkOptions.AddChoice(ISettingsManagmentStore.Resource.Get(1445948), ISettingsManagmentStore.Resource.Get(1446014), false);
            this.ChkOptions.AddChoice(ISettingsManagmentStore.Resource.Get(1446104), ISettingsManagmentStore.Resource.Get(1446162), false);
            this.ChkOptions.AddChoice(ISettingsManagmentStore.Resource.Get(1446246), ISettingsManagmentStore.Resource.Get(1202960), false);
            // Uses a different AddChoice overload: the boolean comes second, and the last argument
            // is two translated terms, each followed by a resource string.
            this.ChkOptions.AddChoice(ISettingsManagmentStore.Resource.Get(898868), false, this.Term(ISettingsManagmentStore.Resource.Get(43454)) + ISettingsManagmentStore.Resource.Get(23904) + this.Term(ISettingsManagmentStore.Resource.Get(101028)) + ISettingsManagmentStore.Resource.Get(23956));
            this.ChkOptions.AddChoice(ISettingsManagmentStore.Resource.Get(1446288), ISettingsManagmentStore.Resource.Get(1446368), false);
            // Set after every choice has been added, so the column already exists when its width
            // is changed.
            this.ChkOptions.Columns[0].Width = 270;
            // The integer keys 0 to 3 match the index-0 default that the FormLoaded handler falls
            // back to.
            this.CmbRound.AddItem(0, ISettingsManagmentStore.Resource.Get(204066));
            this.CmbRound.AddItem(1, ISettingsManagmentStore.Resource.Get(204088));
            this.CmbRound.AddItem(2, ISettingsManagmentStore.Resource.Get(204112));
            this.CmbRound.AddItem(3, ISettingsManagmentStore.Resource.Get(204132));
        }

        /// <summary>
        /// Builds the columns of the three grids and ties each grid to a stored key through
        /// CustomControlsValues. Column order here is the order each grid shows them in.
        /// </summary>
        private void PrepareGrid()
        {
            this.TvVacationTypes.AddTextColumn(ISettingsManagmentStore.Resource.Get(106910), ISettingsManagmentStore.Resource.Get(27508), 125, true);
            // AddNumber returns the new column, so its width is set to 100 in the same statement.
            this.TvVacationTypes.AddNumber(ISettingsManagmentStore.Resource.Get(107874), ISettingsManagmentStore.Resource.Get(4716), false, "", "", ISettingsManagmentStore.Resource.Get(103728)).Width = 100;
            // The list is created here but filled only after the three script columns are added.
            // It must be complete before AddComo uses it.
            global::System.Collections.Generic.List<TowStringsValue> MoenyUnits = new global::System.Collections.Generic.List<TowStringsValue>();
            // Each script column is given the function list returned by
            // HRStaticsTools.GetFunctions. The call is made separately for each of the three
            // columns.
            global::Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(this.TvVacationTypes, ISettingsManagmentStore.Resource.Get(107464), ISettingsManagmentStore.Resource.Get(404754), "", 200, false, global::Dalratra.Forms.DataEntry.HR.HRStaticsTools.GetFunctions());
            global::Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(this.TvVacationTypes, ISettingsManagmentStore.Resource.Get(107488), ISettingsManagmentStore.Resource.Get(1416682), "", 200, false, global::Dalratra.Forms.DataEntry.HR.HRStaticsTools.GetFunctions());
            global::Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(this.TvVacationTypes, ISettingsManagmentStore.Resource.Get(1198792), ISettingsManagmentStore.Resource.Get(1446454), "", 200, false, global::Dalratra.Forms.DataEntry.HR.HRStaticsTools.GetFunctions());
            MoenyUnits.Add(new TowStringsValue(ISettingsManagmentStore.Resource.Get(103728), ISettingsManagmentStore.Resource.Get(1446498)));
            MoenyUnits.Add(new TowStringsValue(ISettingsManagmentStore.Resource.Get(744), ISettingsManagmentStore.Resource.Get(1446532)));
            MoenyUnits.Add(new TowStringsValue(ISettingsManagmentStore.Resource.Get(117334), ISettingsManagmentStore.Resource.Get(1138854)));
            MoenyUnits.Add(new TowStringsValue(ISettingsManagmentStore.Resource.Get(117340), ISettingsManagmentStore.Resource.Get(1446568)));
            global::Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(this.TvVacationTypes, ISettingsManagmentStore.Resource.Get(234288), ISettingsManagmentStore.Resource.Get(680), 100, MoenyUnits, true);
            // Maps this grid's name to a resource key in the base form's CustomControlsValues. The
            // same key is then used as the second half of the KeysToSave pair.
            this.CustomControlsValues[this.TvVacationTypes.Name] = ISettingsManagmentStore.Resource.Get(356264);
            this.TvVacationTypes.KeysToSave.Add(new TowStringsValue(ISettingsManagmentStore.Resource.Get(107154), ISettingsManagmentStore.Resource.Get(356264)));
            // Called after KeysToSave has gained its entry.
            this.TvVacationTypes.ResetExtraKeys();
            this.CustomControlsValues[this.TvAccounts.Name] = ISettingsManagmentStore.Resource.Get(1446628);
            this.CustomControlsValues[this.TvOpAccounts.Name] = ISettingsManagmentStore.Resource.Get(1446696);
            // Builds the filter for the category search column from the stored options of two
            // search controls. This happens once, so later changes to those options do not change
            // the filter.
            string categoryFilter = "";
            string guidOption = "";
            guidOption = global::Dalratra.DatabaseProperties.GetGuidOption(xtrSearchData14.SaveInField);
            // With only the first option set, the filter is the prefix string, that option and the
            // suffix string. If neither option is set, the filter stays empty.
            if (guidOption.Length > 0)
                categoryFilter = ISettingsManagmentStore.Resource.Get(430454) + guidOption + ISettingsManagmentStore.Resource.Get(12);
            guidOption = global::Dalratra.DatabaseProperties.GetGuidOption(xtrSearchData3.SaveInField);
            if (guidOption.Length > 0)
            {
                // The joining string is inserted only when the first option already produced a
                // part. With both options set, the result is part one, the joining string, then
                // part two.
                if (categoryFilter.Length > 0)
                    categoryFilter += ISettingsManagmentStore.Resource.Get(131122);
                categoryFilter += ISettingsManagmentStore.Resource.Get(430454) + guidOption + ISettingsManagmentStore.Resource.Get(12);
            }

            // Only the category search column gets the filter built above. The account search
            // column that follows has none.
            this.TvAccounts.AddSearchColumn(ISettingsManagmentStore.Resource.Get(15288), ISettingsManagmentStore.Resource.Get(119292), true, Dalratra.Classes.ICardType.Category, 100, "", null, "", "", categoryFilter);
            this.TvAccounts.AddSearchColumn(ISettingsManagmentStore.Resource.Get(1446740), ISettingsManagmentStore.Resource.Get(101270), false, Dalratra.Classes.ICardType.NormalAccounts, 125, "");
            // The formula column's header is two translated terms, each followed by a resource
            // string. It uses the same HR function list as the vacation columns.
            global::Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(this.TvAccounts, ISettingsManagmentStore.Resource.Get(180630), this.Term(ISettingsManagmentStore.Resource.Get(101270)) + ISettingsManagmentStore.Resource.Get(23904) + this.Term(ISettingsManagmentStore.Resource.Get(325686)) + ISettingsManagmentStore.Resource.Get(738), "", 200, false, global::Dalratra.Forms.DataEntry.HR.HRStaticsTools.GetFunctions());
            // Called after all three TvAccounts columns exist. SetRowsCount then gives the grid
            // 100 rows.
            this.TvAccounts.PrepareMe();
            global::Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SetRowsCount(100, this.TvAccounts);
            // The operation combo is filled from HRStaticsTools.GetOperations. Its search column
            // looks up MainAccounts, while TvAccounts looks up NormalAccounts.
            global::Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(this.TvOpAccounts, ISettingsManagmentStore.Resource.Get(4752), ISettingsManagmentStore.Resource.Get(292622), 125, global::Dalratra.Forms.DataEntry.HR.HRStaticsTools.GetOperations(), true);
            this.TvOpAccounts.AddSearchColumn(ISettingsManagmentStore.Resource.Get(15288), ISettingsManagmentStore.Resource.Get(101270), true, Dalratra.Classes.ICardType.MainAccounts);
            this.TvOpAccounts.AddTextColumn(ISettingsManagmentStore.Resource.Get(7460), ISettingsManagmentStore.Resource.Get(99302), 125, false);
        }

        /// <summary>
        /// Calls LocalLoad and then PrepareGrid. The lists and combos are filled before the grids
        /// are built.
        /// </summary>
        private void FrmHRMangment_FormWillBeLoad(object sender, global::System.EventArgs e)
        {
            this.LocalLoad();
            this.PrepareGrid();
        }

        /// <summary>
        /// Runs a stored database command chosen by a resource string. No form state is passed to
        /// it.
        /// </summary>
        private void BtVacations_Click(object sender, global::System.EventArgs e)
        {
            global::Dalratra.Classes.DatabaseVoids.RunCommand(ISettingsManagmentStore.Resource.Get(1446762));
        }

        /// <summary>
        /// Calls HRStaticsTools.CheckSinglePayrollBond and then clears DatabaseProperties, the same
        /// clear that the FormClosing handler also performs.
        /// </summary>
        private void FrmHRMangment_FormClosed(object sender, global::System.Windows.Forms.FormClosedEventArgs e)
        {
            global::Dalratra.Forms.DataEntry.HR.HRStaticsTools.CheckSinglePayrollBond();
            global::Dalratra.DatabaseProperties.ClearProperties();
        }

        /// <summary>
        /// Like the other type buttons, this one only runs a stored database command picked by a
        /// resource string.
        /// </summary>
        private void BtLogTypes_Click(object sender, global::System.EventArgs e)
        {
            global::Dalratra.Classes.DatabaseVoids.RunCommand(ISettingsManagmentStore.Resource.Get(1446794));
        }

        /// <summary>
        /// Runs the stored database command for this button's resource string.
        /// </summary>
        private void BtSlipTypes_Click(object sender, global::System.EventArgs e)
        {
            global::Dalratra.Classes.DatabaseVoids.RunCommand(ISettingsManagmentStore.Resource.Get(1446830));
        }

        /// <summary>
        /// Runs the stored database command for this button's resource string.
        /// </summary>
        private void BtMissionsTypes_Click(object sender, global::System.EventArgs e)
        {
            global::Dalratra.Classes.DatabaseVoids.RunCommand(ISettingsManagmentStore.Resource.Get(1430386));
        }

        /// <summary>
        /// Runs the stored database command for this button's resource string.
        /// </summary>
        private void BtSCT_Click(object sender, global::System.EventArgs e)
        {
            global::Dalratra.Classes.DatabaseVoids.RunCommand(ISettingsManagmentStore.Resource.Get(1446868));
        }
    }
}
