/*
 * Opens a database session for a user, fills the main window's ribbon with per-user buttons read
 * from database tables, and tears the session down again. OpenDatabase is the central path: it
 * resets cached state, opens Statics.DataConnection, resolves the user's group and language, then
 * calls the Load* methods. Each Load* method clears one ribbon group, queries rows, turns them
 * into buttons (mostly through AddButton and GetButtonIcon) and hides the group when it ends up
 * empty. Static state survives between calls: the icon cache (BtnsIcons/UseCustomIcons),
 * FirstCheckDongle and UpdateCurrentDB. CloseCurrentDatabase resets that state and the window so
 * the next OpenDatabase starts clean, and a registry list under ProgramProperties.RegRecentLoc
 * records recently opened databases.
 */
namespace Dalratra.Classes {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Dalratra.Classes.Database;
    using Dalratra.Classes.Devices;
    using Dalratra.Classes.Methods.SMXTools;
    using Dalratra.Controls.Ribbon;
    using Dalratra.Forms.DataEntry.Restaurant;
    using Dalratra.Forms.DataEntry.Tools.RelatedForm;
    using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
    using Dalratra.Forms.Tools;
    using Dalratra.Forms.Tools.RelatedForms;
    using Dalratra.Forms.ViewData.Restaurant;
    using Elegant.Ui;
    using Microsoft.Win32;
    using Dalratra.Controls.XtraControls.XtrRibbon;
    using Dalratra.Classes.Methods;
    using Dalratra.Properties;
    using Dalratra.Controls.ElnoRa.lControls;
    using Dalratra.Controls;
    using Control = System.Windows.Forms.Control;
    using Form = System.Windows.Forms.Form;
    using CommandType = Dalratra.Controls.Ribbon.CommandType;

    public partial class DatabaseOperations {

        /// <summary>
        /// Becomes false once OpenDatabase gets past its feature-removal and mini-version steps.
        /// Until then, those one-time changes to the main form run on the first successful open in
        /// the process, not on every open.
        /// </summary>
        private static bool FirstCheckDongle = true;

        /// <summary>
        /// Cleared at the start of each OpenDatabase and then set from the user's answer to the
        /// update-required message. CheckAndOpen reads it after OpenDatabase returns to decide
        /// whether to run the quick update command.
        /// </summary>
        public static bool UpdateCurrentDB;

