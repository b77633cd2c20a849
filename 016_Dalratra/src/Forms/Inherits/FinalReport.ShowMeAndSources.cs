/*
 * Turns the report's option check boxes into SQL filter fragments (posted/reserved entries,
 * stocked items, assets, payment kind, security level). It also fills the report-source check list
 * with bill and entry types read from the database, and opens the form. Every ShowMe overload ends
 * in ShowMe(bool, Form, string). That method raises BeforePrepare, applies AccessRules to the
 * ribbon tabs, loads the requested sources, lays out the panels, raises OnReportLoaded, narrows
 * the saved-option list and then shows the form. Header helpers stack text into the eTv header
 * grid and mirror it into Tv, and SetPages arranges how many pages Tv shows at once.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ViewData;
using Dalratra.Forms.Reports;
using Dalratra.Forms.Reports.Resources;
using Dalratra.Properties;

// ReSharper disable ifStatementWithIdenticalBranches
#endregion

namespace Dalratra.Forms.Inherits
{
    /// <summary>
    ///   Xtra
    /// </summary>
    public partial class FinalReport : XtraForm
    {
       #region FinalReport 

        /// <summary>
        /// Builds an " and ..." fragment from the four posted/reserved options. With
        /// _withReservedRules set, a posted option checked and the reserved pair not both checked,
        /// it returns early. For example, with Reserved and Posted checked it returns " and (0=1)",
        /// which matches no row. With only Posted checked it returns the posted-xor-reserved
        /// clause.
        /// </summary>
        internal string AndPostedRole { get {
            var ss = "";
            // The reserved-rule block runs only when the form was set up with reserved rules and
            // at least one posted option is ticked; otherwise only the reserved pair at the end is
            // used.
            if (_withReservedRules && (ChkOptions["EntriesPosted"].Checked || ChkOptions["EntriesUnPosted"].Checked))
            {
                // When both Reserved and UnReserved are ticked this block is skipped, and the code
                // below adds nothing, so no reserved filter applies.
                if (!ChkOptions["EntriesReserved"].Checked || !ChkOptions["EntriesUnReserved"].Checked)
                {
                    // Ticking Reserved together with Posted, or UnReserved with UnPosted, yields
                    // the always-false clause (0=1).
                    if (ChkOptions["EntriesReserved"].Checked && ChkOptions["EntriesPosted"].Checked) return " and (0=1)";
                    if (ChkOptions["EntriesUnReserved"].Checked && ChkOptions["EntriesUnPosted"].Checked) return " and (0=1)";
                    if (ChkOptions["EntriesPosted"].Checked) return " and ((EntriesPosted=1 and EntriesReserved=0) or (EntriesPosted=0 and EntriesReserved=1))";
                    if (ChkOptions["EntriesUnPosted"].Checked) return " and ((EntriesUnPosted=1 and EntriesUnReserved=0) or (EntriesUnPosted=0 and EntriesUnReserved=1))";
                    return " and (0=1)";
                }
            }
            // Only one of the reserved pair ticked adds its flag test; both or neither leave the
            // fragment empty.
            if(ChkOptions["EntriesReserved"].Checked && !ChkOptions["EntriesUnReserved"].Checked)
                ss = " and (EntriesReserved=1)";
            else if(!ChkOptions["EntriesReserved"].Checked && ChkOptions["EntriesUnReserved"].Checked)
                ss = " and (EntriesUnReserved=1)";
            return ss;

        } }
        /// <summary>
        /// These names are spliced into SQL text as column names; SecurityLevelFieldForEntries and
        /// PostedFieldForEntries feed SecurityConditionForEntries below.
        /// </summary>
        public string SecurityLevelFieldForBills { get { return _securityLevelFieldForBills; } set { _securityLevelFieldForBills = value; } }
        public string SecurityLevelFieldForBonds { get { return _securityLevelFieldForBonds; } set { _securityLevelFieldForBonds = value; } }
        public string SecurityLevelFieldForEntries { get { return _securityLevelFieldForEntries; } set { _securityLevelFieldForEntries = value; } }
        
        /// <summary>
        /// Admin-group users get no security filter. Other users, when a level field is set, only
        /// see rows whose level is within the limit for their posted state. For example, posted
        /// field "P", level field "L" and limits 3 and 5 give " and (((P=0 and L&lt;=3)) or ((P=1
        /// and L&lt;=5)))".
        /// </summary>
        internal string SecurityConditionForEntries { get {
            if (DatabaseValues.IsAdminGroup) return ""; ;
            string Ss = "";
            if (SecurityLevelFieldForEntries.Length > 0)
            {
                // Rows with the posted field 0 are checked against the EntriesPosted limit, and
                // rows with 1 against the EntriesUnPosted limit.
                Ss = " and (((" + PostedFieldForEntries + "=0 and " + SecurityLevelFieldForEntries + "<=" + DatabaseValues.SecurityLevel(SearchControlType.EntriesPosted) + "))";
                Ss += " or ((" + PostedFieldForEntries + "=1 and " + SecurityLevelFieldForEntries + "<=" + DatabaseValues.SecurityLevel(SearchControlType.EntriesUnPosted) + ")))";
            }
            return Ss;
        } }


        public string PostedFieldForEntries { get { return _postedFieldForEntries; } set { _postedFieldForEntries = value; } }
        
        public string PostedFieldForBills { get { return _postedFieldForBills; } set { _postedFieldForBills = value; } }

        public string PostedFieldForBonds { get { return _postedFieldForBonds; } set { _postedFieldForBonds = value; } }

        /// <summary>
        /// The current page is held as the text of TxRecord, and the getter parses it back with
        /// EnCoding.Val.
        /// </summary>
        private int CurPage {
            get { return (int)EnCoding.Val(TxRecord.Text); }
            set
            {
                TxRecord.Text = value.ToString(CultureInfo.InvariantCulture);
                ResetCurPage();
                // Tv counts pages from zero, so page 1 sets StartPage to 0.
                Tv.StartPage = (value - 1);
            }
        }
        /// <summary>
        /// Backing field for StockedItems, which passes it to GetStockedItems.
        /// </summary>
        public string DataStockedItemsField { get { return _stkItemsfld; } set { _stkItemsfld = value; } }

        /// <summary>
        /// Returns "&lt;field&gt;=1" unless IragularEntries is ticked, in which case no asset
        /// restriction is added.
        /// </summary>
        internal string GetAssetsCondition(string ImFld)
        {
            if (!ChkOptions["IragularEntries"].Checked)
                return ImFld + "=1";
            return "";

        }

        /// <summary>
        /// Stocked only gives "&lt;field&gt;=1", not-stocked only gives "&lt;field&gt;=0", and both
        /// or neither give "".
        /// </summary>
        internal string GetStockedItems(string StokItmFld)
        {
            string Ss = "";
            if (ChkOptions["StockedItems"].Checked && !ChkOptions["NotStockedItems"].Checked)
                Ss = StokItmFld + "=1";
            else if (!ChkOptions["StockedItems"].Checked && ChkOptions["NotStockedItems"].Checked)
                Ss = StokItmFld + "=0";
            // When this check passes, the asset test is appended, joined by " and " to a non-empty
            // Ss. For example, "Stk" with stocked only and AssetsField "Ast" gives "Stk=1 and
            // Ast=1".
            if (!AssetsField.NoText() && this["IragularEntries"] && !Ss.NoText())
            {
                if (Ss.Length > 0)
                    Ss += " and ";
                Ss += "" + AssetsField + "=1";
            }
            return Ss;
        }
        /// <summary>
        /// Returns true when every element equals the one before it, so an empty or one-element
        /// array counts as the same.
        /// </summary>
        bool IsSame(bool[] Ims) {
            int Cs = 0;
            foreach (bool Ps in Ims) {
                // Each value is compared with its predecessor, and the first difference ends the
                // scan.
                if (Cs > 0 && Ps != Ims[Cs - 1]) return false;
                Cs++;
            }
            return true;
        }
        /// <summary>
        /// Returns an OR list of payment tests on FldID. When all four options share one state (all
        /// ticked or all clear), no payment filter is built and "" is returned.
        /// </summary>
        internal string GetByBaymentCondetion(string FldID)
        {
            string Ss = "";
            // IsSame is true when all four options are ticked or all are clear, and both cases
            // leave the condition empty.
            if (!IsSame(new[]{ ChkOptions["ByCash"].Checked,
                    ChkOptions["ByCredit"].Checked, ChkOptions["ByBank"].Checked,
                    ChkOptions["RByOther"].Checked}))
            {
                // Cash is matched by any positive code, while the other kinds test one code each.
                if (ChkOptions["ByCash"].Checked)
                    Ss = FldID + ">0";
                if (ChkOptions["ByCredit"].Checked)
                {
                    // The separator is added only once Ss already holds a clause. For example,
                    // Cash plus Bank on "Pay" gives "Pay>0 or Pay=1".
                    if (Ss.Length > 2) Ss += " or ";
                    Ss += FldID + "=3";
                }

                if (ChkOptions["ByBank"].Checked)
                {
                    if (Ss.Length > 2) Ss += " or ";
                    Ss += FldID + "=1";
                }

                if (ChkOptions["RByOther"].Checked)
                {
                    if (Ss.Length > 2)
                        Ss += " or ";

                    Ss += FldID + "=4";
                }
            }
            return Ss;
        }
        /// <summary>
        /// Stock filter for the field stored through DataStockedItemsField, recomputed from the
        /// current options on each read.
        /// </summary>
        internal string StockedItems {
            get {
                return GetStockedItems(_stkItemsfld);
            }
        }

        #region Receipt

        /// <summary>
        /// Runs fw on the form's UI thread through Invoke; any exception from the call is
        /// swallowed.
        /// </summary>
        private void RpThreadWork()
        {
            try
            {
                Invoke(new MethodInvoker(fw));
            }
            catch { }
        }
        #endregion
        /// <summary>
        /// Stores the record id to load, and stores the key only when it passes IsGuid, before
        /// opening the form.
        /// </summary>
        public void ShowMe(int OnID, string OnKey, bool AsModal, string Cmd)
        {
            LoadCurrenId = OnID;
            if (OnKey.IsGuid())
                LoadCurrentGuide = OnKey;
            ShowMe(AsModal, Cmd);
        }
        /// <summary>
        /// Opens modeless, owned by the main form.
        /// </summary>
        public void ShowMe(string Cmd)
        {
            ShowMe(false, null, Cmd);
        }
        /// <summary>
        /// Opens with the main form as owner, modal or not.
        /// </summary>
        public void ShowMe(bool AsModal, string Cmd) {
            ShowMe(AsModal, null, Cmd);
        }
        /// <summary>
        /// Opens modeless with the given owner.
        /// </summary>
        public void ShowMe(Form Frm, string Cmd)
        {
            ShowMe(false, Frm, Cmd);
        }
        /// <summary>
        /// Subscriptions swap the delegate with Interlocked.CompareExchange and retry if another
        /// thread changed the field in between, so concurrent add or remove calls don't drop each
        /// other's handlers.
        /// </summary>
        public event EventHandler BeforePrepare
        {
            add
            {
                EventHandler handler2;
                EventHandler BeforePrepareHandler = this.BeforePrepareHandler;
                do
                {
                    handler2 = BeforePrepareHandler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    // CompareExchange returns the value it found; if that differs from handler2,
                    // the loop runs again with the fresh value.
                    BeforePrepareHandler = Interlocked.CompareExchange<EventHandler>(ref this.BeforePrepareHandler, handler3, handler2);
                }
                while (BeforePrepareHandler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler BeforePrepareHandler = this.BeforePrepareHandler;
                do
                {
                    handler2 = BeforePrepareHandler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    BeforePrepareHandler = Interlocked.CompareExchange<EventHandler>(ref this.BeforePrepareHandler, handler3, handler2);
                }
                while (BeforePrepareHandler != handler2);
            }
        }
        /// <summary>
        /// Main entry for showing the report; the other ShowMe overloads end here.
        /// </summary>
        public void ShowMe(bool AsModal, Form Frm, string Cmd) {
            MyCommand = Cmd;


            // BeforePrepare subscribers run before access rules or any preparation, so they can
            // change settings that the steps below read.
            BeforePrepareHandler(this, null);
            #region Operator Setting

            if (AccessRules != null)
            {
                // A blocked user gets the message and the method returns before anything is
                // prepared or shown.
                if (AccessRules.Value.BlockReport)
                {
                    SpFun.MsgBox("Acc2Report");
                    return;
                }
                // Each report tab is shown only when its matching permission is granted; the
                // constants tab and more-options tab share one flag.
                TbConsts.Visible = TbMoreOptions.Visible = AccessRules.Value.AllowReportConsts;
                TbFields.Visible = AccessRules.Value.AllowReportFields;
                TbSources.Visible = AccessRules.Value.AllowReportSources;
                TbOptions.Visible = AccessRules.Value.AllowReportOptions;
                if (!AccessRules.Value.AllowReportFields)
                    eTv.Details.LockSjowHideColomns = true;
                // Saving, save-as and deleting option sets need both the constants and the options
                // permission.
                if (!AccessRules.Value.AllowReportConsts || !AccessRules.Value.AllowReportOptions)
                {
                    BtSaveOptions.Enabled = BtSaveOptionsAS.Enabled = BtDeleteSavedOptions.Enabled = false;
                }
            }
            #endregion
            PrepareMe();
            eTv.Header.Visible = true;
            Voids.PrepareForLanguage(RbMainBt);
            RbMainBt.CurrentTabPage = TbReport;
            PnlMain.Dock=DockStyle.Fill;
            PnlMain.BringToFront();
          
            // Entry and bill types are added to the sources list only for the kinds this report
            // was set up to load.
            if(_loadEntries)
                LoadEntriesSources();
            if (_loadBills)
                LoadBillsSources();
            // With no source kind requested, the sources panel is removed instead of being left
            // empty.
            if (!_loadBills && !_loadEntries && !_loadOthers)
                TbLst.XPanderPanels.Remove(TbSources);

            // The handler is attached before the default currency is assigned, so that assignment
            // can fill NmbRate through SrhCurrency_ValueChanged.
            SrhCurrency.ValueChanged += SrhCurrency_ValueChanged;
            SrhCurrency.Value = DatabaseProperties.DefaultCurrency;
            #region Excell exports Tools
            // Hands the Excel export buttons, combo, tab page, ribbon, group and eTv to one
            // ReportExcelExportTools instance.
            ReportExcelExportTools ExTools=new ReportExcelExportTools(BtExlAttach, obdavoButton3,
                                       obdavoButton4, obdavoButton5, obdavoButton6, obdavoButton7, obdavoButton9, xtrDataCombo4, ribbonTabPage2,
                                       RbMainBt, GrExlExport, eTv);
            #endregion

            // In right-to-left languages the main panel stays left-to-right while the tabs flip.
            // The next/previous arrows are swapped so that "next" points left.
            if (ProgramLanguage.IsRightToLeft)
            {
                TbLst.SetAllCanSet(false);
                PnlMain.RightToLeft = RightToLeft.No;
                TabMain.RightToLeft = RightToLeft.Yes;
                obdavoPanel1.RightToLeft = RightToLeft.Yes;
                PNext.DefaultSmallImage = Resources.ArrLeft;
                PPrev.DefaultSmallImage = Resources.ArrRight;
            }

            #region Receipt


            // Fixed window size. PnlView is derived from it: height 660-195=465, width 884-17=867,
            // placed at top 157.
            Size = new Size(884,660);

            PnlView.Height = this.Height - 195;
            PnlView.Width = this.Width - 17;
            PnlView.Left = 0;
            PnlView.Top = 157;

            eTv.ClearCols();
            TbConsts.IsExpand = true;

            #endregion

            // Listeners of OnReportLoaded run after layout and source loading but before saved
            // options are narrowed below.
            OnReportLoaded(this,new EventArgs());


            if (AccessRules != null)
            {
                // With an allow-list, the category combo is removed and only saved options whose
                // value is in AllowedOptions stay in CmbCurOptions.
                if (AccessRules.Value.AllowedOptions != null)
                {
                    CmbOpCat.Parent.Controls.Remove(CmbOpCat);
                    var Cs = new List<XtrComboboxItem>();
                    for (var I=0;I<CmbCurOptions.Items.Count;I++)
                    {
                        var Itm = (XtrComboboxItem)CmbCurOptions.Items[I];
                        if(AccessRules.Value.AllowedOptions.IndexOf(Itm.Value.CString())>=0)
                            Cs.Add(Itm);
                    }
                    // BreakEvents stays true while the list is cleared, refilled, given its first
                    // selection and loaded through LoadOption.
                    BreakEvents = true;
                    CmbCurOptions.Items.Clear();
                    foreach (var Itm in Cs)
                        CmbCurOptions.Items.Add(Itm);
                    if (CmbCurOptions.Items.Count > 0)
                    {
                        CmbCurOptions.SelectedIndex = 0;
                        LoadOption(CmbCurOptions.Value);
                    }
                    BreakEvents = false;
                }
            }
            // The owner is Frm when given, otherwise Program.MainForm, shown as a dialog or
            // modeless as requested.
            if(Frm!=null)
                if (AsModal)ShowDialog(Frm);
                else Show(Frm);
            else
                if(AsModal)ShowDialog(Program.MainForm);
                else Show(Program.MainForm);
        }
        /// <summary>
        /// An empty currency leaves the current rate in NmbRate untouched.
        /// </summary>
        private void SrhCurrency_ValueChanged(object sender, EventArgs e)
        {
            if((SrhCurrency.Value.Length>0))
                NmbRate.Value = DatabaseValues.CurrencyRate(SrhCurrency.Value);
        }


        /// <summary>
        /// The button name is the term without its "Show " prefix, so "Show Sales" becomes name
        /// "Sales" with the translated text of "Show Sales".
        /// </summary>
        public ObdavoButton AddRpButton(string Trm)
        {
            return AddRpButton(Trm.Replace("Show ",""), Trm, ReportsResource.RpShow, ReportsResource.ShowRpS);
        }

        public ObdavoButton AddRpButton(string BtName, string Trm)
        {
            return AddRpButton(BtName, Trm, ReportsResource.RpShow, ReportsResource.ShowRpS);
        }


        /// <summary>
        /// The one image is used for both the large and the small picture.
        /// </summary>
        public ObdavoButton AddRpButton(string BtName, string Trm, Image BtImg)
        {
            return AddRpButton(BtName, Trm, BtImg, BtImg);
        }


        /// <summary>
        /// Treats Trm as a translation term.
        /// </summary>
        public ObdavoButton AddRpButton(string BtName, string Trm, Image BtImg, Image BtImgS)
        {
            return AddRpButton(BtName, Trm, BtImg, BtImgS, true);
        }

        /// <summary>
        /// Creates the button in the RgRefresh group and returns it so the caller can attach its
        /// click handler; IsTerm decides whether Trm is translated or used as is.
        /// </summary>
        public ObdavoButton AddRpButton(string BtName, string Trm, Image BtImg, Image BtImgS, bool IsTerm)
        {
            var Bt = new ObdavoButton {Name = BtName, Text = (IsTerm) ? Translator.Term(Trm) : Trm,
                DefaultLargeImage = BtImg, DefaultSmallImage = BtImgS};
            RgRefresh.Controls.Add(Bt);
            return Bt;
        }


        /// <summary>
        /// Adds one checked choice per dynamic bond of type Tp, keyed by ComName and labelled
        /// BillName, then makes the sources panel visible.
        /// </summary>
        public void LoadDynamicBondSources(int Tp)
        {
            TBReader Dr = DatabaseValues.GetDynamicBonds(Tp);
            while(Dr.Read())
                ChkReportSources.AddChoice(Dr.GetString("ComName"),true,Dr.GetString("BillName"));
            TbSources.Visible = true;
        }


        /// <summary>
        /// Fills the sources list with bill types. Admin-group users query
        /// DatabaseValues.BillsSqlPart with Sources access. Others query GetBillsSqlPart for the
        /// current group with GroupSources access.
        /// </summary>
        internal void LoadBillsSources()
        {
            DataTable Dt1;
            DataTable Dt2=null;
            string Bt=BillsCondition;
            if (DatabaseValues.IsAdminGroup)
            {
                // BillsCondition is turned into a where clause only when it has text.
                if(Bt.Length>0)                    Bt = " where "+Bt;

                // For all movement types, non-base, category-0 bills pass only when the RightJoint
                // expression equals "2". Base bills, other categories and replacement bills are
                // always included.
                if (_billToShow == BillMovementType.All) Dt1 = (" select * from ("+DatabaseValues.BillsSqlPart + Bt + ") as a where (IsBaseBill=0) and (BillCat=0) and (" 
                        + DbConstants.GetSql(Funcs.RightJoint, DbConstants.GetSql(Funcs.Sum, DbConstants.GetSql(Funcs.Val, "IsCopyBill"),"1")
                        + " or " + DbConstants.GetSql(Funcs.Val, "BillType"), "2") +
                        ")  or (IsBaseBill>0) or (BillCat<>0) or (BillReplacementType>0) order by RecID").GetTable(DataAccessingType.Sources);
                else
                {
                    // Input movements keep bill types in the listed code set, and any other
                    // setting keeps types outside it.
                    if(_billToShow == BillMovementType.InPut)
                        Dt1 = ("" + DatabaseValues.BillsSqlPart +
                        "  where (IsBaseBill=0) and (BillCat=0) and " + DbConstants.GetSql(Funcs.Val, "BillType")
                     + " in (1,4,7,10,12,15,17,20,21,13,34,36) or (IsBaseBill>0) or (BillCat<>0) or (BillReplacementType>0) order by RecID").GetTable(DataAccessingType.Sources);
                    else
                        Dt1 = ("" + DatabaseValues.BillsSqlPart +
                        "  where (IsBaseBill=0) and (BillCat=0) and " + DbConstants.GetSql(Funcs.Val,"BillType")
                     + " not in (1,4,7,10,12,15,17,20,21,13,34,36) or (IsBaseBill>0) or (BillCat<>0) or (BillReplacementType>0) order by RecID").GetTable(DataAccessingType.Sources);
                }
            }
            else
            {
                if(Bt.Length>0)
                    Bt = " where " + Bt;
                if (_billToShow == BillMovementType.All)
                {
                    // The non-admin all-movements query matches "2" like the admin one. Dt2
                    // repeats it with "1", and both tables are added to the list.
                    Dt1 = ("" + DatabaseValues.GetBillsSqlPart(Statics.CurrentGroup, TopGroupNumber) + Bt +
                           ") as a where (IsBaseBill=0) and (BillCat=0) and (" + DbConstants.GetSql(Funcs.RightJoint,
                                                                                       DbConstants.GetSql(Funcs.Sum,
                                                                                                          DbConstants.
                                                                                                              GetSql(
                                                                                                                  Funcs
                                                                                                                      .
                                                                                                                      Val,
                                                                                                                  "IsCopyBill"),
                                                                                                          "1") + " or " +
                                                                                       DbConstants.GetSql(Funcs.Val, "BillType"),                                                                                       
                        "2") +
                        ")  or (IsBaseBill>0) or (BillCat<>0) or (BillReplacementType>0) order by RecID").GetTable(DataAccessingType.GroupSources);
                    Dt2 = ("" + DatabaseValues.GetBillsSqlPart(Statics.CurrentGroup, TopGroupNumber) + Bt +
                           ") as a where (IsBaseBill=0) and (BillCat=0) and (" + DbConstants.GetSql(Funcs.RightJoint,
                                                                                       DbConstants.GetSql(Funcs.Sum,
                                                                                                          DbConstants.
                                                                                                              GetSql(
                                                                                                                  Funcs
                                                                                                                      .
                                                                                                                      Val,
                                                                                                                  "IsCopyBill"),
                                                                                                          "1")+" or "+DbConstants.GetSql(Funcs.Val, "BillType"),
                        "1")+")  or (IsBaseBill>0) or (BillCat<>0) or (BillReplacementType>0) order by RecID").GetTable(DataAccessingType.GroupSources);
                }
                else
                {
                    if (_billToShow == BillMovementType.InPut) Dt1 = ("" + DatabaseValues.GetBillsSqlPart(Statics.CurrentGroup, TopGroupNumber)
                      + "  where (IsBaseBill=0) and (BillCat=0) and " + DbConstants.GetSql(Funcs.Val, "BillType")
                     + " in (1,4,7,10,12,15,17,20,21,13,34,36) or (IsBaseBill>0) or (BillCat<>0) or (BillReplacementType>0) order by RecID")
                         .GetTable(DataAccessingType.GroupSources);
                    else Dt1 = ("" + DatabaseValues.GetBillsSqlPart(Statics.CurrentGroup, TopGroupNumber)
                      + "  where (IsBaseBill=0) and (BillCat=0) and " + DbConstants.GetSql(Funcs.Val, "BillType")
                     + " not in (1,4,7,10,12,15,17,20,21,13,34,36) or (IsBaseBill>0) or (BillCat<>0) or (BillReplacementType>0) order by RecID")
                         .GetTable(DataAccessingType.GroupSources);
                }
            }
            // Dt2 is null except in the non-admin all-movements case, so null tables are skipped.
            foreach (var Dt in new[]{ Dt1,Dt2} )
            {
                if (Dt != null)
                {
                    foreach (DataRow Dr in Dt.Rows)
                    {
                        // For non-admin users, a row whose key matches SysConsts.BillBond first
                        // gets an extra "Cheque" choice added ahead of it.
                        if(!Statics.IsAdminGroup && Dr[0].ToString().ToUpper()==SysConsts.BillBond)
                            ChkReportSources.AddChoice("Cheque", true, DatabaseValues.BillName("Cheque")).Tag = ICardType.EntryBills;
                        // In the second language the label comes from BillNameDual and BillName
                        // through SpFun.IsNull. Bill choices pass kind 1 to SourceChecked and are
                        // tagged EntryBills.
                        if(ProgramLanguage.IsSecondLang)
                            ChkReportSources.AddChoice(Dr[0].ToString(),SourceChecked(Dr[0].ToString(),1),SpFun.IsNull(Dr["BillNameDual"],Dr["BillName"]).CString()).Tag = ICardType.EntryBills;
                        else
                            ChkReportSources.AddChoice(Dr[0].ToString(), SourceChecked(Dr[0].ToString(), 1), Dr["BillName"].CString()).Tag = ICardType.EntryBills;

                    }
                }
            }
        }
        /// <summary>
        /// Fills the sources list with entry types. Admins read EntBondsSqlPart directly. Others
        /// read group view 25, filtered on EntriesReserved and EntriesUnReserved through
        /// ConditionOrButNull.
        /// </summary>
        internal void LoadEntriesSources()
        {
            DataTable Dt;
            string Bt = EntriesCondition;
            if(Bt.Length>0)
                Bt = " where " + Bt;
            if (DatabaseValues.IsAdminGroup)
                Dt = ("" + DatabaseValues.EntBondsSqlPart + Bt + "))" + " order by RecID").GetTable(DataAccessingType.Sources);
            else
                Dt = ("SELECT * FROM (" + DatabaseValues.GroupOperations.GetViewName(25) + Bt + ") WHERE (" +
                      DbConstants.GetSql(Funcs.ConditionOrButNull, "EntriesReserved=0", Statics.ChangeValueTo("EntriesReserved")) +
                      ") and (" + DbConstants.GetSql(Funcs.ConditionOrButNull, "EntriesUnReserved=0",
                                                     Statics.ChangeValueTo("EntriesUnReserved")) +
                      ")" + ")" + " order by RecID").GetTable(DataAccessingType.Sources);
            // Entry choices pass kind 2 to SourceChecked and are tagged EntryBonds, which keeps
            // them apart from bill choices.
            foreach (DataRow Dr in Dt.Rows)
            {

                if (ProgramLanguage.IsSecondLang)
                    ChkReportSources.AddChoice(Dr[0].ToString(),
                        SourceChecked(Dr[0].ToString(), 2),
                        SpFun.IsNull(Dr["TypeNameDual"], Dr["TypeName"]).CString()).Tag = ICardType.EntryBonds;
                else
                    ChkReportSources.AddChoice(Dr[0].ToString(),
                        SourceChecked(Dr[0].ToString(), 2),
                        Dr["TypeName"].CString()).Tag = ICardType.EntryBonds;
            }

        }


        /// <summary>
        /// A date is written only when it is set (DateValue above 0). The from-date goes to column
        /// 0, and the to-date goes to column 1 when addFw is true, otherwise under it in column 0.
        /// </summary>
        internal void AddDateToHeaders(bool addFw)
        {
            int Col = 0;
            if (EDFDate.DateValue > 0)
                AddValueToHeader(Col,EDFDate.LabelText+" "+EDFDate.Value.ToString(DatabaseProperties.DateFormat));
            if (EDToDate.DateValue > 0)
            {
                if(addFw)
                    Col++;
                AddValueToHeader(Col, EDToDate.LabelText + " " + EDToDate.Value.ToString(DatabaseProperties.DateFormat));
            }
            // A zero-width "Fw" column is added once and never duplicated.
            if (!eTv.Header.Cols.KeyExists("Fw"))
                eTv.Header.Cols.Add("Fw","Fw").Width = 0;
        }

        /// <summary>
        /// Each header column's Tag counts the values already stacked in it, and a new value goes
        /// into the next free row. For example, Tag 2 gives Min 3, so a third row is ensured, row
        /// index 2 is written and Tag becomes 3.
        /// </summary>
        internal void AddValueToHeader(int Col, string Vlu)
        {
            AddColToHeaderIfNeeded(Col);
            int Min = (int)eTv.Header.Cols[Col].Tag.CNumber() + 1;
            while (Min > eTv.Header.Rows.Count)
                eTv.Header.Rows.Add();
            eTv.Header.Cells[Min-1, Col].Value = Vlu;
            eTv.Header.Cols[Col].Tag = Min;
            // The same text is mirrored into Tv's header, aligned right when the form is
            // right-to-left and left otherwise.
            if(Tv!=null)
                Tv.AddHeaderText(Vlu, (RightToLeft==RightToLeft.Yes)?SideControl.Right:SideControl.Left,eTv.Header.Font,
                    eTv.Header.ForeColor);
            eTv.Header.SetColsWidth();
        }

        /// <summary>
        /// Adds columns until index Clw exists, named from the current count and captioned from 1.
        /// For example, with one column and Clw 2 it adds "Col1" ("Col 2") and "Col2" ("Col 3").
        /// </summary>
        private void AddColToHeaderIfNeeded(int Clw)
        {
            while (eTv.Header.Cols.Count < Clw+1)
            {
                eTv.Header.Cols.Add("Col" + eTv.Header.Cols.Count, Translator.Term("Col") + " " + (eTv.Header.Cols.Count + 1));
                eTv.Header.SetColsWidth();
            }
        }

        /// <summary>
        /// Arranges UdPages pages in a grid: 1 to 3 in one row, 4 to 6 in two rows, and anything
        /// else in three rows, with enough columns to hold them.
        /// </summary>
        private void SetPages()
        {
            int Pgs = (int)UdPages.Value;
            Tv.AutoZoom = true;
            switch (Pgs)
            {
                case 1:
                case 2:
                case 3:
                    Tv.Rows = 1;
                    Tv.Columns = Pgs;
                    break;
                case 4:
                case 5:
                case 6:
                    Tv.Rows = 2;
                    // Integer division rounds the column count up. For example, 5 pages give
                    // (5-1)/2+1 = 3 columns over 2 rows.
                    Tv.Columns = (Pgs - 1)/2 + 1;
                    break;
                default:
                    // Values of 7 or more, and also 0 or less, land here. For example, 8 gives
                    // (8-1)/3+1 = 3 columns, and 0 gives (-1)/3+1 = 1 column.
                    Tv.Rows = 3;
                    Tv.Columns = (Pgs - 1)/3 + 1;
                    break;
            }
        }
    }
    #endregion
}