        /// <summary>
        /// Maps command keys (BillKind values) to custom button images. GetButtonIcon fills it on
        /// its first call after a database opens, and CloseCurrentDatabase drops it.
        /// </summary>
        private static StringAndObjectCollection BtnsIcons;
        /// <summary>
        /// Three-state cache flag for BtnsIcons. NotSet means not loaded yet, False means the user
        /// has no custom icons, and True means look them up. It is reset to NotSet on close so the
        /// next user's options are read again.
        /// </summary>
        private static SpBoolean UseCustomIcons = SpBoolean.NotSet;

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; null passes
        /// through unchanged. Example: O'Neil becomes O''Neil, so WHERE UserName = 'O''Neil' still
        /// parses as one string.
        /// </summary>
        private static string SqlText(string value) {
            return value == null ? value : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Rebuilds both shortcut collections from scratch. Clearing first means a second call
        /// replaces entries instead of duplicating them.
        /// </summary>
        public static void LoadShortCuts() {
            // The device check runs once here, and its result is passed to CommandAllowd for every
            // row. Whether the device answers can therefore filter out device-related commands.
            bool OPOS = lSMXTools.DeviceReady();
            Statics.ShortCuts.Clear();
            Statics.DataShortCuts.Clear();
            string cm = "";
            // the command keys FrmShortCuts saves
            TBReader Rd = SpFun.GetTBReader("SELECT Command, CurrentKey, action FROM ShClt", DataAccessingType.Server);
            // Rows whose command CommandAllowd rejects are skipped without notice, so a saved key
            // for a disallowed command simply has no effect.
            while(Rd.Read()) {
                cm = Rd.GetString("Command");
                if (DatabaseValues.CommandAllowd(cm, OPOS))
                    Statics.ShortCuts.Add(cm, Rd.GetInt("CurrentKey"), Rd.GetInt("action"));
            }
            // The second reader fills DataShortCuts with no permission filter, reading the
            // arrange, action and CurrentKey columns of each row.
            Rd = SpFun.GetTBReader("", DataAccessingType.Server);
            while (Rd.Read()) {
                Statics.DataShortCuts.Add(Rd.GetString("Command"), Rd.GetInt("arrange"), Rd.GetInt("action"), Rd.GetInt("CurrentKey"));
            }
        }

        /// <summary>
        /// Loads translated terms. For each row and each language in ProgramLanguage.Items, the
        /// column named 'F' plus the language ID is read. Example: language ID 2 reads column F2.
        /// When that cell has text, it becomes the language's term for the row's cArabic value.
        /// </summary>
        public static void SetTerms() {
            TBReader Rd = SpFun.GetTBReader("", DataAccessingType.Server);
            int iID = DatabaseProperties.MainLanguage, maxID = ProgramLanguage.Items.Count;
            while (Rd.Read())
            {
                // The try covers the whole inner loop. A failure on one language's column abandons
                // the remaining languages for that row only, and the while loop moves on to the
                // next row.
                try
                {
                    foreach (SpLanguage Sl in ProgramLanguage.Items)
                    {
                        if (!SpFun.NoText(Rd['F' + Sl.ID.ToString()]))
                            Sl.SetTerm(Rd.GetString("cArabic"), SpFun.CString(Rd['F' + Sl.ID.ToString()]));
                    }
                } catch { }
            }
        }

        /// <summary>
        /// Finds a group on the tab by case-insensitive name, or creates one through
        /// RibbonTools.AddRibbonGroup when none matches. A null tab gives null.
        /// </summary>
        private static ObdavoRibbonGroup GetGroup(string GrpName, string GrpTerm, ObdavoRibbonTabPage InTab) {
            if (InTab == null) return null;

            // The name is lower-cased before the search, and the lowered name is also what a newly
            // created group receives.
            GrpName = GrpName.ToLowerInvariant();
            foreach (Control c in InTab.Controls)
                if (c.Name.ToLowerInvariant() == GrpName) return (ObdavoRibbonGroup)c;

            return RibbonTools.AddRibbonGroup(GrpName, GrpTerm, ref InTab);
        }
        /// <summary>
        /// Case-insensitive lookup of a main ribbon tab by name. Returns null when no tab matches,
        /// which callers use to skip work for tabs this build does not have.
        /// </summary>
        public static ObdavoRibbonTabPage GetTab(string TabName) {
            TabName = TabName.ToLowerInvariant();
            foreach (RibbonTabPage rp in Program.MainForm.RbMain.TabPages)
                if (rp.Name.ToLowerInvariant() == TabName) return (ObdavoRibbonTabPage)rp;

            return null;
        }

        /// <summary>
        /// Replaces a named button in a tab's group. Any existing button with that name is removed
        /// first, so repeated calls never leave duplicates. When onlyDelete is true, the method
        /// stops after the removal and returns null. It also returns null when the tab does not
        /// exist.
        /// </summary>
        private static Control GetOrAddButton(string TbName, string GrName, string BtName, string BtTerm, Image Icn, bool onlyDelete) {
            var Mn = GetTab(TbName);
            if (Mn != null) {
                // The group name is passed as both name and term, so a group created here is
                // captioned with its name.
                var Mg = GetGroup(GrName, GrName, Mn);
                var Bt = Mg[BtName];
                if (Bt != null) Mg.Controls.Remove(Bt);
                if (onlyDelete) return null;
                // A fresh button is built each time, so click handlers that callers attach land on
                // a new instance and never pile up on an old one.
                var Mb = new Elegant.Ui.Button() { Name = BtName, Text = ProgramLanguage.Term(BtTerm), DefaultLargeImage = Icn, DefaultSmallImage = Icn };
                Mg.Controls.Add(Mb);
                return Mb;
            }
            else return null;
        }
        /// <summary>
        /// Shows the cash-close and expense-payment buttons only when the CashCloseMainStore option
        /// has a value. With no value, both buttons are only removed. Otherwise both are recreated
        /// and wired to their RestaurantTools handlers.
        /// </summary>
        public static void LoadExtraCommands() {
            if (DatabaseProperties.GeneralProperties.NoValue("CashCloseMainStore")) {
                GetOrAddButton(StaticsForTabs.TbRestaurant, StaticsForTabs.GrExtraCommands, "CashClose", Terms.OperationCloseCash, Resources.Pic091, true);
                GetOrAddButton(StaticsForTabs.TbRestaurant, StaticsForTabs.GrExtraCommands, "PayExpense", Terms.ExpensePayment, Resources.Pic092, true);
            }
            else {
                GetOrAddButton(StaticsForTabs.TbRestaurant, StaticsForTabs.GrExtraCommands, "CashClose", Terms.OperationCloseCash, Resources.Pic091, false).Click += RestaurantTools.CloseCash_Click;
                GetOrAddButton(StaticsForTabs.TbRestaurant, StaticsForTabs.GrExtraCommands, "PayExpense", Terms.ExpensePayment, Resources.Pic092, false).Click += RestaurantTools.PayExpense_Click;
            }
        }

        /// <summary>
        /// Rebuilds the restaurant tab's list-view and operation groups. Each row gives two buttons
        /// sharing the same Command: one that opens the POS screen and one that opens the plan
        /// view. Both groups are cleared first, so a repeated call does not duplicate buttons.
        /// Nothing happens in the mini version or when the restaurant tab is absent.
        /// </summary>
        private static void OpenExtraTabs() {
            if (Statics.IsMiniVersion) return;
            var Mn = GetTab(StaticsForTabs.TbRestaurant);
            if (Mn == null) return;
            var Mg = GetGroup(StaticsForTabs.GrListViews, StaticsForTabs.GrListViews, Mn);
            var Mg2 = GetGroup(StaticsForTabs.GrOperations, StaticsForTabs.GrOperations, Mn);
            Mg.Controls.Clear();
            Mg2.Controls.Clear();
            var Rd = SpFun.GetTBReader("", DataAccessingType.Cols_Server);
            while (Rd.Read()) {
                // The caption key is the row's eName with ".SmBm" appended, while Command serves
                // as both the button name and its command.
                RibbonTools.AddRibbonButton(ref Mg, Rd.GetString("Command"), Rd.GetString("eName") + ".SmBm", Rd.GetString("Command"), CommandType.RestaurantPOS, Resources.POS);
                RibbonTools.AddRibbonButton(ref Mg2, Rd.GetString("Command"), Rd.GetString("eName") + ".SmBm", Rd.GetString("Command"), CommandType.RestaurantPlanView, Resources.Pic080);
            }
        }

        /// <summary>
        /// Opens DBName for ByUser and prepares the whole main window. It returns false when the
        /// dongle check refuses the open or when anything outside the inner try throws. A failure
        /// inside the inner try is treated as a database that needs updating: the user is asked,
        /// and execution still continues to the main page and returns true.
        /// </summary>
        public static bool OpenDatabase(string DBName, string ByUser) {
            UpdateCurrentDB = false;
            try
            {
                // If a connection is still open, the whole previous session is closed first.
                // Otherwise only the cached properties are cleared, passing false.
                DatabaseStaticTools.DataBaseInUse = false;
                if (Statics.DataConnection.State == ConnectionState.Open) {
                    CloseCurrentDatabase();
                }
                else DatabaseProperties.ClearProperties(false);
                DatabaseProperties.ResetUser();
                DatabaseProperties.IsReadOnly = false;
                // The connection string is rebuilt from DBName before Open. If Open throws, the
                // outer catch reports it with the same update-required message.
                Statics.DataConnection.ConnectionString = DataFunctions.GetConnectionString(DBName);
                Statics.DataConnection.Open();
                ProgramLanguage.MainLangID = DatabaseProperties.MainLanguage;
                // These tri-state caches are reset so they are re-read for the new database, not
                // carried over from the previous one.
                DatabaseProperties._useBlockCards = SpBoolean.NotSet;
                Statics.CurrentUser = ByUser;
                FormOperations._withCustomTabOrder = SpBoolean.NotSet;
                // Without a dongle, the database opens only when its OpenWithoutDongle property
                // allows it. Otherwise the user gets a message, the session is closed again and
                // false is returned. The outer finally still runs.
                if (!Statics.DongleExist)
                    if (!DatabaseProperties.OpenWithoutDongle) {
                        SpFun.MsgBox(Messege.DongleRequired);
                        CloseCurrentDatabase();
                        return false;
                    }
                // The limits object is created on the first open and cleared on later ones, so one
                // instance is reused for the life of the process.
                if (DatabaseProperties.DataItemsLimits == null)
                    DatabaseProperties.DataItemsLimits = new ItemsLimits();
                else DatabaseProperties.DataItemsLimits.Clear();

                // IsSupport is set to true and never changed afterwards, so every branch guarded
                // by it below runs.
                bool IsSupport = true;
                Program.MainForm.RbtClose.Enabled = true;
                if (IsSupport) {
                    Program.MainForm.BtTools.Enabled = true;
                    Program.MainForm.BtBackupDatabase.Enabled = true;
                    Program.MainForm.DrpTemplates.Enabled = true;
                    Program.MainForm.MnuEmport_Export.Enabled = true;
                }

                // SetTerms loads this database's terms before Setlanguage chooses the language.
                // The user's own language is used when UserLanguage is above -1; otherwise the
                // database's main language is used.
                Program.MainForm.LoadAfterOpenDatabase();
                FormOperations.StaticForms = null;
                Dalratra.Forms.DataEntry.Tools.RelatedForm.PermissionsStaticTools.Re_Prepare();
                SetTerms();
                DatabaseProperties._ammFormat = DatabaseProperties._qtFormat = "";
                int tmpUserLanguage = UserProperties.UserLanguage;
                if (tmpUserLanguage > -1) Voids.Setlanguage(tmpUserLanguage);
                else Voids.Setlanguage(DatabaseProperties.MainLanguage);

                bool SupportUser = false;
                // The server session ID (@@spid) is stored for later use.
                Statics.CurrentSPID = (int)SpFun.GetNumber("Select @@spid", DataAccessingType.Main);
                // The support account takes its group from local settings; any other user gets the
                // group from the database and a POS guide from their user record.
                if (ByUser == Statics.SupportName) {
                    SupportUser = true;
                    Statics.CurrentGroup = SpFun.GetString(Settings.SupportGroup, DataAccessingType.Local);
                } else {
                    Statics.CurrentGroup = DatabaseValues.DatabaseUserGroup();
                    Statics.UserPOS = DatabaseProperties.CurrentUser.POSGuide;
                }
                // Everything in this try is treated as database setup. Any exception lands in the
                // catch that offers the update and shows the update tab group; execution then
                // resumes after the finally.
                try {
                   
                    // Classic desktop mode is switched on only when the database version number is
                    // below 23126 and today's OLE Automation date number is below a fixed
                    // threshold.
                    if (DatabaseProperties.DatabaseVersionNumber < 23126 && DateTime.Now.ToOADate() < 45305)
                    {
                        Dalratra.Classes.Methods.InitializingTools.UseClasicDesktop = true;
                    }
                    bool LicenseExists = ProgramProperties.LicenseExists;

                    Statics.IsAdminGroup = DatabaseValues.IsAdminGroup;

                    // The user label shows a term followed by the employee's ViewName, looked up
                    // by UserName with ByUser quoted through SqlText.
                    Program.MainForm.LpUsr.Text = ProgramLanguage.Term("$") + ":  " + SpFun.GetString("SELECT ViewName FROM dbo.EmployeesList WITH (NOLOCK) WHERE UserName = '" + SqlText(ByUser) + "'", DataAccessingType.Cols_Server);
                    Program.MainForm.LpUsr.Visible = true;
                    // Records this database in the recent-files registry list. Any older entry for
                    // the same DBName is removed first.
                    AddToRecent(DBName);
                    DatabaseProperties._defCrr = "";
                    Statics.ForceLatinName = DatabaseProperties.ForceEnterLatinName;
                    // Runs Proc_SetUserID for the current user, passing 600 as the second argument
                    // of ExcuteThis.
                    DataFunctions.ExcuteThis("Exec Proc_SetUserID '" + SqlText(Statics.CurrentUser) + "'", 600);
                    DatabaseProperties._imgLoc.BoolValue = false;
                    DatabaseProperties._exportLoc.BoolValue = false;
                    DatabaseVoids.CatchAllErrors = false;
                    Statics.CollectRealValues = SpBoolean.NotSet;
                    Statics.LocCardsByAuthentications = SpBoolean.NotSet;

                    // The field lists are created once per process and emptied on each open, so
                    // later code can rely on them being non-null and empty.
                    if (Statics.RtFields == null) Statics.RtFields = new List<StringBooleanCardType>();
                    if (Statics.RtLatinFields == null) Statics.RtLatinFields = new List<StringBooleanCardType>();
                    Statics.RtFields.Clear();
                    Statics.RtLatinFields.Clear();
                    // The support user returns here. Both finally blocks still run, but no ribbon
                    // loaders run, nor Program.DatabaseOpend, LoadMainPage or the settings copied
                    // after them. FirstCheckDongle also stays true.
                    if (SupportUser) return true;

                    // Feature-based removal of the HR, customizing and manufacturing controls
                    // happens only on the first open and only when a license exists. Removed
                    // controls stay removed for later databases.
                    if (FirstCheckDongle & LicenseExists) {
                        if (!DatabaseVoids.FeatureActivate(yApplicationFeature.HR)) Voids.RemoveControl(Program.MainForm.TbHr);
                        if (!DatabaseVoids.FeatureActivate(yApplicationFeature.Customizing)) Voids.RemoveControl(Program.MainForm.RbCustomize);
                        if (!DatabaseVoids.FeatureActivate(yApplicationFeature.Manufacturing)) {
                            Voids.RemoveControl(Program.MainForm.GrManufacturing);
                            Voids.RemoveControl(Program.MainForm.RbManufatureBills);
                        }
                    }
                    // Message tracking IDs restart for the new database. LastNotifiedMessageID
                    // starts at -1 while the other two start at 0.
                    DatabaseStaticTools.LastOptionsChangeEventID = 0;
                    DatabaseStaticTools.LastLoadedMessageID = 0;
                    DatabaseStaticTools.LastNotifiedMessageID = -1;
                    // Each loader clears its own ribbon group before adding buttons, so the same
                    // set can run again later (see ReloadLanguage) without duplicating buttons.
                    if (IsSupport) {
                        LoadBills();
                        LoadBonds();
                        LoadAssetsBill();
                        LoadTransareBills();
                        LoadWorkFlows();
                    }

                    LoadPOS();
                    LoadShortCuts();
                    if (IsSupport) {
                        LoadServicesBills();
                        LoadContracts();
                        LoadGeneralAttendance();
                        LoadFullAttendance();
                        LoadInventoryAdjustmentTypes();
                    }


                    // The device check is called again here and its result is discarded.
                    lSMXTools.DeviceReady();

                    if (IsSupport) {
                        // HR and customizing content is loaded when there is no license at all or
                        // when the licensed feature is active. Example: with no license,
                        // everything loads; with a license lacking HR, salary slips and days-off
                        // forms are skipped.
                        if (!LicenseExists || DatabaseVoids.FeatureActivate(yApplicationFeature.HR)) {
                            LoadSalarySlipCards();
                            LoadCHrDaysOff();
                        }
                        if (!LicenseExists || DatabaseVoids.FeatureActivate(yApplicationFeature.Customizing)) {
                            LoadCustomizeForms();
                            LoadDesignedReports();
                            LoadCustomMessages();
                        }
                        LoadTabs();
                        OpenExtraTabs();
                    }
                    else {
                        LoadCustomizeForms();
                    }

                    // The mini-version layout is applied only on the first open in the process,
                    // the same pass that removed feature controls.
                    if (FirstCheckDongle) {
                        if (Statics.IsMiniVersion) {
                            Program.MainForm.LoadMiniVersion();
                        }
                    }
                    FirstCheckDongle = false;
                    if (IsSupport) {
                        // Switches to the main page tab only when that tab is visible, so a hidden
                        // main page never becomes current.
                        if (Program.MainForm.RbMainPage.Visible) Program.MainForm.RbMain.CurrentTabPage = Program.MainForm.RbMainPage;
                        LoadNotePaper();


                        if (!LicenseExists || DatabaseVoids.FeatureActivate(yApplicationFeature.Manufacturing)) {
                            LoadManufactureBills();
                        }
                        LoadExpensesDistribution();
                    }
                    LoadQuickCommands();
                    DatabaseVoids.MaualCheckForAPIMissions(true, true);
                    Program.MainForm.LplDb.Text = DBName; Program.MainForm.LplDb.Visible = true;
                    // A date format option replaces the current format only when it is longer than
                    // two characters. Otherwise the defaults set by CloseCurrentDatabase stay in
                    // force.
                    string dtt = DatabaseProperties.GetXtrStrinOption("SQLShortDateFormat");
                    if (dtt.Length > 2) DatabaseProperties.dfrmt = dtt;
                    dtt = DatabaseProperties.GetXtrStrinOption("SQLLongDateFormat");
                    if (dtt.Length > 2) DatabaseProperties.sdfrmt = dtt;
                    // Clearing the cached today value makes it be read again for this database.
                    Statics.TodayValue = null;
                    // CheckVersion may ask for an update or switch the session to read-only.
                    // CheckForErrorLogIn then runs its stored procedure.
                    CheckVersion();
                    CheckForErrorLogIn();
                } catch (Exception) {
                    // Any failure in the setup above is answered as a needed update. The user's
                    // yes or no goes into UpdateCurrentDB, which CheckAndOpen acts on.
                    UpdateCurrentDB = SpFun.BooleanMessege(Messege.ThisVersionRequireDatabaseUpdate);
                    Program.MainForm.CTGRqUpdate.Visible = true;
                    Program.MainForm.RbMain.CurrentTabPage = Program.MainForm.CTGRqUpdate.TabPages[0];
                } finally {
                    // Application menu items other than System follow the tools tab's visibility.
                    // For the support user and for admins they are forced visible, and static data
                    // is initialized first.
                    var Ex = Program.MainForm.RbTools.Visible;
                    if (ByUser.ToLowerInvariant() == Statics.SupportName || Statics.IsAdminGroup) {
                        DatabaseStaticTools.InitializeData();
                        Ex = true;
                    }
                    foreach (Control cItem in Program.MainForm.applicationMenuRightPanePopupMenu1.Items)
                        if (cItem.Name != CommonButtons.System) cItem.Visible = Ex;
                    PrepareExtraTools();
                    // Re-enables global error catching, which was switched off at the start of
                    // setup.
                    DatabaseVoids.CatchAllErrors = true;
                }
                // Runs only after setup, with or without the update path, so the main page always
                // opens on a connected session.
                Program.DatabaseOpend();
                LoadMainPage();

                // Admins may always change form style; other users need the ChangeFormStyle
                // operation permission.
                if (!Statics.IsAdminGroup)
                    Statics.ChangeFormStyle = DatabaseValues.OperationIsAllowed("ChangeFormStyle");
                else Statics.ChangeFormStyle= true;

                Program.MainForm.Text = ProgramProperties.ProgamName + " - " + DatabaseProperties.FileName;
                Program.MainForm.AppMenu.OptionsButtonVisible = true; 

                // Database settings are copied into Statics for quick access. The port is trimmed
                // so that a blank value counts as empty in the check below.
                Statics.CustomerInterfacePort = DatabaseProperties.CustomerInterfacePort.Trim();
                Statics.DateStart = DatabaseProperties.StartDate;
                Statics.LockByDaysCount = DatabaseProperties.LockDaysCount;
                Statics.DateLock = DatabaseProperties.LockDate;
                Statics.DateEnd = DatabaseProperties.CloseDate;
                Statics.DateType = (byte)DatabaseProperties.GetXtrNumberOption("DateType");
                // The device library list is cleared so devices are loaded again for this
                // database.
                DevicesLibraries.Clear();

                // The customer interface opens only when a port is configured.
                if (Statics.CustomerInterfacePort.Length > 0) DatabaseVoids.OpenCustomerInterface();

                // A DefaultStyle of -1 or lower leaves the style box unchanged.
                int Style = DatabaseProperties.DefaultStyle;
                Program.MainForm.GrCutomizeEdit.Visible = Program.MainForm.GrDataSittings.Visible = Statics.IsAdminGroup;
                FillMessages();
                if (Style > -1) Program.MainForm.CmbStyle.SelectedIndex = Style;
                // Users without a POS guide get the logout picture, shown only when the database
                // supplies an image. Whenever the picture is visible, the main search box is
                // hidden.
                if (SpFun.NoText(Statics.UserPOS)) {
                    Program.MainForm.MnPic.Image = DatabaseProperties.GetFormImage("LogoutPic");
                    Program.MainForm.MnPic.Visible = Program.MainForm.MnPic.Image != null;
                }
                if (Program.MainForm.MnPic.Visible) Program.MainForm.formMainSearch1.Hide();
                // FullInitializeData also runs in the outer finally, so on success it runs twice;
                // on failure the catch and the finally each call it.
                DatabaseStaticTools.FullInitializeData();

                return true;
            }
            catch (Exception)
            {
                // Reached when the connection cannot open or code outside the inner try throws.
                // The user is asked about updating, the update tab group is shown and false is
                // returned.
                UpdateCurrentDB = SpFun.BooleanMessege(Messege.ThisVersionRequireDatabaseUpdate);
                Program.MainForm.CTGRqUpdate.Visible = true;
                DatabaseStaticTools.FullInitializeData();
                return false;
            }
            finally
            {
                // Always restores global error catching, even on early returns such as the dongle
                // refusal.
                DatabaseVoids.CatchAllErrors = true;
                DatabaseStaticTools.FullInitializeData();
            }
        }

        /// <summary>
        /// The calls sensor button is shown only when at least one phone-line device is defined.
        /// </summary>
        private static void PrepareExtraTools() {
            var LstPhone = DefineHardware.GetDevices(DeviceType.PhoneLine);
            if (LstPhone.Count > 0) Program.MainForm.BtCallsSensor.Visible = true;
            else  Program.MainForm.BtCallsSensor.Visible = false;
        }
        /// <summary>
        /// Chooses the first screen after opening. RunPOS decides whether the user is a POS user,
        /// and such users go straight to their restaurant view. Others see the main guide. Only in
        /// the old style, and only when the user has an option guide, do card mode 3 and the user's
        /// quick command also take effect.
        /// </summary>
        private static void LoadMainPage() {
            RunPOS();
            if (Statics.IsPOSUser) {
                OpenPOSView();
            }
            else {
                DatabaseVoids.RunCommand(Guides.ShowMain, 0);
                if (SpFun.NoText(DatabaseProperties.CurrentUser.OptionGuide))
                {
                    return;
                }
                if (!lControlsStaticTools.UseOLDStyle) return;
                // Only card mode 3 has an action, which opens the notification window; other
                // values do nothing.
                int CMt = DatabaseProperties.CurrentUser.CardMode;
                switch (CMt) {
                    case 3:
                        OpenNotificationWindow();
                        break;
                }
                // The quick command runs only when a main-form button carrying that command is
                // found. That button's command type and command are used.
                string Qc = DatabaseProperties.CurrentUser.QuickCommand;
                if (!SpFun.NoText(Qc)) {
                    var Btn = ProgramProperties.PublicFormsProperties.FindButtonInMainForm(Qc);
                    if (Btn != null) DatabaseVoids.RunCommand(Btn.CommandType, Btn.MyCommand, null);
                }
            }
        }
        /// <summary>
        /// Opens notifications as a borderless MDI child that fills the main form. Any open main
        /// page is closed first. When the form raises PageRefresh, it closes itself and a brand-new
        /// window is opened through this same method. Nothing happens unless the old style is in
        /// use.
        /// </summary>
        private static void OpenNotificationWindow()
        {
            if (!lControlsStaticTools.UseOLDStyle) return;
            if (Program.PgMn != null && Program.PgMn.Visible) Program.PgMn.Close();
            var Frm = new FrmNotification { MdiParent = Program.MainForm, ShowIcon = false, FormBorderStyle = System.Windows.Forms.FormBorderStyle.None, Dock = DockStyle.Fill };
            // The form is added to TempForm only when the list does not exist yet. If the list
            // already exists, this form is not added.
            if (DatabaseVoids.TempForm == null) {
                DatabaseVoids.TempForm = new List<System.Windows.Forms.Form>();
                DatabaseVoids.TempForm.Add(Frm);
            }
            Frm.PageRefresh += (sender, e) => {
                Frm.Close();
                OpenNotificationWindow();
            };
            Frm.ShowMe();
        }

        /// <summary>
        /// Runs the SetLogInError stored procedure; the open sequence calls it last.
        /// </summary>
        public static void CheckForErrorLogIn() {
            DataFunctions.ExcuteThis("EXEC SetLogInError");
        }

        /// <summary>
        /// Reloads the program messages. When Hide_Un_Authentication_Messages is off, only rows for
        /// XGroup '0' or the current user name are read. Example SQL: ... WHERE XGroup
        /// IN('0','ali') ORDER BY ESA DESC,MessageText. ESA and blocked are converted to booleans
        /// for each message.
        /// </summary>
        public static void FillMessages() {
            DatabaseProperties.ProgramMessages.Clear();
            string sQl = "SELECT DISTINCT MessageText,ESA,blocked FROM dbo.Messages WITH (NOLOCK)";
            if (!DatabaseProperties.GetXtrBoolOption("Hide_Un_Authentication_Messages"))
                sQl += " WHERE XGroup IN('0','"+ SqlText(Statics.CurrentUser) +"')";
            sQl += " ORDER BY ESA DESC,MessageText";
            
            var Mt = SpFun.GetTable(sQl, DataAccessingType.Server);
            if (DatabaseProperties.ProgramMessages != null) DatabaseProperties.ProgramMessages.Clear();
            for (int r = 0; r < Mt.Rows.Count; r++) {
                DatabaseProperties.ProgramMessages.AddItem(SpFun.CString(Mt.Rows[r]["MessageText"]),
                    Convert.ToBoolean(Mt.Rows[r]["ESA"]), Convert.ToBoolean(Mt.Rows[r]["blocked"]));
            }
        }

        /// <summary>
        /// Opens the restaurant view for the user's POS guide; an empty guide does nothing.
        /// </summary>
        private static void OpenPOSView() {
            string POSGuide = Statics.UserPOS;
            if (POSGuide.Length > 0) {
                var Rf = new RestaurantView();
                Rf.ShowME(POSGuide, true);
            }
        }
        /// <summary>
        /// A non-empty POS guide marks the user as a POS user only if PointsOfSale has a row with
        /// that Guide. The ShowOperation command runs for any non-empty guide, even when no row
        /// matched.
        /// </summary>
        private static void RunPOS() {
            if (Statics.UserPOS.Length > 0) {
                Statics.IsPOSUser = SpFun.GetNumber("SELECT COUNT(Guide) FROM PointsOfSale WITH (NOLOCK) WHERE Guide = '" + SqlText(Statics.UserPOS) + "'",
                    DataAccessingType.Cols_Local) > 0;
                DatabaseVoids.RunCommand(Guides.ShowOperation, 0, Statics.UserPOS);
            }
        }

        /// <summary>
        /// Returns the user's custom icon for Cmd, or icn when there is none. The first call after
        /// a database opens decides whether custom icons exist and caches them for the session.
        /// Example: with custom rows for "B1" only, GetButtonIcon("B1", x) returns the stored image
        /// and GetButtonIcon("B2", x) returns x.
        /// </summary>
        public static Image GetButtonIcon(string Cmd, Image icn) {
            if (UseCustomIcons == SpBoolean.NotSet)
            {
                // Users without an option guide are marked as having no custom icons, and the
                // table is never queried for them.
                if (SpFun.NoText(DatabaseProperties.CurrentUser.OptionGuide))
                {
                    UseCustomIcons = SpBoolean.False;
                }
                else
                {
                    BtnsIcons = new StringAndObjectCollection();
                    TBReader Dr11 = SpFun.GetTBReader("SELECT * FROM dbo.CustomizeOptions WITH(NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND " +
                                              "(ID IN (SELECT ID FROM dbo.CustomOptionsRelated WITH (NOLOCK) WHERE OptionGuide = '" +
                                              SqlText(DatabaseProperties.CurrentUser.OptionGuide) + "'))", DataAccessingType.Main);
                    while (Dr11.Read())
                    {
                        // The key is the row's BillKind and the value is the GeneralButtonIcon
                        // cell converted by SpFun.CImage.
                        BtnsIcons.Items.Add(new lFastComponent(Dr11.GetString("BillKind"), SpFun.CImage(Dr11["GeneralButtonIcon"])));
                    }
                    // An option guide with no matching rows is treated exactly like no guide.
                    UseCustomIcons = (BtnsIcons.Count > 0) ? SpBoolean.True : SpBoolean.False;
                }
            }
            if (UseCustomIcons == SpBoolean.True)
            {
                object Tao = BtnsIcons[Cmd];
                // Only a real Image overrides the default; a missing key or a non-image value
                // falls back to icn.
                if (Tao is Image) return (Image)Tao;
            }
            return icn;
        }

        /// <summary>
        /// Rebuilds the quick-command group. Rows from three sources are combined with UNION ALL,
        /// filtered by CommonProperties.ConRegular and passed through AddButton as quick commands.
        /// AddButton copies existing ribbon buttons for them. At most 35 buttons are kept, and the
        /// group is hidden when none result.
        /// </summary>
        public static void LoadQuickCommands() {
            // The first source is filtered by the user's option guide when there is one, otherwise
            // by user name.
            string WhOpts = SpFun.NoText(DatabaseProperties.CurrentUser.OptionGuide) ? "UserName ='" + SqlText(Statics.CurrentUser) + "'" :
                "Guide ='" + SqlText(DatabaseProperties.CurrentUser.OptionGuide) + "'";
            Program.MainForm.RdCustomButtons.Controls.Clear();
            // With PublicCustomize, every visible quick-command row qualifies. Otherwise only the
            // user's own rows with XTForm 0, plus any row whose XTForm is nonzero, qualify.
            string SqL = "SELECT benchmark,XTForm,Command,eName,mname, watfh,pTies FROM dbo.CustomizeOptions WITH (NOLOCK)" +
               " WHERE ((QuickCommand=1) AND (Visible=1) AND (" + (DatabaseProperties.CurrentUser.PublicCustomize ? "(1 = 1)" : "(XTForm =  0 AND  XUser= '" + SqlText(Statics.CurrentUser) + "') OR (XTForm <> 0 ) ") + 
               ") AND (ID in (Select ID From dbo.CustomOptionsRelated WITH (NOLOCK))))";
            if (!SpFun.NoText(DatabaseProperties.CurrentUser.OptionGuide) && SpFun.GetNumber("SELECT Count(ID) FROM dbo.CustomOptionsRelated WITH(NOLOCK) WHERE OptionGuide = '" +
                    SqlText(DatabaseProperties.CurrentUser.OptionGuide) + "'", DataAccessingType.Main) > 0)
                SqL = "" + SqlText(DatabaseProperties.CurrentUser.OptionGuide) + "'";

            var Mt = SpFun.GetTable("SELECT * FROM dbo.comQuickButtons WITH (NOLOCK) WHERE "
                + WhOpts
                + " UNION ALL " + SqL + " UNION ALL SELECT * FROM dbo.QuickCommands WITH (NOLOCK)", DataAccessingType.Server);
            // A null table ends the method with the group already cleared and its visibility left
            // as before.
            if (Mt == null) return;
            var Dv = new DataView(Mt);
            Dv.RowFilter = CommonProperties.ConRegular;
            foreach (DataRow Dr in Dv.ToTable().Rows) {
                Control Tmp = AddButton(Dr, Mt, "", "", CommandType.QuickCommand, null, null, "");
                if (Tmp != null) Program.MainForm.RdCustomButtons.Controls.Add(Tmp);
                // The count is checked after each add. Example: 40 qualifying rows give 35
                // buttons, and the remaining rows are never read.
                if (Program.MainForm.RdCustomButtons.Controls.Count >= 35) break;
            }
            Program.MainForm.RdCustomButtons.Visible = Program.MainForm.RdCustomButtons.Controls.Count > 0;
        }

        /// <summary>
        /// Looks for a button whose MyCommand equals Cmmnd on the tab at TbIndx, searching each
        /// group and, recursively, each drop-down's popup. The first match is returned as a copy,
        /// because a WinForms control can belong to only one parent. An empty command or an index
        /// past the last tab gives null.
        /// </summary>
        private static ObdavoButton AddQuickBtn(int TbIndx, string Cmmnd) {
            if (Cmmnd.Length == 0) return null;
            if (TbIndx < Program.MainForm.RbMain.TabPages.Count) {
                // Every control directly on the tab is cast to ObdavoRibbonGroup.
                foreach (ObdavoRibbonGroup Mg in Program.MainForm.RbMain.TabPages[TbIndx].Controls) {
                    foreach (Control Mc in Mg.Controls) {
                        if (Mc is ObdavoButton) {
                            if (((ObdavoButton)Mc).MyCommand == Cmmnd) {
                                ObdavoButton Btn = CopyBtn((ObdavoButton)Mc);
                                return Btn;
                            }
                        } else if (Mc is DropDown) {
                            Control An = CheckForControl(Cmmnd, (DropDown)Mc);
                            if (An != null) return (ObdavoButton)An;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Searches a drop-down's popup depth first: buttons are compared by MyCommand and nested
        /// drop-downs are searched recursively. The first match is returned as a copy. A missing or
        /// empty popup gives null.
        /// </summary>
        private static ObdavoButton CheckForControl(string Cmmnd, DropDown Mc) {
            if (Mc.Popup != null) {
                PopupMenu PM;
                // Either branch yields the popup as a PopupMenu, so both popup kinds are walked
                // the same way.
                if (Mc.Popup is ApplicationMenuRightPanePopupMenu) PM = (ApplicationMenuRightPanePopupMenu)(Mc.Popup); else PM = (PopupMenu)(Mc.Popup);

                if (PM.Items.Count > 0) {
                    foreach (Control Mt in PM.Items) {
                        if (Mt is ObdavoButton) {
                            if (((ObdavoButton)Mt).MyCommand == Cmmnd) {
                                ObdavoButton Btn = CopyBtn((ObdavoButton)Mt);
                                return Btn;
                            }
                        } else if (Mt is DropDown) {
                            Control An = CheckForControl(Cmmnd, (DropDown)Mt);
                            if (An != null) return (ObdavoButton)An;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Copies only the command, type, word, text, related object and both images. Name,
        /// visibility, screen tip and event handlers are not copied, so the copy acts only through
        /// its command.
        /// </summary>
        private static ObdavoButton CopyBtn(ObdavoButton oBtn) {
            ObdavoButton Btn = new ObdavoButton();
            Btn.MyCommand = oBtn.MyCommand;
            Btn.CommandType = oBtn.CommandType;
            Btn.Word = oBtn.Word;
            Btn.Text = oBtn.Text;
            Btn.RelatedObject = oBtn.RelatedObject;
            Btn.DefaultLargeImage = oBtn.DefaultLargeImage;
            Btn.DefaultSmallImage = oBtn.DefaultSmallImage;
            return Btn;
        }

        /// <summary>
        /// Applies the program language and, when a database is open, rebuilds every ribbon group
        /// so captions follow the new language. Unlike OpenDatabase, this calls each loader without
        /// checking licensed features.
        /// </summary>
        public static void ReloadLanguage() {
            Voids.Setlanguage(ProgramProperties.Language);
            if (Statics.DataConnection.State == ConnectionState.Open) {
                LoadBills();
                LoadBonds();
                LoadPOS();
                LoadAssetsBill();
                LoadTransareBills();
                LoadNotePaper();
                LoadContracts();
                LoadCustomizeForms();
                LoadServicesBills();
                LoadTabs();
                LoadManufactureBills();
                LoadExpensesDistribution();
                LoadGeneralAttendance();
                LoadFullAttendance();
                LoadSalarySlipCards();
                LoadCHrDaysOff();
                LoadDesignedReports();
                LoadCustomMessages();
                LoadWorkFlows();
                LoadInventoryAdjustmentTypes();
                if (Statics.DataConnection.State == ConnectionState.Open)
                    LoadQuickCommands();
            }
        }

        /// <summary>
        /// Compares the database version with the program version. Example: database 100 and
        /// program 101 shows the update tab group and asks the user; equal versions change nothing;
        /// database 102 and program 101 makes the session read-only and warns that the program is
        /// old.
        /// </summary>
        public static void CheckVersion() {
            double CurVer = DatabaseProperties.DatabaseVersionNumber;
            Program.MainForm.CTGRqUpdate.Visible = CurVer < ProgramProperties.ProgramVersion;
            if (CurVer < ProgramProperties.ProgramVersion) UpdateCurrentDB = SpFun.BooleanMessege(Messege.ThisVersionRequireDatabaseUpdate);
            if (CurVer > ProgramProperties.ProgramVersion) {
                DatabaseProperties.IsReadOnly = true;
                SpFun.MsgBox(Messege.VersionIsOld);
            }
        }

        /// <summary>
        /// Returns true, after showing the old-version message, when the session was made read-only
        /// by CheckVersion. Otherwise returns false without a message.
        /// </summary>
        public static bool DataLocked() {
            if (DatabaseProperties.IsReadOnly) {
                SpFun.MsgBox(Messege.VersionIsOld);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Builds the recent-file record from the current file name and user name before storing
        /// it.
        /// </summary>
        private static void AddToRecent(string DBName) {
            AddToRecent(new RecentFile() { DBName = DBName, FileName = DatabaseProperties.FileName, UserName = DatabaseProperties.CurrentUserName });
        }

        /// <summary>
        /// Recent entries are stored as registry values of the form DBName`FileName`UserName. Every
        /// value whose first field equals DBName is deleted, so duplicates under different value
        /// names all go.
        /// </summary>
        private static void DeleteThisKey(string DBName) {
            RegistryKey RegKey = Registry.CurrentUser.CreateSubKey(ProgramProperties.RegRecentLoc);
            string[] strNames;
            foreach (string keyName in RegKey.GetValueNames())
            {
                strNames = RegKey.GetValue(keyName).ToString().Split('`');
                if (strNames[0] == DBName)
                {
                    RegKey.DeleteValue(keyName);
                }
            }
        }
        /// <summary>
        /// Removes a database from the recent list; any registry error is ignored.
        /// </summary>
        public static void RemoveFromRecent(string DBName)
        {
            string regLocation = ProgramProperties.RegRecentLoc;
            try
            {
                DeleteThisKey(DBName);
            }
            catch { }
        }
        /// <summary>
        /// Stores a recent entry after deleting older entries for the same database, ignoring
        /// errors from that delete. The value name is the current time as an OLE Automation number,
        /// so every open writes under a fresh name. Example data: Sales`Sales.mdf`admin.
        /// </summary>
        private static void AddToRecent(RecentFile RcFile) {

            string regLocation = ProgramProperties.RegRecentLoc;
            try
            {
                DeleteThisKey(RcFile.DBName);
            } catch { }
            RegistryKey RegKey = Registry.CurrentUser.CreateSubKey(regLocation);
            RegKey.SetValue(DateTime.Now.ToOADate().ToString(), RcFile.DBName + "`" + RcFile.FileName + "`" + RcFile.UserName);
            
        }

        /// <summary>
        /// Returns true when DBName is not a database of this program. That is the case when its
        /// info table has no row for this ProductID, or when the query throws, for example because
        /// the table is missing. The message is shown only in the failure case and only when
        /// WithMsg is set.
        /// </summary>
        public static bool IsNotMyData(string DBName, bool WithMsg) {
            try {
                if (SpFun.GetNumber("SELECT Count(ProductID) FROM " + Statics.DBInfoTableName + " WITH (NOLOCK) WHERE ProductID = " + (int)Statics.ProgramType, DBName) == 0) return true;
                else return false;
            } catch {
                if (WithMsg) SpFun.MsgBox(Messege.NotProgramDatabase);
                return true;
            }
        }

        /// <summary>
        /// Shows the login form for DBName and returns the user name it yields. BUsr goes through
        /// SpFun.IsEmpty together with Statics.LastOpendUser.
        /// </summary>
        public static string UserCanNotEnter(string DBName, string BUsr) {
            var Lg = new FrmLogIn();
            return Lg.OpendByUser(DBName, SpFun.IsEmpty(BUsr, Statics.LastOpendUser));
        }

        /// <summary>
        /// Runs the product check, the login and the open in that order. It returns false only when
        /// the product check fails or the login yields a blank name, and true otherwise, whatever
        /// OpenDatabase returned. When the user agreed to an update during the open, the quick
        /// update command runs.
        /// </summary>
        public static bool CheckAndOpen(string DBName, string FUser) {
            if (IsNotMyData(DBName, true)) return false;
            string tmpUser = UserCanNotEnter(DBName, FUser);
            if (tmpUser.Trim().Length == 0) return false;
            OpenDatabase(DBName, tmpUser);
            if (UpdateCurrentDB) {
                DatabaseVoids.RunCommand(Guides.QckUpdate);
            }
            return true;
        }
        
        /// <summary>
        /// Shows each public tab the user is allowed, then applies button permissions inside every
        /// tab whether or not it was shown. The monitoring button is enabled only when
        /// MonitoringLevel is above 0.
        /// </summary>
        private static void LoadTabs() {
            foreach (ObdavoRibbonTabPage Etb in Program.MainForm.RbMain.TabPages) {
                if (DatabaseValues.TabIsAllowedAllow(Etb.Name)) if (Etb.IsPublic) Etb.Show();
                ShowThisTab(Etb);
            }
            if (DatabaseProperties.MonitoringLevel > 0) Program.MainForm.obdavoButton148.Enabled = true;
            else Program.MainForm.obdavoButton148.Enabled = false;
            Program.MainForm.AppMenu.ResitAth();
        }

        /// <summary>
        /// Each top-level control of the tab, normally a group, goes through the permission walk.
        /// </summary>
        private static void ShowThisTab(Control Etb) {
            foreach (Control Gb in Etb.Controls) {
                LoadAth(Gb);
            }
        }

        /// <summary>
        /// Checks a button against the permission list for its command type: administration,
        /// operation or report. Buttons of any other type are always allowed.
        /// </summary>
        private static bool LoadAth(ObdavoButton Ctr) {
            switch (Ctr.CommandType) {
                case CommandType.Administration:
                    return DatabaseValues.AdministrationIsAllowed(Ctr.SecurityName);
                case CommandType.Operation:
                    return DatabaseValues.OperationIsAllowed(Ctr.SecurityName);
                case CommandType.Report:
                    return DatabaseValues.ReportIsAllowedAllow(Ctr.SecurityName);
            }
            return true;
        }
        /// <summary>
        /// Sets visibility by permission and returns the control's resulting Visible. Types are
        /// matched by runtime type name against the CommonButtons constants. A button follows its
        /// permission, a panel is visible when any child is, and a drop-down is visible when any
        /// popup item is. Any other type keeps its current visibility. In WinForms, Visible reads
        /// false while a parent is hidden, so the returned value reflects the parent chain too.
        /// </summary>
        public static bool LoadAth(Control Ctr) {
            bool IsVisible = false;
            switch (Ctr.GetType().Name) {
                case CommonButtons.Button:
                    IsVisible = LoadAth((ObdavoButton)Ctr);
                    // An allowed button makes its hidden parent visible, so the result read back
                    // at the end is not held down by that parent.
                    if (IsVisible && Ctr.Parent != null && !Ctr.Parent.Visible) Ctr.Parent.Visible = true;
                    // Custom icons replace both images only after GetButtonIcon has found custom
                    // icons for this user.
                    if (UseCustomIcons == SpBoolean.True) {
                        ((ObdavoButton)Ctr).DefaultLargeImage = GetButtonIcon(((ObdavoButton)Ctr).MyCommand, ((ObdavoButton)Ctr).DefaultLargeImage);
                        ((ObdavoButton)Ctr).DefaultSmallImage = GetButtonIcon(((ObdavoButton)Ctr).MyCommand, ((ObdavoButton)Ctr).DefaultSmallImage);
                    }
                    Ctr.Visible = IsVisible;
                    break;
                case CommonButtons.Panel:
                    foreach (Control Mc in Ctr.Controls) {
                        // LoadAth is called for every child before the result is used, so all
                        // children get their visibility even after one has already made the panel
                        // visible.
                        if (LoadAth(Mc)) IsVisible = true;
                    }
                    Ctr.Visible = IsVisible;
                    break;
                case CommonButtons.DropDown:
                    // Drop-downs whose popup is neither of the two application menu types keep
                    // their current visibility.
                    switch (((ObdavoRibbonDropDown)Ctr).Popup.GetType().Name) {
                        case CommonButtons.RightApplicationMenu:
                            Ctr.Visible = LoadPpAth((ObdavoApplicationMenuRightPanePopupMenu)((ObdavoRibbonDropDown)Ctr).Popup);
                            break;
                        case CommonButtons.ApplicationMenu:
                            Ctr.Visible = LoadPpAth((ObdavoApplicationMenu)((ObdavoRibbonDropDown)Ctr).Popup);
                            break;
                    }
                    break;
            }
            return Ctr.Visible;
        }

        /// <summary>
        /// Applies permissions to each item in a right-pane popup and returns true when at least
        /// one item ended up visible.
        /// </summary>
        private static bool LoadPpAth(ObdavoApplicationMenuRightPanePopupMenu nCr) {
            bool IsVisible = false;
            foreach (Control Mc in nCr.Items) {
                Mc.Visible = LoadAth(Mc);
                if (Mc.Visible) IsVisible = true;
            }
            return IsVisible;
        }

        /// <summary>
        /// Same walk as the right-pane overload, for application menus.
        /// </summary>
        private static bool LoadPpAth(ObdavoApplicationMenu nCr) {
            bool IsVisible = false;
            foreach (Control Mc in nCr.Items) {
                Mc.Visible = LoadAth(Mc);
                if (Mc.Visible) IsVisible = true;
            }
            return IsVisible;
        }

        /// <summary>
        /// Once the program has finished loading, closes every owned form, then any owned form that
        /// is an MDI child.
        /// </summary>
        public static void CloseOpendForms()
        {
            if (ProgramProperties.ProgramLoaded)
            {
                foreach (Form Frm in Program.MainForm.OwnedForms)
                {
                    Frm.Close();
                }
                foreach (Form Frm in GetChildMdiForms())
                    if (Frm.MdiParent != null) Frm.Close();
            }
        }

        /// <summary>
        /// Returns every owned form, MDI child or not, whose name matches FormName ignoring case.
        /// An empty list means none is open.
        /// </summary>
        public static List<Form> FindForms(string FormName)
        {
            FormName = FormName.ToLowerInvariant();
            List<Form> Fms = new List<Form>();
            foreach (Form Frm in GetChildMdiForms(true))
            {
                if (FormName == Frm.Name.ToLowerInvariant()) Fms.Add(Frm);
            }
            return Fms;
        }

        private static List<Form> GetChildMdiForms() {
            return GetChildMdiForms(false);
        }

        /// <summary>
        /// With AllTypes false, only owned forms that have an MDI parent are returned.
        /// </summary>
        private static List<Form> GetChildMdiForms(bool AllTypes) {
            List<Form> Fms = new List<Form>();
            foreach (Form Frm in Program.MainForm.OwnedForms)
                if (AllTypes || Frm.MdiParent != null ) Fms.Add(Frm);
            return Fms;
        }

        /// <summary>
        /// Minimizes owned forms that are not MDI children; MDI children are left as they are.
        /// </summary>
        public static void MinimizeOpendForms() {
            if (ProgramProperties.ProgramLoaded) {
                foreach (Form Frm in Program.MainForm.OwnedForms)
                    if (Frm.MdiParent == null) Frm.WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Ends the session. Caches and open forms are dropped, database tabs are hidden, the
        /// connection moves to master and closes, and then the window and properties return to
        /// their no-database state. Any exception stops the remaining resets and returns false.
        /// </summary>
        public static bool CloseCurrentDatabase() {
            try {
                if (BtnsIcons != null) BtnsIcons = null;
                UseCustomIcons = SpBoolean.NotSet;
                DatabaseStaticTools.DataBaseInUse = false;
                DatabaseStaticTools.StaticToolsReady = false;
                MatchingTools.Clear();
                CloseOpendForms();
                foreach (ObdavoRibbonTabPage Etb in Program.MainForm.RbMain.TabPages) if (Etb.ForDatabase) Etb.Visible = false;
                Program.MainForm.RbMain.CurrentTabPage = Program.MainForm.RbTpOptions;
                // context_info is set only for user names longer than 15 characters, before
                // leaving the database.
                if (Statics.CurrentUser.Length > 15) DataFunctions.ExcuteThis("set context_info '" + SqlText(Statics.CurrentUser) + "'");
                DataFunctions.ExcuteThis("USE master");
                Statics.DataConnection.Close();
                Program.MainForm.LpUsr.Text = "";
                Program.MainForm.GrDateGroup.Visible = false;
                Program.MainForm.RbtClose.Enabled = false;
                Program.MainForm.BtTools.Enabled = false;
                Program.MainForm.CTGRqUpdate.Visible = false;
                Program.MainForm.MnuEmport_Export.Enabled = false;
                Program.MainForm.DrpTemplates.Enabled = false;
                Program.MainForm.BtBackupDatabase.Enabled = false;
                Program.MainForm.RbTpOptions.Visible = true;
                Program.MainForm.Text = ProgramProperties.ProgamName;
                Voids.Setlanguage(ProgramProperties.Language);
                DatabaseVoids.CloseMainPage();
                // Default date formats that OpenDatabase replaces only when the database options
                // give longer strings.
                DatabaseProperties.dfrmt = "dd/MM/yyyy";
                DatabaseProperties.sdfrmt = "dd/MM/yyyy HH:mm:ss";
                Program.CloseDataBase();
                Statics.ShortCuts.Clear();
                Statics.DataShortCuts.Clear();
                Program.MainForm.MnPic.Image = null;
                Program.MainForm.MnPic.Visible = false;
                Program.MainForm.AppMenu.OptionsButtonVisible = false;
                Program.MainForm.formMainSearch1.Hide();
                DatabaseProperties.ProgramMessages.Clear();
                Program.MainForm.LpUsr.Visible = false;
                Program.MainForm.LplDb.Visible = false;
                // The chained assignment clears IsAdminGroup and hides the data-settings group in
                // one step.
                Program.MainForm.GrDataSittings.Visible = Statics.IsAdminGroup = false;
                DatabaseProperties.ClearProperties();
                if (Statics.DataConnection != null && Statics.DataConnection.State == ConnectionState.Open) Statics.DataConnection.Close();
                Statics.CurrentUser = "";
                Statics.CurrentGroup = "";
                return true;
            } catch (Exception) {
                return false;
            }

        }

        /// <summary>
        /// Rebuilds the note-paper group. Admins and other users get different queries. When
        /// EnableNotePaperAll is off, rows are limited to the current user's XGroup. Each row is
        /// filtered by ConRegular and turned into a NotePaper button with cName as caption, falling
        /// back to eName. The group is hidden when empty.
        /// </summary>
        public static void LoadNotePaper() {
            Program.MainForm.TbNotes.Controls.Clear();
            DataTable Dt;
            // CodeWhere is the view name for key 25. It is concatenated into the non-admin query
            // without quotes.
            string CodeWhere = DatabaseValues.GroupOperations.GetViewName(25);
            if (Statics.IsAdminGroup)
                Dt = SpFun.GetTable("SELECT Guide,eName,cName,XTForm,Command FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE ((QuickCommand = 0) AND (Visible = 1) AND " +
                                    "(BillType in (SELECT qname FROM dbo.comBillsTypes WITH (NOLOCK) WHERE VType ='" + (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")) + " )) )",
                                    DataAccessingType.Server);
            else
                Dt = SpFun.GetTable("SELECT Guide,eName,cName,XTForm,Command FROM dbo.DataAthBillsView WITH (NOLOCK) WHERE VType =" + CodeWhere + " AND (cType = 2) AND (BGroup =" + CodeWhere +
                                    ") AND ( qnTypeGuide in (SELECT qname FROM dbo.comBillsTypes WITH (NOLOCK) WHERE (1 = 1)" + (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")) +
                                    " AND benchmark In (" + CodeWhere + ",0)) OR qTypesSelect = 0 ) AND (((BGroup =" + CodeWhere + ") AND (BGroup =" + CodeWhere + ") AND (VType =" + CodeWhere +
                                    ") AND (XTForm = 0) AND (benchmark IN (" + Statics.CurrentGroup + ", 0)) AND (BGroup =" + CodeWhere + ")) OR (([Public] = 1) AND (VType =" + CodeWhere + ")))", DataAccessingType.Server);
            Program.MainForm.TbNotes.Controls.Clear();
            string eTrm = Translator.Term("");
            if (Dt == null) return;
            DataView Dv = new DataView(Dt);
            Dv.RowFilter = CommonProperties.ConRegular;
            foreach (DataRow Dr in Dv.ToTable().Rows) {
                // The note-paper icons pass through GetButtonIcon, so a user's custom icon for the
                // command replaces them.
                Control Tmp = AddButton(Dr, Dt, "cName", "eName", CommandType.NotePaper,
                    GetButtonIcon(Dr["Command"].ToString(), Resources.NotepaperS),
                    GetButtonIcon(Dr["Command"].ToString(), Resources.Notepaper), eTrm);
                if (Tmp != null) Program.MainForm.TbNotes.Controls.Add(Tmp);
            }
            Program.MainForm.TbNotes.Visible = Program.MainForm.TbNotes.Controls.Count > 0;
        }

        /// <summary>
        /// Rebuilds the borrow group from rows marked ShowOnLoan. Admins get every such row; others
        /// only rows with XGroup 0 or their group, Public rows, or rows where XGroup equals SPID.
        /// The caption uses eName (mName in the second language) and falls back to the other when
        /// empty.
        /// </summary>
        public static void LoadBorrowBills() {
            DataTable Dt;
            if (Statics.IsAdminGroup)
                Dt = SpFun.GetTable("SELECT * FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND (ShowOnLoan = 1)",
                    DataAccessingType.Cols_Server);
            else
                Dt = SpFun.GetTable("SELECT * FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND (ShowOnLoan = 1) AND " +
                    "((XGroup IN (0, "+ Statics.CurrentGroup +")) OR ([Public] = 1) OR (XGroup = SPID))", DataAccessingType.Local);
            Program.MainForm.RbBorrow.Controls.Clear();
            foreach (DataRow Dr in Dt.Rows) {
                ObdavoButton Btn = new ObdavoButton();
                Btn.CommandType = CommandType.Borrow;
                Btn.DefaultLargeImage = GetButtonIcon(Dr["Command"].ToString(), Resources.BtBorrow);
                Btn.DefaultSmallImage = GetButtonIcon(Dr["Command"].ToString(), Resources.BtBorrow);
                Btn.MyCommand = Dr["Command"].ToString();
                if (!ProgramLanguage.IsSecondLang) {
                    Btn.Text = Dr["eName"].ToString();
                    if (Btn.Text.Length == 0) Btn.Text = Dr["mName"].ToString();
                } else {
                    Btn.Text = Dr["mName"].ToString();
                    if (Btn.Text.Length == 0) Btn.Text = Dr["eName"].ToString();
                }
                Program.MainForm.RbBorrow.Controls.Add(Btn);
            }
            Program.MainForm.RbBorrow.Visible = Program.MainForm.RbBorrow.Controls.Count > 0;
        }

        /// <summary>
        /// Rebuilds the workflow group from visible Workflows rows. When EnableNotePaperAll is off,
        /// only rows for the current user's XGroup are used. Each row becomes a Workflow button
        /// through AddButton, and the group shows only when at least one button results.
        /// </summary>
        public static void LoadWorkFlows() {
            DataTable Dt = SpFun.GetTable("SELECT * FROM dbo.Workflows WITH (NOLOCK) WHERE ((QuickCommand = 0) AND (Visible = 1)" +
                (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")) + ")", DataAccessingType.Server);
            Program.MainForm.GrWorkFlows.Controls.Clear();
            Program.MainForm.GrWorkFlows.Visible = false;
            string eTrm = Translator.Term("$");
            DataView Dv = new DataView(Dt);
            Dv.RowFilter = CommonProperties.ConRegular;
            foreach (DataRow Dr in Dv.ToTable().Rows) {
                Control Tmp = null;
                Tmp = AddButton(Dr, Dt, "mName", "eName", CommandType.Workflow, GetButtonIcon(Dr["Command"].ToString(), Resources.Pic118),
                        GetButtonIcon(Dr["Command"].ToString(), Resources.Pic118), eTrm);
                if (Tmp != null) Program.MainForm.GrWorkFlows.Controls.Add(Tmp);
            }
            Program.MainForm.GrWorkFlows.Visible = Program.MainForm.GrWorkFlows.Controls.Count > 0;
        }


        /// <summary>
        /// Rebuilds the inventory adjustment group from rows whose BillType belongs to bill type
        /// qname 11. Non-admins are further limited to their group, Public rows or SPID.
        /// </summary>
        public static void LoadInventoryAdjustmentTypes() {
            DataTable Dt;
            if (Statics.IsAdminGroup) {
                Dt = SpFun.GetTable("SELECT * FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND " +
                                    "(BillType IN(SELECT VType FROM dbo.comBillsTypes WITH (NOLOCK) WHERE qname =11)) " +
                                    (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")),
                                    DataAccessingType.Server);
            }
            else {
                Dt = SpFun.GetTable("SELECT * FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND " +
                    "(BillType IN(SELECT VType FROM dbo.comBillsTypes WITH (NOLOCK) WHERE qname =11)) " + (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")) +
                    " AND ((XGroup IN (0, " + Statics.CurrentGroup + ")) OR ([Public] = 1) OR (XGroup = SPID))", DataAccessingType.Server);
            }

            // Removes every control except obdavoButton18, walking backwards so each RemoveAt
            // leaves the indices still to visit unchanged.
            for (int r = Program.MainForm.obdavoRibbonGroup29.Controls.Count - 1; r >= 0; r--)
                if (Program.MainForm.obdavoRibbonGroup29.Controls[r] != Program.MainForm.obdavoButton18)
                    Program.MainForm.obdavoRibbonGroup29.Controls.RemoveAt(r);
            string eTrm = Translator.Term("obdavoButton18");
            if (Dt == null) return;
            DataView Dv = new DataView(Dt);
            Dv.RowFilter = CommonProperties.ConRegular;
            foreach (DataRow Dr in Dv.ToTable().Rows) {
                Control Tmp = null;
                Tmp = AddButton(Dr, Dt, "mName", "eName", CommandType.InventoryAdjustment,
                    GetButtonIcon(Dr["Command"].ToString(), ProgramIcons.ToolsMergeTwoItems),
                    GetButtonIcon(Dr["Command"].ToString(), ProgramIcons.ToolsMergeTwoItems), eTrm);
                // Each new button is moved to index 0. Example: rows A then B end up ordered B, A,
                // obdavoButton18.
                if (Tmp != null) { Program.MainForm.obdavoRibbonGroup29.Controls.Add(Tmp); Program.MainForm.obdavoRibbonGroup29.Controls.SetChildIndex(Tmp, 0); }
            }
            // obdavoButton18 stays in the group and is counted here.
            Program.MainForm.obdavoRibbonGroup29.Visible = Program.MainForm.obdavoRibbonGroup29.Controls.Count > 0;
        }

        /// <summary>
        /// Rebuilds the stock transfer group from rows whose bill type is qname 5, 6 or 18, with
        /// the same admin and non-admin split as the other bill loaders.
        /// </summary>
        public static void LoadTransareBills() {
            DataTable Dt;
            if (Statics.IsAdminGroup) {
                Dt = SpFun.GetTable("SELECT * FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND " +
                                    "(BillType IN(SELECT VType FROM dbo.comBillsTypes WITH (NOLOCK) WHERE qname in (5,6,18))) " +
                                    (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")),
                                    DataAccessingType.Server);
            }
            else {
                Dt = SpFun.GetTable("SELECT * FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND " +
                    "(BillType IN(SELECT VType FROM dbo.comBillsTypes WITH (NOLOCK) WHERE qname in (5,6,18))) " + (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")) +
                    " AND ((XGroup IN (0, " + Statics.CurrentGroup + ")) OR ([Public] = 1) OR (XGroup = SPID))", DataAccessingType.Server);
            }
            Program.MainForm.GrTransfers.Controls.Clear();
            string eTrm = Translator.Term("$");
            if (Dt == null) return;
            DataView Dv = new DataView(Dt);
            Dv.RowFilter = CommonProperties.ConRegular;
            foreach (DataRow Dr in Dv.ToTable().Rows) {
                Control Tmp = AddButton(Dr, Dt, "mName", "eName", CommandType.StockTransfareWithEntry,
                    GetButtonIcon(Dr["Command"].ToString(), ProgramIcons.Pic003),
                    GetButtonIcon(Dr["Command"].ToString(), ProgramIcons.Pic002), eTrm);
                if (Tmp != null) Program.MainForm.GrTransfers.Controls.Add(Tmp);
            }
            Program.MainForm.GrTransfers.Visible = Program.MainForm.GrTransfers.Controls.Count > 0;
        }

        /// <summary>
        /// Rebuilds the bills group. The qname list excludes types that other loaders handle, such
        /// as 5, 6 and 18 for transfers, 11 for inventory adjustment and 12, 13 and 17 for assets.
        /// The non-admin query adds the group, Public and SPID conditions. Captions use eName,
        /// falling back to mName.
        /// </summary>
        public static void LoadBills() {
            DataTable Dt;
            if (Statics.IsAdminGroup) Dt = SpFun.GetTable("SELECT * FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND (BillType IN" +
                "(SELECT qname FROM dbo.comBillsTypes WITH (NOLOCK) WHERE (qname NOT IN (11, 19,5, 6,18,35,14,31,36,12,13,17,28,34,30,37,42,44,41,46,47,49,13))" +
                (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")) +
                ")) ", DataAccessingType.Server);
            else
                Dt = SpFun.GetTable("SELECT * FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND (BillType IN" +
                "(SELECT qname FROM dbo.comBillsTypes WITH (NOLOCK) WHERE (qname NOT IN (11, 19,5, 6,18,35,14,31,36,12,13,17,28,34,30,37,42,44,41,46,47,49,13))" +
                (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")) +
                ")) AND ((XGroup IN (0, " + Statics.CurrentGroup + ")) OR ([Public] = 1) OR (XGroup = SPID))", DataAccessingType.Server);
            Program.MainForm.GrpBills.Controls.Clear();
            string eTrm = Translator.Term("$Bills");
            // A null table returns here, so LoadBorrowBills at the end is skipped as well.
            if (Dt == null) return;
            DataView Dv = new DataView(Dt);
            Dv.RowFilter = CommonProperties.ConRegular;
            foreach (DataRow Dr in Dv.ToTable().Rows) {
                Control Tmp = AddButton(Dr, Dt, "eName", "mName", CommandType.Invoice,
                    GetButtonIcon(Dr["Command"].ToString(), Resources.SmallBill),
                    GetButtonIcon(Dr["Command"].ToString(), Resources.Bills), eTrm);
                if (Tmp != null) Program.MainForm.GrpBills.Controls.Add(Tmp);
            }
            Program.MainForm.GrpBills.Visible = Program.MainForm.GrpBills.Controls.Count > 0;
            // Borrow bills are rebuilt every time the bills group is rebuilt.
            LoadBorrowBills();
        }

        /// <summary>
        /// Rebuilds the bonds group. Admins see bill type 8 rows with benchmark above 0; others
        /// read the DataAthBillsView query built from CodeWhere. Captions use cName, falling back
        /// to eName.
        /// </summary>
        public static void LoadBonds() {
            DataTable Dt;
            string CodeWhere = DatabaseValues.GroupOperations.GetViewName(25);
            if (Statics.IsAdminGroup)
                Dt = SpFun.GetTable("SELECT * FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND (BillType =8) AND (benchmark > 0)" +
                    (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")),
                    DataAccessingType.Server);
            else
                Dt = SpFun.GetTable("SELECT * FROM dbo.DataAthBillsView WITH (NOLOCK) WHERE VType =" + CodeWhere + " AND (cType = 2) AND (BGroup =" + CodeWhere +
                    ") AND ( qnTypeGuide in (SELECT qname FROM dbo.comBillsTypes WITH (NOLOCK) WHERE VType ='8'" + (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")) +
                    " AND benchmark In (" + CodeWhere + ",0)) OR qTypesSelect = 0 ) AND (((BGroup =" + CodeWhere + ") AND (BGroup =" + CodeWhere + ") AND (VType =" + CodeWhere +
                    ") AND (XTForm = 0) AND (benchmark IN (" + Statics.CurrentGroup + ", 0)) AND (BGroup =" + CodeWhere + ")) OR (([Public] = 1) AND (VType =" + CodeWhere + ")))", DataAccessingType.Server);
            Program.MainForm.GrBonds.Controls.Clear();
            string eTrm = Translator.Term("CmdBonds");
            if (Dt == null) return;
            DataView Dv = new DataView(Dt);
            Dv.RowFilter = CommonProperties.ConRegular;
            foreach (DataRow Dr in Dv.ToTable().Rows) {
                Control Tmp = AddButton(Dr, Dt, "cName", "eName", CommandType.Bond, GetButtonIcon(Dr["Command"].ToString(), Resources.BondsSmall),
                    GetButtonIcon(Dr["Command"].ToString(), Resources.Bonds), eTrm);
                if (Tmp != null) Program.MainForm.GrBonds.Controls.Add(Tmp);
            }
            Program.MainForm.GrBonds.Visible = Program.MainForm.GrBonds.Controls.Count > 0;
        }

        /// <summary>
        /// Overload without a card-type column. The empty field name makes the card-type switch
        /// below skip.
        /// </summary>
        private static Control AddButton(DataRow Dr, DataTable MnDt, string Nm, string Lnt, CommandType Cmd, Image SmlIg, Image LrgIg, string BTrm) {
            return AddButton(Dr, MnDt, Nm, Lnt, Cmd, SmlIg, LrgIg, BTrm, "");
        }

        /// <summary>
        /// Turns one row into a ribbon control. tType 0 builds a drop-down folder holding the rows
        /// whose GuideParent equals this row's Command, built by recursive calls, and returns it
        /// only when it holds at least one child. Otherwise quick commands are copied from the
        /// ribbon, and everything else becomes a new button with caption, images and screen tip. A
        /// null result means the caller adds nothing.
        /// </summary>
        private static Control AddButton(DataRow Dr, DataTable MnDt, string Nm, string Lnt, CommandType Cmd,
                                        Image SmlIg, Image LrgIg, string BTrm, string CardTypeField) {
            // An empty tType counts as 1, so rows without a type become plain buttons.
            int Tp = SpFun.CInt(Dr["tType"]); if (SpFun.NoText(Dr["tType"])) Tp = 1;
            switch (Tp) {
                case 0:
                    DropDown BiF = new DropDown { Text = SpFun.CString(Dr["gName"]), DefaultLargeImage = Resources.Pic013, DefaultSmallImage = Resources.Pic012, Name = Dr["Command"].ToString() };
                    var Pa = new ApplicationMenuRightPanePopupMenu();
                    BiF.Popup = Pa;
                    // Children are taken from MnDt, the table the caller passed in, not from the
                    // ConRegular-filtered view the caller loops over.
                    DataView Dv = new DataView(MnDt);
                    Dv.RowFilter = "GuideParent ='" + Dr["Command"].ToString() + CommonProperties.StrQuot;
                    foreach (DataRow Ma in Dv.ToTable().Rows) {
                        Control Tmp = AddButton(Ma, MnDt, Nm, Lnt, Cmd, GetButtonIcon(Ma["Command"].ToString(), SmlIg), GetButtonIcon(Ma["Command"].ToString(), LrgIg), BTrm, CardTypeField);
                        if (Tmp != null) Pa.Items.Add(Tmp);
                    }
                    if (Pa.Items.Count > 0) return BiF;
                    return null;
                default:
                    // For quick commands, nType is the tab index and eName is the command to copy
                    // from that tab.
                    if (Cmd == CommandType.QuickCommand) {
                        return AddQuickBtn(SpFun.CInt(Dr["nType"]), SpFun.CString(Dr["eName"]));
                    } else {
                        ObdavoButton Btn = new ObdavoButton();
                        // A card-type column name must be longer than one character, so the empty
                        // name from the first overload never reaches the switch.
                        if (CardTypeField.Length > 1) {
                            // An empty card-type cell leaves the term and images as the caller
                            // passed them.
                            if (!SpFun.NoText(Dr[CardTypeField])) {
                                Btn.RelatedObject = (ICardType)Dr[CardTypeField];
                                switch ((ICardType)Dr[CardTypeField]) {
                                    case ICardType.CostCenters:
                                    case ICardType.CostCentersNormal:
                                    case ICardType.CostCentersAllWithMain:
                                        BTrm = Translator.Term(StaticsForTabs.GrCostCentersCards);
                                        // Each card type supplies its own screen-tip term. Its
                                        // default images are used only where the caller passed
                                        // null, so custom icons from GetButtonIcon still win.
                                        if (LrgIg == null) LrgIg = ProgramIcons.CardsCostCentes;
                                        if (SmlIg == null) SmlIg = ProgramIcons.Pic006;
                                        break;
                                    case ICardType.Projects:
                                    case ICardType.ProjectsNormal:
                                    case ICardType.ProjectsAllWithMain:
                                        BTrm = Translator.Term(StaticsForTabs.GrProjectsCards);
                                        if (LrgIg == null) LrgIg = ProgramIcons.CardsProjects;
                                        if (SmlIg == null) SmlIg = ProgramIcons.Pic006;
                                        break;
                                    case ICardType.Branches:
                                    case ICardType.BranchesNormal:
                                    case ICardType.BranchesAllWithMain:
                                        BTrm = Translator.Term(StaticsForTabs.GrBranchesCards);
                                        if (LrgIg == null) LrgIg = ProgramIcons.CardsBranches;
                                        if (SmlIg == null) SmlIg = ProgramIcons.Pic006;
                                        break;
                                    case ICardType.Items:
                                        BTrm = Translator.Term(StaticsForTabs.GrItemsCards);
                                        if (LrgIg == null) LrgIg = ProgramIcons.CardsItems;
                                        if (SmlIg == null) SmlIg = ProgramIcons.Pic006;
                                        break;
                                    case ICardType.ItemsGroups:
                                        BTrm = Translator.Term(StaticsForTabs.GrGroupsCards);
                                        if (LrgIg == null) LrgIg = ProgramIcons.CardsGroups;
                                        if (SmlIg == null) SmlIg = ProgramIcons.Pic006;
                                        break;
                                    case ICardType.Stores:
                                    case ICardType.StoresNormal:
                                    case ICardType.StoresAllWithMain:
                                        BTrm = Translator.Term(StaticsForTabs.GrStoresCards);
                                        if (LrgIg == null) LrgIg = ProgramIcons.CardsStores;
                                        if (SmlIg == null) SmlIg = ProgramIcons.CardsStores;
                                        break;
                                    case ICardType.EntryBills:
                                        BTrm = Translator.Term("$Bills");
                                        if (LrgIg == null) LrgIg = Resources.Bills;
                                        if (SmlIg == null) SmlIg = Resources.SmallBill;
                                        break;
                                    case ICardType.Category:
                                        BTrm = Translator.Term(StaticsForTabs.GrCategory);
                                        if (LrgIg == null) LrgIg = SpResource.BtMediaTypes;
                                        if (SmlIg == null) SmlIg = SpResource.BtMediaTypes;
                                        break;
                                    case ICardType.MultiTypes:
                                        BTrm = Translator.Term(StaticsForTabs.GrCardsMultiTypes);
                                        if (LrgIg == null) LrgIg = Resources.Pic023;
                                        if (SmlIg == null) SmlIg = ProgramIcons.Pic006;
                                        break;
                                    case ICardType.ListView:
                                        BTrm = Translator.Term(StaticsForTabs.GrListLists);
                                        if (LrgIg == null) LrgIg = Resources.Pic023;
                                        if (SmlIg == null) SmlIg = Resources.Pic023;
                                        break;
                                    case ICardType.CalendarView:
                                        BTrm = Translator.Term(StaticsForTabs.GrCardsCalendar);
                                        if (LrgIg == null) LrgIg = Resources.calendar;
                                        if (SmlIg == null) SmlIg = Resources.calendar;
                                        break;
                                    case ICardType.BoxView:
                                        BTrm = Translator.Term(StaticsForTabs.GrCardsBox);
                                        if (LrgIg == null) LrgIg = Resources.Pic023;
                                        if (SmlIg == null) SmlIg = Resources.Pic023;
                                        break;
                                    case ICardType.Employees:
                                    case ICardType.AgentsCards:
                                        BTrm = Translator.Term(StaticsForTabs.GrAgentsCards);
                                        if (LrgIg == null) LrgIg = ProgramIcons.CardsAgents;
                                        if (SmlIg == null) SmlIg = ProgramIcons.Pic006;
                                        break;
                                    case ICardType.ArchiveCards:
                                        BTrm = Translator.Term(StaticsForTabs.GrCardsArchive);
                                        if (LrgIg == null) LrgIg = ProgramIcons.Pic004;
                                        if (SmlIg == null) SmlIg = ProgramIcons.Pic005;
                                        break;
                                    case ICardType.StockTransfer:
                                        BTrm = Translator.Term(StaticsForTabs.GrStockTransfer);
                                        if (LrgIg == null) LrgIg = Resources.Pic002;
                                        if (SmlIg == null) SmlIg = Resources.Pic002;
                                        break;
                                    case ICardType.NormalAccounts:
                                        BTrm = Translator.Term(StaticsForTabs.GrAccountCards);
                                        if (LrgIg == null) LrgIg = ProgramIcons.CardsAccount;
                                        if (SmlIg == null) SmlIg = ProgramIcons.CardsAccount;
                                        break;
                                    case ICardType.DialogWindow:
                                        // Dialog windows are the one card type that also changes
                                        // the command type, to DialogBuilder.
                                        Cmd = CommandType.DialogBuilder;
                                        BTrm = Translator.Term(StaticsForTabs.GrDialogWindow);
                                        if (LrgIg == null) LrgIg = Resources.Pic186;
                                        if (SmlIg == null) SmlIg = Resources.Pic186;
                                        break;
                                    case ICardType.AllOperationsBills:
                                        BTrm = Translator.Term("$Bills2");
                                        if (LrgIg == null) LrgIg = Resources.Bills;
                                        if (SmlIg == null) SmlIg = Resources.SmallBill;
                                        break;
                                    case ICardType.Users:
                                        BTrm = Translator.Term(StaticsForTabs.GrUserCards);
                                        if (LrgIg == null) LrgIg = Resources.Pic097;
                                        if (SmlIg == null) SmlIg = Resources.Pic097;
                                        break;
                                    case ICardType.EntryBonds:
                                        BTrm = Translator.Term("CmdBonds");
                                        if (LrgIg == null) LrgIg = Resources.Bonds;
                                        if (SmlIg == null) SmlIg = Resources.BondsSmall;
                                        break;
                                    case ICardType.CreditCards:
                                        BTrm = Translator.Term("CmdCreditCards");
                                        if (LrgIg == null) LrgIg = Resources.Pic149;
                                        if (SmlIg == null) SmlIg = Resources.Pic149;
                                        break;
                                    case ICardType.WebMission:
                                        BTrm = Translator.Term("WebMissions");
                                        if (LrgIg == null) LrgIg = Resources.Pic034;
                                        if (SmlIg == null) SmlIg = Resources.Pic034;
                                        break;
                                }
                            }
                        }

                        Btn.CommandType = Cmd;
                        Btn.DefaultLargeImage = LrgIg;
                        Btn.DefaultSmallImage = SmlIg;
                        Btn.MyCommand = Dr["Command"].ToString();
                        // When Command is empty and the row has a MyCommand column, that column
                        // supplies the command.
                        if (string.IsNullOrEmpty(Btn.MyCommand) && Dr.Table.Columns.IndexOf("MyCommand") >= 0) Btn.MyCommand = Dr["MyCommand"].ToString();
                        // In the first language, Nm is the caption and Lnt the fallback. In the
                        // second language, Lnt is read only if that column exists, and Nm is the
                        // fallback.
                        if (!ProgramLanguage.IsSecondLang) {
                            Btn.Text = Dr[Nm].ToString();
                            if (Btn.Text.Length == 0) Btn.Text = Dr[Lnt].ToString();
                        } else {
                            if (Dr.Table.Columns.IndexOf(Lnt) > -1) Btn.Text = Dr[Lnt].ToString();
                            if (Btn.Text.Length == 0) Btn.Text = Dr[Nm].ToString();
                        } Btn.ScreenTip.Text = Btn.Text; Btn.ScreenTip.Caption = BTrm;
                        return Btn;
                    }
            }
        }

        /// <summary>
        /// Runs the comQuickDoub stored procedure.
        /// </summary>
        public static void QuicCheckDoublicate()
        {
            DataFunctions.ExcuteThis("Exec comQuickDoub");
        }

        /// <summary>
        /// Rebuilds two groups. First, form-builder buttons whose benchmark column is read as their
        /// card type; no default icons are given, so their images come from custom icons or the
        /// card-type defaults. Second, operation buttons for bill types outside qname 1, 2, 3, 4, 7
        /// and 11.
        /// </summary>
        public static void LoadCustomizeForms() {
            Program.MainForm.GrCustomize.Controls.Clear();

            DataTable Dt = SpFun.GetTable("SELECT Command,eName,cName,XTForm,benchmark,tType,gName,GuideParent FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE ((QuickCommand = 0) AND (Visible = 1)" +
                (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")) + ")", DataAccessingType.Server);
            if (Dt == null) return;
            DataView Dv = new DataView(Dt);
            Dv.RowFilter = CommonProperties.ConRegular;
            foreach (DataRow Dr in Dv.ToTable().Rows) {
                Control Tmp = AddButton(Dr, Dt, "eName", "cName", CommandType.FormBuilder, GetButtonIcon(Dr["Command"].ToString(), null),
                    GetButtonIcon(Dr["Command"].ToString(), null), "", "benchmark");
                if (Tmp != null) Program.MainForm.GrCustomize.Controls.Add(Tmp);
            }
            Program.MainForm.GrCustomize.Visible = Program.MainForm.GrCustomize.Controls.Count > 0;

            Dt = SpFun.GetTable("SELECT * FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND (BillType NOT IN" +
                "(SELECT qname FROM dbo.comBillsTypes WITH (NOLOCK) WHERE (qname IN (1,2,3,4,7,11))))" +
                (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")), DataAccessingType.Server);
            Program.MainForm.GrCustomOperations.Controls.Clear();
            string eTrm = Translator.Term("$Bills");
            Dv = new DataView(Dt);
            Dv.RowFilter = CommonProperties.ConRegular;
            foreach (DataRow Dr in Dv.ToTable().Rows) {
                Control Tmp = null;
                // BillType 8 becomes an SMS web mission button, BillType 7 is skipped, and every
                // other type becomes an operation-builder button.
                switch (SpFun.CInt(Dr["BillType"])) {
                    case 8:
                        Tmp = AddButton(Dr, Dt, "mName", "eName", CommandType.SMSWebMission, GetButtonIcon(Dr["Command"].ToString(), Resources.Pic034),
                            GetButtonIcon(Dr["Command"].ToString(), Resources.Pic034), eTrm);
                        break;
                    case 7:
                        // Inside the foreach, continue moves to the next row, so a type-7 row
                        // never reaches the add below.
                        continue;
                    default:
                        Tmp = AddButton(Dr, Dt, "mName", "eName", CommandType.OperationBuilder, GetButtonIcon(Dr["Command"].ToString(), ProgramIcons.Pic007),
                            GetButtonIcon(Dr["Command"].ToString(), ProgramIcons.FnOperation), eTrm);
                        break;
                }
                if (Tmp != null) Program.MainForm.GrCustomOperations.Controls.Add(Tmp);
            }
            Program.MainForm.GrCustomOperations.Visible = Program.MainForm.GrCustomOperations.Controls.Count > 0;
        }

        /// <summary>
        /// Rebuilds the custom message group, one SMS web mission button per MessagesWeb row with
        /// its command. Only the large icon can be customized; the small icon is fixed.
        /// </summary>
        public static void LoadCustomMessages() {
            TBReader Dr = SpFun.GetTBReader("SELECT eName,benchmark,command FROM dbo.MessagesWeb WITH (NOLOCK)", DataAccessingType.Cols_Server);
            Program.MainForm.GrCustomMessages.Controls.Clear();
            string eTrm = Translator.Term("SendSMS");
            while (Dr.Read()) {
                ObdavoButton Btn = new ObdavoButton();
                Btn.Text = ProgramLanguage.IsSecondLang ? SpFun.CString(Dr.IsNull("eName", "aName")) : Dr.GetString("eName");
                Btn.DefaultLargeImage = GetButtonIcon(Dr["Command"].ToString(), Resources.Pic034);
                Btn.DefaultSmallImage = Resources.Pic034;
                Btn.CommandType = CommandType.SMSWebMission;
                Btn.MyCommand = Dr.GetString("command");
                Program.MainForm.GrCustomMessages.Controls.Add(Btn);
            }
            Program.MainForm.GrCustomMessages.Visible = Program.MainForm.GrCustomMessages.Controls.Count > 0;

        }

        /// <summary>
        /// Rebuilds the custom reports group from CustomGeneralAdministration rows shown on the
        /// main page whose BASED value is the current user. Rows are ordered by mSql, and captions
        /// use eName, falling back to mName.
        /// </summary>
        public static void LoadDesignedReports() {
            DataTable Dt = SpFun.GetTable("SELECT * FROM dbo.CustomGeneralAdministration WITH (NOLOCK) WHERE (showOnMainPage = 1) AND (BASED ='" +
                SqlText(Statics.CurrentUser) + "')" +
                (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")) + " ORDER BY mSql", DataAccessingType.Server);
            Program.MainForm.GrCustomReports.Controls.Clear();
            string eTrm = Translator.Term("AdministrationSqls");
            DataView Dv = new DataView(Dt);
            Dv.RowFilter = CommonProperties.ConRegular;
            foreach (DataRow Dr in Dv.ToTable().Rows) {
                Control Tmp = AddButton(Dr, Dt, "eName", "mName", CommandType.GeneralAdministration, GetButtonIcon(Dr["Command"].ToString(), ProgramIcons.Pic007),
                    GetButtonIcon(Dr["Command"].ToString(), ProgramIcons.FnOperation), eTrm);
                if (Tmp != null) Program.MainForm.GrCustomReports.Controls.Add(Tmp);
            }
            Program.MainForm.GrCustomReports.Visible = Program.MainForm.GrCustomReports.Controls.Count > 0;
        }

        /// <summary>
        /// One expenses-distribution button per row, with pTies as both command and icon key. In
        /// the first language eName is used with no fallback. Visibility follows the raw row count.
        /// </summary>
        public static void LoadExpensesDistribution() {
            Program.MainForm.RbExpensesDistribution.Controls.Clear();
            var Mt = SpFun.GetTable("SELECT eName,cName,pTies FROM ExpensesDistributionGuideVehicles WITH (NOLOCK)", DataAccessingType.Cols_Server);
            for (int i = 0; i < Mt.Rows.Count; i++) {
                ObdavoButton Btn = new ObdavoButton();
                Btn.CommandType = CommandType.ExpensesDistribution;
                Btn.DefaultLargeImage = GetButtonIcon(Mt.Rows[i]["pTies"].ToString(), Resources.Pic138);
                Btn.DefaultSmallImage = GetButtonIcon(Mt.Rows[i]["pTies"].ToString(), Resources.Pic138);
                Btn.MyCommand = Mt.Rows[i]["pTies"].ToString();
                if (!ProgramLanguage.IsSecondLang) {
                    Btn.Text = Mt.Rows[i]["eName"].ToString();
                } else {
                    Btn.Text = Mt.Rows[i]["cName"].ToString();
                    if (Btn.Text.Length == 0) Btn.Text = Mt.Rows[i]["eName"].ToString();
                }
                Program.MainForm.RbExpensesDistribution.Controls.Add(Btn);
            }
            Program.MainForm.RbExpensesDistribution.Visible = Mt.Rows.Count > 0;
        }

        /// <summary>
        /// Rebuilds the manufacturing group in four passes: production order buttons (VType 25),
        /// manufacture bill buttons (VType 29), then two rmLink drop-down trees. XTForm 1 or 3 rows
        /// go under production orders, and XTForm 0 or 2 rows go under stock production orders.
        /// Skipped in the mini version.
        /// </summary>
        public static void LoadManufactureBills() {
            if (Statics.IsMiniVersion) return;
            Program.MainForm.RbManufatureBills.Controls.Clear();
            var Mt = SpFun.GetTBReader("SELECT pTies,eName,cName FROM dbo.DataAthBillsView WITH (NOLOCK) WHERE VType = 25 AND (cType <> 2) AND ([Public] = 1)" +
                " ORDER BY eName", DataAccessingType.Cols_Server);
            for (int i = 0; i < Mt.Rows.Count; i++) {
                ObdavoButton Btn = new ObdavoButton();
                Btn.CommandType = CommandType.ProductionOrder;
                Btn.DefaultLargeImage = GetButtonIcon(Mt.Rows[i]["pTies"].ToString(), Resources.Pic178);
                Btn.DefaultSmallImage = GetButtonIcon(Mt.Rows[i]["pTies"].ToString(), Resources.Pic178);
                Btn.MyCommand = Mt.Rows[i]["pTies"].ToString();
                if (!ProgramLanguage.IsSecondLang) {
                    Btn.Text = Mt.Rows[i]["eName"].ToString();
                } else {
                    Btn.Text = Mt.Rows[i]["cName"].ToString();
                    if (Btn.Text.Length == 0) Btn.Text = Mt.Rows[i]["eName"].ToString();
                }
                Program.MainForm.RbManufatureBills.Controls.Add(Btn);
            }
            Mt = SpFun.GetTBReader("SELECT pTies,eName,cName FROM dbo.DataAthBillsView WITH (NOLOCK) WHERE VType = 29 " +
                "AND (cType <> 2) AND ([Public] = 1)", DataAccessingType.Cols_Server);
            for (int i = 0; i < Mt.Rows.Count; i++) {
                ObdavoButton Btn = new ObdavoButton();
                Btn.CommandType = CommandType.ManufatureBill;
                Btn.DefaultLargeImage = ProgramIcons.ManufaturingForm;
                Btn.DefaultSmallImage = ProgramIcons.ManufaturingFormS;
                Btn.MyCommand = Mt.Rows[i]["pTies"].ToString();
                if (!ProgramLanguage.IsSecondLang) {
                    Btn.Text = Mt.Rows[i]["eName"].ToString();
                } else {
                    Btn.Text = Mt.Rows[i]["cName"].ToString();
                    if (Btn.Text.Length == 0) Btn.Text = Mt.Rows[i]["eName"].ToString();
                }
                Program.MainForm.RbManufatureBills.Controls.Add(Btn);
            }
            ApplicationMenuRightPanePopupMenu ObdavoDD = null, ObdavoDD2 = null, ObdavoSubDD = null;
            string SbNm = "";
            Mt = SpFun.GetTBReader("SELECT * FROM dbo.rmLink WITH (NOLOCK) WHERE ((XTForm = 3 OR XTForm = 1) AND (Visible = 1) AND ((nType <> 3) OR (nType IS NULL))) ORDER BY XTGroup,mName", DataAccessingType.Cols_Server);
            while (Mt.Read()) {
                // Each top folder is created only when its query returns at least one row.
                if (ObdavoDD == null) ObdavoDD = ControlsLibraries.AddGroupDropFolder(Program.MainForm.RbManufatureBills, Guid.NewGuid().ToString(),
                        ProgramLanguage.Term("ProductionOrders"), Resources.Pic013, Resources.Pic013);
                // A new sub-level starts whenever mName changes. vType 1 opens a sub-folder
                // captioned with eName; any other value puts the buttons straight into the top
                // folder.
                if (!SpFun.IsEqualString(Mt["mName"], SbNm)) {
                    SbNm = Mt.GetString("mName"); int isMain = Mt.GetInt("vType");
                    if (isMain == 1) ObdavoSubDD = ControlsLibraries.AddGroupDropFolder(ObdavoDD, Guid.NewGuid().ToString(), Mt.GetString("eName"), Resources.Pic013, Resources.Pic013);
                    else ObdavoSubDD = ObdavoDD;
                }
                // The command joins pTies and mName with StaticsForTabs.Foq between them.
                ControlsLibraries.AddButtonInGroup(ObdavoSubDD, Guid.NewGuid().ToString(), Mt.GetString("mName"), Resources.Pic181,
                    Resources.Pic181, CommandType.ProductionOrderList, Mt.GetString("pTies") + StaticsForTabs.Foq + Mt.GetString("mName"));
            }
            Mt = SpFun.GetTBReader("SELECT * FROM dbo.rmLink WITH (NOLOCK) WHERE ((XTForm = 2 OR XTForm = 0) AND (Visible = 1) AND ((nType <> 3) OR (nType IS NULL))) ORDER BY XTGroup,mName", DataAccessingType.Cols_Server);
            while (Mt.Read()) {
                if (ObdavoDD2 == null) ObdavoDD2 = ControlsLibraries.AddGroupDropFolder(Program.MainForm.RbManufatureBills, Guid.NewGuid().ToString(),
                        ProgramLanguage.Term("StockProductionOrders"), Resources.Pic013, Resources.Pic013);
                if (!SpFun.IsEqualString(Mt["mName"], SbNm)) {
                    SbNm = Mt.GetString("mName"); int isMain = Mt.GetInt("vType");
                    if (isMain == 1) ObdavoSubDD = ControlsLibraries.AddGroupDropFolder(ObdavoDD2, Guid.NewGuid().ToString(), Mt.GetString("eName"), Resources.Pic013, Resources.Pic013);
                    else ObdavoSubDD = ObdavoDD2;
                }
                ControlsLibraries.AddButtonInGroup(ObdavoSubDD, Guid.NewGuid().ToString(), Mt.GetString("mName"),
                    ProgramIcons.ManufaturingForm, ProgramIcons.ManufaturingFormS, CommandType.ManufatureBillStages, Mt.GetString("pTies")
                    + StaticsForTabs.Foq + Mt.GetString("mName"));
            }
            Program.MainForm.RbManufatureBills.Visible = Program.MainForm.RbManufatureBills.Controls.Count > 0;
        }

        /// <summary>
        /// Rebuilds the services bills group from VType 21 rows. It also clears the manufacturing
        /// group. In OpenDatabase and ReloadLanguage this runs before LoadManufactureBills, which
        /// refills that group.
        /// </summary>
        public static void LoadServicesBills() {
            Program.MainForm.GrServicesBills.Controls.Clear();
            Program.MainForm.RbManufatureBills.Controls.Clear();
            DataTable Mt = SpFun.GetTable("SELECT pTies,eName,cName FROM dbo.DataAthBillsView WITH (NOLOCK) WHERE VType = 21" +
                " AND (cType <> 2) AND ([Public] = 1)", DataAccessingType.Cols_Server);
            for (int i = 0; i < Mt.Rows.Count; i++) {
                ObdavoButton Btn = new ObdavoButton();
                Btn.CommandType = CommandType.ServicesBill;
                Btn.DefaultLargeImage = GetButtonIcon(Mt.Rows[i]["pTies"].ToString(), Resources.Pic019);
                Btn.DefaultSmallImage = GetButtonIcon(Mt.Rows[i]["pTies"].ToString(), Resources.Pic020);
                Btn.MyCommand = Mt.Rows[i]["pTies"].ToString();
                if (!ProgramLanguage.IsSecondLang) {
                    Btn.Text = Mt.Rows[i]["eName"].ToString();
                } else {
                    Btn.Text = Mt.Rows[i]["cName"].ToString();
                    if (Btn.Text.Length == 0) Btn.Text = Mt.Rows[i]["eName"].ToString();
                }
                Program.MainForm.GrServicesBills.Controls.Add(Btn);
            }
            Program.MainForm.GrServicesBills.Visible = Mt.Rows.Count > 0;
        }

        /// <summary>
        /// Builds days-off form buttons from qname 23 and 24 rows, ordered by eName. They use the
        /// SalarySlip command type.
        /// </summary>
        public static void LoadCHrDaysOff() {
            Program.MainForm.GrCHrForms.Controls.Clear();
            DataTable Mt = SpFun.GetTable("SELECT Command,eName,cName FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (Visible = 1) AND " +
                "qname in (23,24) ORDER BY eName", DataAccessingType.Cols_Server);
            if (Mt == null) return;
            for (int i = 0; i < Mt.Rows.Count; i++) {
                ObdavoButton Btn = new ObdavoButton();
                Btn.CommandType = CommandType.SalarySlip;
                Btn.DefaultLargeImage = GetButtonIcon(Mt.Rows[i]["Command"].ToString(), Resources.Pic068);
                Btn.DefaultSmallImage = GetButtonIcon(Mt.Rows[i]["Command"].ToString(), Resources.Pic068);
                Btn.MyCommand = Mt.Rows[i]["Command"].ToString();
                if (!ProgramLanguage.IsSecondLang) {
                    Btn.Text = Mt.Rows[i]["eName"].ToString();
                } else {
                    Btn.Text = Mt.Rows[i]["cName"].ToString();
                    if (Btn.Text.Length == 0) Btn.Text = Mt.Rows[i]["eName"].ToString();
                }
                Program.MainForm.GrCHrForms.Controls.Add(Btn);
            }
            Program.MainForm.GrCHrForms.Visible = Mt.Rows.Count > 0;
        }

        /// <summary>
        /// Builds salary slip buttons from qname 15 rows. A null table leaves the group cleared
        /// with its visibility unchanged.
        /// </summary>
        public static void LoadSalarySlipCards() {
            Program.MainForm.GrSalarySlips.Controls.Clear();
            DataTable Mt = SpFun.GetTable("SELECT Command,eName,cName FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (Visible = 1) AND " +
                "qname = 15", DataAccessingType.Cols_Server);
            if (Mt == null) return;
            for (int i = 0; i < Mt.Rows.Count; i++) {
                ObdavoButton Btn = new ObdavoButton();
                Btn.CommandType = CommandType.SalarySlip;
                Btn.DefaultLargeImage = GetButtonIcon(Mt.Rows[i]["Command"].ToString(), Resources.Pic101);
                Btn.DefaultSmallImage = GetButtonIcon(Mt.Rows[i]["Command"].ToString(), Resources.Pic101);
                Btn.MyCommand = Mt.Rows[i]["Command"].ToString();
                if (!ProgramLanguage.IsSecondLang) {
                    Btn.Text = Mt.Rows[i]["eName"].ToString();
                } else {
                    Btn.Text = Mt.Rows[i]["cName"].ToString();
                    if (Btn.Text.Length == 0) Btn.Text = Mt.Rows[i]["eName"].ToString();
                }
                Program.MainForm.GrSalarySlips.Controls.Add(Btn);
            }
            Program.MainForm.GrSalarySlips.Visible = Mt.Rows.Count > 0;
        }

        /// <summary>
        /// Rebuilds the general attendance group from qname 18 rows. eName is passed as both
        /// caption and fallback column, so an empty eName gives an empty caption.
        /// </summary>
        public static void LoadGeneralAttendance() {
            DataTable Dt = SpFun.GetTable("SELECT * FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND (BillType IN" +
                      "(SELECT qname FROM dbo.comBillsTypes WITH (NOLOCK) WHERE qname = 18 " + (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")) + "))",
                      DataAccessingType.Cols_Server);
            Program.MainForm.GrAttendance.Controls.Clear();
            Program.MainForm.GrAttendance.Visible = false;
            string eTrm = Translator.Term("$GeneralAttendance");
            DataView Dv = new DataView(Dt);
            Dv.RowFilter = CommonProperties.ConRegular; 
            foreach (DataRow Dr in Dv.ToTable().Rows) {
                Control Tmp = null;
                Tmp = AddButton(Dr, Dt, "eName", "eName", CommandType.GeneralAttendance, GetButtonIcon(Dr["Command"].ToString(), Resources.Pic007),
                    GetButtonIcon(Dr["Command"].ToString(), Resources.Pic007), eTrm);
                if (Tmp != null) Program.MainForm.GrAttendance.Controls.Add(Tmp);
            }
            Program.MainForm.GrAttendance.Visible = Program.MainForm.GrAttendance.Controls.Count > 0;
        }

        /// <summary>
        /// Builds full attendance buttons from rows with qTypESelect 1 and BillType 26 or 32. The
        /// small icon differs from the large one.
        /// </summary>
        public static void LoadFullAttendance() {
            Program.MainForm.GrFullAttendance.Controls.Clear();
            DataTable Mt = SpFun.GetTable("SELECT Command,eName,cName FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (Visible = 1) AND " +
                "qTypESelect = 1 AND BillType IN (26,32)", DataAccessingType.Cols_Server);
            if (Mt == null) return;
            for (int i = 0; i < Mt.Rows.Count; i++) {
                ObdavoButton Btn = new ObdavoButton();
                Btn.CommandType = CommandType.FullAttendance;
                Btn.DefaultLargeImage = GetButtonIcon(Mt.Rows[i]["Command"].ToString(), Resources.Pic007);
                Btn.DefaultSmallImage = GetButtonIcon(Mt.Rows[i]["Command"].ToString(), Resources.Pic006);
                Btn.MyCommand = Mt.Rows[i]["Command"].ToString();
                if (!ProgramLanguage.IsSecondLang) {
                    Btn.Text = Mt.Rows[i]["eName"].ToString();
                } else {
                    Btn.Text = Mt.Rows[i]["cName"].ToString();
                    if (Btn.Text.Length == 0) Btn.Text = Mt.Rows[i]["eName"].ToString();
                }
                Program.MainForm.GrFullAttendance.Controls.Add(Btn);
            }
            Program.MainForm.GrFullAttendance.Visible = Mt.Rows.Count > 0;
        }

        /// <summary>
        /// Rebuilds the POS group. Admins get rows of bill types 10 and 11 plus rows with vType
        /// 'cgpk'; non-admins are limited to their group, Public or SPID rows and never get
        /// BillType 11. Type 11 rows become touch POS buttons and all others normal POS buttons.
        /// </summary>
        public static void LoadPOS() {
            DataTable Dt;
            if (Statics.IsAdminGroup) Dt = SpFun.GetTable("SELECT * FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND ((BillType IN" +
                "(SELECT qname FROM dbo.comBillsTypes WITH (NOLOCK) WHERE (qname IN (10,11)) " + (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")) + ")) OR (vType = 'cgpk'))",
                DataAccessingType.Server);
            else Dt = SpFun.GetTable("SELECT * FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND (BillType IN" +
                    "(SELECT qname FROM dbo.comBillsTypes WITH (NOLOCK) WHERE (qname IN (10,11)) " + (DatabaseProperties.GeneralProperties.GetBoolean("EnableNotePaperAll") ? "" : (" AND (XGroup = '" + SqlText(Statics.CurrentUser) + "')")) + 
                    ")) AND ((XGroup IN (0, " + Statics.CurrentGroup + ")) OR ([Public] = 1) OR (XGroup = SPID)) AND BillType <> 11", DataAccessingType.Server);
            Program.MainForm.GrPOS.Controls.Clear();
            string eTrm = Translator.Term("$Restaurant");
            if (Dt == null) return;
            // Visibility is set from the raw row count, before filtering and AddButton, and is not
            // changed when the extra restaurant button is added.
            Program.MainForm.GrPOS.Visible = Dt.Rows.Count > 0;
            DataView Dv = new DataView(Dt);
            Dv.RowFilter = CommonProperties.ConRegular;
            foreach (DataRow Dr in Dv.ToTable().Rows) {
                Control Tmp = null;
                switch (SpFun.CInt(Dr["BillType"])) {
                    case 11:
                        Tmp = AddButton(Dr, Dt, "eName", "mName", CommandType.TouchPOS, GetButtonIcon(Dr["Command"].ToString(), Resources.POSS),
                            GetButtonIcon(Dr["Command"].ToString(), Resources.POS), eTrm);
                        break;
                    default:
                        Tmp = AddButton(Dr, Dt, "eName", "mName", CommandType.POS, GetButtonIcon(Dr["Command"].ToString(), Resources.POSS),
                            GetButtonIcon(Dr["Command"].ToString(), Resources.POS), eTrm);
                        break;
                }
                if (Tmp != null) Program.MainForm.GrPOS.Controls.Add(Tmp);
            }
            // The restaurant operation button is added only when a cmd5cmm command exists. It
            // bypasses permissions and custom icons.
            if (SpFun.GetNumber("SELECT COUNT(Command) FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (Command = 'cmd5cmm')", DataAccessingType.All) > 0) {
                ObdavoButton Btn = new ObdavoButton();
                Btn.CommandType = CommandType.Operation;
                Btn.DefaultLargeImage = Resources.Pic182;
                Btn.DefaultSmallImage = Resources.Pic182;
                Btn.MyCommand = "cmd5cmm";
                Btn.Text = ProgramLanguage.Term("CmdRestaurant");
                Btn.ScreenTip.Text = Btn.Text;
                Program.MainForm.GrPOS.Controls.Add(Btn);
            }
        }

        /// <summary>
        /// Builds asset bill buttons directly from rows of qname 12, 13 and 17, without drop-down
        /// folders or the ConRegular filter. Non-admins get the group, Public and SPID limits.
        /// </summary>
        public static void LoadAssetsBill() {
            DataTable Dt;
            if (Statics.IsAdminGroup)
                Dt = SpFun.GetTable("SELECT * FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND (BillType in " +
                    "(SELECT qname FROM dbo.comBillsTypes WITH (NOLOCK) WHERE (qname in (12,13,17))))",
                    DataAccessingType.Cols_Server);
            else
                Dt = SpFun.GetTable("SELECT * FROM dbo.CustomizeOptions WITH (NOLOCK) WHERE (QuickCommand = 0) AND (Visible = 1) AND (BillType IN" +
                    "(SELECT qname FROM dbo.comBillsTypes WITH (NOLOCK) WHERE (qname IN (12,13,17))))" +
                    " AND ((XGroup IN (0, " + Statics.CurrentGroup + ")) OR ([Public] = 1) OR (XGroup = SPID))", DataAccessingType.Cols_Server);
            Program.MainForm.GrAssetsBills.Controls.Clear();
            string eTrm = Translator.Term("$Bills");
            foreach (DataRow Dr in Dt.Rows) {
                ObdavoButton Btn = new ObdavoButton();
                Btn.CommandType = CommandType.AssetsBill;
                Btn.DefaultLargeImage = GetButtonIcon(Dr["Command"].ToString(), Resources.Bills);
                Btn.DefaultSmallImage = GetButtonIcon(Dr["Command"].ToString(), Resources.SmallBill);
                Btn.MyCommand = Dr["Command"].ToString();
                if (!ProgramLanguage.IsSecondLang) {
                    Btn.Text = Dr["eName"].ToString();
                    if (Btn.Text.Length == 0) Btn.Text = Dr["mName"].ToString();
                } else {
                    Btn.Text = Dr["mName"].ToString();
                    if (Btn.Text.Length == 0) Btn.Text = Dr["eName"].ToString();
                } Btn.ScreenTip.Text = Btn.Text; Btn.ScreenTip.Caption = eTrm;
                Program.MainForm.GrAssetsBills.Controls.Add(Btn);
            }
            Program.MainForm.GrAssetsBills.Visible = Program.MainForm.GrAssetsBills.Controls.Count > 0;
        }

        /// <summary>
        /// Rebuilds the contracts tab from XTForm 15, BillType 9 rows. Non-admin users also need a
        /// bill type benchmark of their group or 0. The tab starts hidden and becomes visible as
        /// soon as one row passes AllowBtnNotePaper. Captions use mName in the second language and
        /// eName otherwise, each falling back to the other.
        /// </summary>
        public static void LoadContracts() {
            Program.MainForm.TbContracts.Controls.Clear();
            DataTable Dt;
            string qSql = " WHERE (XTForm = 15) AND (Visible = 1) AND (BillType = 9)";
            string CodeWhere = DatabaseValues.GroupOperations.GetViewName(25);
            if (!Statics.IsAdminGroup) {
                qSql += " AND (BillType IN (SELECT qname FROM dbo.comBillsTypes WITH (NOLOCK) WHERE (benchmark IN (" + Statics.CurrentGroup + ",0))))";
                Dt = SpFun.GetTable("SELECT Guide,qtypesSelect FROM dbo.comBillsTypes WHERE VType =" + CodeWhere + qSql, DataAccessingType.Local);
            } else Dt = SpFun.GetTable("SELECT DISTINCT Command,eName,mName,VBill,qname,BillType,XTForm FROM dbo.CustomizeOptions WITH (NOLOCK)" + qSql, DataAccessingType.Cols_Server);
            Program.MainForm.TbContracts.Visible = false;
            if (Dt.Rows.Count > 0) {
                foreach (DataRow Dr in Dt.Rows) {
                    if (DatabaseValues.AllowBtnNotePaper(Dr["Command"].ToString())) {
                        if (!Program.MainForm.TbContracts.Visible) Program.MainForm.TbContracts.Visible = true;
                        ObdavoButton Btn = new ObdavoButton();
                        Btn.CommandType = CommandType.Contract;
                        Btn.DefaultLargeImage = GetButtonIcon(Dr["Command"].ToString(), ProgramIcons.Contract);
                        Btn.DefaultSmallImage = GetButtonIcon(Dr["Command"].ToString(), ProgramIcons.ContractS);
                        Btn.MyCommand = Dr["Command"].ToString();
                        if (ProgramLanguage.IsSecondLang) {
                            Btn.Text = Dr["mName"].ToString();
                            if (Btn.Text.Length == 0) Btn.Text = Dr["eName"].ToString();
                        } else {
                            Btn.Text = Dr["eName"].ToString();
                            if (Btn.Text.Length == 0) Btn.Text = Dr["mName"].ToString();
                        }
                        Program.MainForm.TbContracts.Controls.Add(Btn);
                    }
                }
            }
        }
    }
}
