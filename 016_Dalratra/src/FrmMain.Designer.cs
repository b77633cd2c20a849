namespace Dalratra
{
    partial class FrmMain : Classes.MnForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
			this.formFrameSkinner = new Elegant.Ui.FormFrameSkinner();
			this.RbMain = new Dalratra.Controls.Ribbon.ObdavoRibbon();
			this.AppMenu = new Dalratra.Controls.Ribbon.ObdavoApplicationMenu();
			this.BTNew = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtOpen = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.separator1 = new Elegant.Ui.Separator();
			this.DrbSettings = new Dalratra.Controls.Ribbon.ObdavoRibbonDropDown();
			this.DrbSettingsMenus = new Dalratra.Controls.Ribbon.ObdavoApplicationMenuRightPanePopupMenu();
			this.RbtConnection = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtTools = new Dalratra.Controls.Ribbon.ObdavoRibbonDropDown();
			this.applicationMenuRightPanePopupMenu1 = new Dalratra.Controls.Ribbon.ObdavoApplicationMenuRightPanePopupMenu();
			this.button1 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.button2 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton28 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton27 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton41 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtChangePass = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.separator2 = new Elegant.Ui.Separator();
			this.MnuBackup = new Dalratra.Controls.Ribbon.ObdavoRibbonDropDown();
			this.applicationMenuRightPanePopupMenu2 = new Dalratra.Controls.Ribbon.ObdavoApplicationMenuRightPanePopupMenu();
			this.BtBackupDatabase = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtRestoreBackup = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.separator3 = new Elegant.Ui.Separator();
			this.DrpTemplates = new Dalratra.Controls.Ribbon.ObdavoRibbonDropDown();
			this.applicationMenuRightPanePopupMenu4 = new Dalratra.Controls.Ribbon.ObdavoApplicationMenuRightPanePopupMenu();
			this.button7 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.button12 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.button13 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.MnuEmport_Export = new Dalratra.Controls.Ribbon.ObdavoRibbonDropDown();
			this.applicationMenuRightPanePopupMenu3 = new Dalratra.Controls.Ribbon.ObdavoApplicationMenuRightPanePopupMenu();
			this.button8 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.button9 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.button6 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.button10 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.button11 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtOfflineTools = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.separator4 = new Elegant.Ui.Separator();
			this.DrpHelp = new Dalratra.Controls.Ribbon.ObdavoRibbonDropDown();
			this.applicationMenuRightPanePopupMenu5 = new Dalratra.Controls.Ribbon.ObdavoApplicationMenuRightPanePopupMenu();
			this.BtHelpAbout = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtCheckUpdates = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtInfo = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.button14 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.separator5 = new Elegant.Ui.Separator();
			this.RbtClose = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.CTGRqUpdate = new Dalratra.Controls.Ribbon.ObdavoRibbonContextualTabGroup();
			this.ribbonTabPage1 = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.obdavoRibbonGroup6 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton13 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.RbBills = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.GrpBills = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoRibbonGroup5 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton16 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton21 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoRibbonGroup12 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton26 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.GrPOS = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoRibbonGroup9 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton2 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton116 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton117 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.DrpPoints = new Dalratra.Controls.GenaralControls.SpDropDown();
			this.obdavoButton114 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.RbMainPage = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.obdavoRibbonGroup17 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.BtMp = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoRibbonDropDown1 = new Dalratra.Controls.Ribbon.ObdavoRibbonDropDown();
			this.popupMenu1 = new Dalratra.Controls.Ribbon.ObdavoApplicationMenuRightPanePopupMenu();
			this.button3 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.button4 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.button5 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtMain = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoRibbonGroup16 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton37 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton144 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtCallsSensor = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtRefreshMessage = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton91 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.GrDateGroup = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.TxPrBalance = new Dalratra.Controls.Ribbon.ObdavoTextBox();
			this.panel1 = new Elegant.Ui.Panel();
			this.TxDate = new Elegant.Ui.TextBox();
			this.dropDown1 = new Elegant.Ui.DropDown();
			this.Pmdt = new Elegant.Ui.PopupMenu();
			this.panel2 = new Elegant.Ui.Panel();
			this.BtNxt = new Elegant.Ui.Button();
			this.BtPrev = new Elegant.Ui.Button();
			this.BtToday = new Elegant.Ui.Button();
			this.RdCustomButtons = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.RdIndexes = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.GrGuides = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton33 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton32 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton50 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton34 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton35 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton36 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton73 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoRibbonGroup19 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton42 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton51 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton72 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.SpDrpAdvancedForAgents = new Dalratra.Controls.GenaralControls.SpDropDown();
			this.obdavoRibbonGroup20 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton47 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton48 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton49 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoRibbonGroup21 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton44 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton45 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton46 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoRibbonGroup1 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton29 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton93 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.RbEntries = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.obdavoRibbonGroup3 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton3 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.GrBonds = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoRibbonGroup10 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton20 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.TbNotes = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.TbNotePapersManagment = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton25 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.TbContracts = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoRibbonGroup23 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton76 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoRibbonGroup11 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton71 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton77 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoRibbonGroup28 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.RdReports = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.obdavoRibbonGroup8 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton1 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton4 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton19 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton39 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton53 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton68 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton115 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.SpAdvancedAccountsRp = new Dalratra.Controls.GenaralControls.SpDropDown();
			this.SpFinancialStatements = new Dalratra.Controls.GenaralControls.SpDropDown();
			this.obdavoRibbonGroup22 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton15 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton17 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton12 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton67 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton70 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.SpAdvancedItemsRp = new Dalratra.Controls.GenaralControls.SpDropDown();
			this.obdavoRibbonGroup2 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton14 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.RbOperations = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.GrManufacturing = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton90 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton143 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton156 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtManufactureAdvanced = new Dalratra.Controls.GenaralControls.SpDropDown();
			this.RbManufatureBills = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.RbExpensesDistribution = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoRibbonGroup29 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton18 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.RbBorrow = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoRibbonGroup13 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton22 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.GrTransfers = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.GrWorkFlows = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoRibbonGroup32 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton104 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton150 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton87 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.TbHr = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.obdavoRibbonGroup26 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton122 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton83 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton123 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton126 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtHrContract = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton129 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton131 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton139 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton86 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton145 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton121 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtHrAdvanced = new Dalratra.Controls.GenaralControls.SpDropDown();
			this.GrAttendance = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.GrFullAttendance = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.GrSalarySlips = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoRibbonGroup33 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton125 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton98 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton134 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton149 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton152 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton135 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.TbHrForCompany = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.obdavoRibbonGroup34 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton155 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton158 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.GrCHrForms = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoRibbonGroup18 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton167 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.RbFixedAssets = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.obdavoRibbonGroup30 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton100 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton101 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton102 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton103 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton147 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton78 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton84 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.GrAssetsBills = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.GrAssetsReports = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton136 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton137 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton43 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton85 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton89 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.TbGym = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.obdavoRibbonGroup24 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton82 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton107 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton106 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton105 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton80 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton79 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoRibbonGroup25 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton81 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton142 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.TbChecks = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.RbEmportedChecks = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton56 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton57 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton58 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton59 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton60 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton61 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton62 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.RbExportedChecks = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton63 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton64 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton65 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton66 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.RbCustomize = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.GrCustomize = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.GrCustomOperations = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.GrCustomReports = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.GrCustomMessages = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.GrCutomizeEdit = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton88 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton40 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton99 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton109 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton118 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton120 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.TBServices = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.obdavoRibbonGroup4 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton6 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton9 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton7 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton8 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton10 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton11 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoRibbonGroup31 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton110 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton55 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton111 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.GrServicesBills = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.RbTools = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.obdavoRibbonGroup7 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton69 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton24 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtMergeTwoAccounts = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton94 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton92 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.ribbonGroup1 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton23 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton30 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton31 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton38 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton52 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton54 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton74 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtCloseForms = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton146 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoRibbonGroup14 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton75 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.BtKeysShortcuts = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton5 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton119 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton96 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton97 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton148 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton127 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton128 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton140 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoButton108 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.RbTpOptions = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
			this.RbRgLanguage = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.SpLang = new Dalratra.Controls.GenaralControls.SpDropDown();
			this.RbgStyle = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.CmbStyle = new Dalratra.Controls.EnterData.EnterComboData();
			this.obdavoPanel1 = new Dalratra.Controls.Ribbon.ObdavoPanel();
			this.CmbWindowsType = new Dalratra.Controls.EnterData.EnterComboData();
			this.GrDataSittings = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
			this.obdavoButton138 = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.obdavoStatusBar1 = new Dalratra.Controls.Ribbon.ObdavoStatusBar();
			this.statusBarNotificationsArea1 = new Elegant.Ui.StatusBarNotificationsArea();
			this.statusBarPane2 = new Elegant.Ui.StatusBarPane();
			this.LplDb = new Elegant.Ui.Label();
			this.statusBarPane1 = new Elegant.Ui.StatusBarPane();
			this.LpUsr = new Elegant.Ui.Label();
			this.statusBarControlsArea1 = new Elegant.Ui.StatusBarControlsArea();
			this.statusBarPane3 = new Elegant.Ui.StatusBarPane();
			this.Lpdng = new Elegant.Ui.Label();
			this.LpVrsn = new Elegant.Ui.Label();
			this.enterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
			this.enterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
			this.enterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
			this.MnPic = new System.Windows.Forms.PictureBox();
			this.formMainSearch1 = new Dalratra.Forms.MainForms.FormMainSearch();
			((System.ComponentModel.ISupportInitialize)(this.RbMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AppMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DrbSettingsMenus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenuRightPanePopupMenu1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenuRightPanePopupMenu2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenuRightPanePopupMenu4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenuRightPanePopupMenu3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenuRightPanePopupMenu5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonTabPage1)).BeginInit();
			this.ribbonTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup6)).BeginInit();
			this.obdavoRibbonGroup6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RbBills)).BeginInit();
			this.RbBills.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrpBills)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup5)).BeginInit();
			this.obdavoRibbonGroup5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup12)).BeginInit();
			this.obdavoRibbonGroup12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrPOS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup9)).BeginInit();
			this.obdavoRibbonGroup9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RbMainPage)).BeginInit();
			this.RbMainPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup17)).BeginInit();
			this.obdavoRibbonGroup17.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup16)).BeginInit();
			this.obdavoRibbonGroup16.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrDateGroup)).BeginInit();
			this.GrDateGroup.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pmdt)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RdCustomButtons)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RdIndexes)).BeginInit();
			this.RdIndexes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrGuides)).BeginInit();
			this.GrGuides.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup19)).BeginInit();
			this.obdavoRibbonGroup19.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup20)).BeginInit();
			this.obdavoRibbonGroup20.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup21)).BeginInit();
			this.obdavoRibbonGroup21.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup1)).BeginInit();
			this.obdavoRibbonGroup1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RbEntries)).BeginInit();
			this.RbEntries.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup3)).BeginInit();
			this.obdavoRibbonGroup3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrBonds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup10)).BeginInit();
			this.obdavoRibbonGroup10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TbNotePapersManagment)).BeginInit();
			this.TbNotePapersManagment.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbContracts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup23)).BeginInit();
			this.obdavoRibbonGroup23.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup11)).BeginInit();
			this.obdavoRibbonGroup11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RdReports)).BeginInit();
			this.RdReports.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup8)).BeginInit();
			this.obdavoRibbonGroup8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup22)).BeginInit();
			this.obdavoRibbonGroup22.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup2)).BeginInit();
			this.obdavoRibbonGroup2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RbOperations)).BeginInit();
			this.RbOperations.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrManufacturing)).BeginInit();
			this.GrManufacturing.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RbManufatureBills)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RbExpensesDistribution)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup29)).BeginInit();
			this.obdavoRibbonGroup29.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RbBorrow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup13)).BeginInit();
			this.obdavoRibbonGroup13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrTransfers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrWorkFlows)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup32)).BeginInit();
			this.obdavoRibbonGroup32.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbHr)).BeginInit();
			this.TbHr.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup26)).BeginInit();
			this.obdavoRibbonGroup26.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrAttendance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrFullAttendance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrSalarySlips)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup33)).BeginInit();
			this.obdavoRibbonGroup33.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbHrForCompany)).BeginInit();
			this.TbHrForCompany.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup34)).BeginInit();
			this.obdavoRibbonGroup34.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrCHrForms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup18)).BeginInit();
			this.obdavoRibbonGroup18.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RbFixedAssets)).BeginInit();
			this.RbFixedAssets.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup30)).BeginInit();
			this.obdavoRibbonGroup30.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrAssetsBills)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrAssetsReports)).BeginInit();
			this.GrAssetsReports.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbGym)).BeginInit();
			this.TbGym.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup24)).BeginInit();
			this.obdavoRibbonGroup24.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup25)).BeginInit();
			this.obdavoRibbonGroup25.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbChecks)).BeginInit();
			this.TbChecks.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RbEmportedChecks)).BeginInit();
			this.RbEmportedChecks.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RbExportedChecks)).BeginInit();
			this.RbExportedChecks.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RbCustomize)).BeginInit();
			this.RbCustomize.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrCustomize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrCustomOperations)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrCustomReports)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrCustomMessages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrCutomizeEdit)).BeginInit();
			this.GrCutomizeEdit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TBServices)).BeginInit();
			this.TBServices.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup4)).BeginInit();
			this.obdavoRibbonGroup4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup31)).BeginInit();
			this.obdavoRibbonGroup31.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrServicesBills)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RbTools)).BeginInit();
			this.RbTools.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup7)).BeginInit();
			this.obdavoRibbonGroup7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ribbonGroup1)).BeginInit();
			this.ribbonGroup1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup14)).BeginInit();
			this.obdavoRibbonGroup14.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RbTpOptions)).BeginInit();
			this.RbTpOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RbRgLanguage)).BeginInit();
			this.RbRgLanguage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RbgStyle)).BeginInit();
			this.RbgStyle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GrDataSittings)).BeginInit();
			this.GrDataSittings.SuspendLayout();
			this.obdavoStatusBar1.SuspendLayout();
			this.statusBarNotificationsArea1.SuspendLayout();
			this.statusBarPane2.SuspendLayout();
			this.statusBarPane1.SuspendLayout();
			this.statusBarControlsArea1.SuspendLayout();
			this.statusBarPane3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MnPic)).BeginInit();
			this.SuspendLayout();
			// 
			// formFrameSkinner
			// 
			this.formFrameSkinner.Form = this;
			// 
			// RbMain
			// 
			this.RbMain.ApplicationButtonAccessibleDescription = null;
			this.RbMain.ApplicationButtonAccessibleName = null;
			this.RbMain.ApplicationButtonAnimationEnabled = false;
			this.RbMain.ApplicationButtonKeyTip = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32484);
			this.RbMain.ApplicationButtonPopup = this.AppMenu;
			this.RbMain.ContextualTabGroups.AddRange(new Elegant.Ui.RibbonContextualTabGroup[] {
            this.CTGRqUpdate});
			this.RbMain.CurrentTabPage = this.RbMainPage;
			this.RbMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.RbMain.HelpButtonAccessibleDescription = null;
			this.RbMain.HelpButtonAccessibleName = null;
			this.RbMain.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32490);
			this.RbMain.Location = new System.Drawing.Point(0, 0);
			this.RbMain.MinimizeButtonAccessibleDescription = null;
			this.RbMain.MinimizeButtonAccessibleName = null;
			this.RbMain.MinimizeButtonVisible = false;
			this.RbMain.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32566);
			this.RbMain.Size = new System.Drawing.Size(1559, 153);
			this.RbMain.TabIndex = 3;
			this.RbMain.TabPages.AddRange(new Elegant.Ui.RibbonTabPage[] {
            this.RbMainPage,
            this.RdIndexes,
            this.RbBills,
            this.RbEntries,
            this.RdReports,
            this.RbOperations,
            this.TbHr,
            this.TbHrForCompany,
            this.RbFixedAssets,
            this.TbGym,
            this.TbChecks,
            this.RbCustomize,
            this.TBServices,
            this.RbTools,
            this.RbTpOptions});
			this.RbMain.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32582);
			// 
			// AppMenu
			// 
			this.AppMenu.ContentMinimumHeight = 0;
			this.AppMenu.ExitButtonAccessibleDescription = null;
			this.AppMenu.ExitButtonAccessibleName = null;
			this.AppMenu.ExitButtonCommandName = null;
			this.AppMenu.Items.AddRange(new System.Windows.Forms.Control[] {
            this.BTNew,
            this.BtOpen,
            this.separator1,
            this.DrbSettings,
            this.BtTools,
            this.separator2,
            this.MnuBackup,
            this.separator3,
            this.DrpTemplates,
            this.MnuEmport_Export,
            this.separator4,
            this.DrpHelp,
            this.separator5,
            this.RbtClose});
			this.AppMenu.OptionsButtonAccessibleDescription = null;
			this.AppMenu.OptionsButtonAccessibleName = null;
			this.AppMenu.OptionsButtonCommandName = null;
			this.AppMenu.OptionsButtonVisible = false;
			this.AppMenu.PlacementMode = Elegant.Ui.PopupPlacementMode.BottomLeft;
			this.AppMenu.Size = new System.Drawing.Size(100, 100);
			this.AppMenu.OptionsButtonClick += new System.EventHandler(this.applicationMenu1_OptionsButtonClick);
			this.AppMenu.ExitButtonClick += new System.EventHandler(this.applicationMenu1_ExitButtonClick);
			// 
			// BTNew
			// 
			this.BTNew.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
			this.BTNew.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32588);
			this.BTNew.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32680)))))});
			this.BTNew.Location = new System.Drawing.Point(0, 0);
			this.BTNew.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32728);
			this.BTNew.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32732);
			this.BTNew.SecurityKey = null;
			this.BTNew.Size = new System.Drawing.Size(158, 38);
			this.BTNew.StartLocation = new System.Drawing.Point(0, 0);
			this.BTNew.TabIndex = 5;
			this.BTNew.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32746);
			this.BTNew.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32746);
			this.BTNew.Click += new System.EventHandler(this.BTNew_Click);
			// 
			// BtOpen
			// 
			this.BtOpen.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
			this.BtOpen.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32756);
			this.BtOpen.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32832)))))});
			this.BtOpen.Location = new System.Drawing.Point(0, 38);
			this.BtOpen.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32882);
			this.BtOpen.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32886);
			this.BtOpen.SecurityKey = null;
			this.BtOpen.Size = new System.Drawing.Size(158, 38);
			this.BtOpen.StartLocation = new System.Drawing.Point(0, 0);
			this.BtOpen.TabIndex = 6;
			this.BtOpen.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32902);
			this.BtOpen.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32902);
			this.BtOpen.Click += new System.EventHandler(this.BtOpen_Click);
			// 
			// separator1
			// 
			this.separator1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32932);
			this.separator1.Location = new System.Drawing.Point(0, 76);
			this.separator1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33008);
			this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
			this.separator1.Size = new System.Drawing.Size(158, 5);
			this.separator1.TabIndex = 12;
			this.separator1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33008);
			// 
			// DrbSettings
			// 
			this.DrbSettings.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33032);
			this.DrbSettings.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33108)))))});
			this.DrbSettings.Location = new System.Drawing.Point(0, 81);
			this.DrbSettings.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33172);
			this.DrbSettings.Popup = this.DrbSettingsMenus;
			this.DrbSettings.Size = new System.Drawing.Size(158, 38);
			this.DrbSettings.TabIndex = 3;
			this.DrbSettings.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33198);
			this.DrbSettings.TogglePopupByClickWhenOpen = false;
			this.DrbSettings.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33220);
			// 
			// DrbSettingsMenus
			// 
			this.DrbSettingsMenus.Items.AddRange(new System.Windows.Forms.Control[] {
            this.RbtConnection});
			this.DrbSettingsMenus.PlacementMode = Elegant.Ui.PopupPlacementMode.BottomRight;
			this.DrbSettingsMenus.Size = new System.Drawing.Size(100, 100);
			// 
			// RbtConnection
			// 
			this.RbtConnection.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
			this.RbtConnection.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33240);
			this.RbtConnection.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33316)))))});
			this.RbtConnection.Location = new System.Drawing.Point(2, 2);
			this.RbtConnection.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33366);
			this.RbtConnection.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33384);
			this.RbtConnection.SecurityKey = null;
			this.RbtConnection.Size = new System.Drawing.Size(296, 42);
			this.RbtConnection.StartLocation = new System.Drawing.Point(0, 0);
			this.RbtConnection.TabIndex = 2;
			this.RbtConnection.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33414);
			this.RbtConnection.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33414);
			this.RbtConnection.Click += new System.EventHandler(this.RbtConnection_Click);
			// 
			// BtTools
			// 
			this.BtTools.Enabled = false;
			this.BtTools.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33448);
			this.BtTools.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33524)))))});
			this.BtTools.Location = new System.Drawing.Point(0, 119);
			this.BtTools.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33580);
			this.BtTools.Popup = this.applicationMenuRightPanePopupMenu1;
			this.BtTools.Size = new System.Drawing.Size(158, 41);
			this.BtTools.TabIndex = 8;
			this.BtTools.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33198);
			this.BtTools.TogglePopupByClickWhenOpen = false;
			this.BtTools.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33598);
			// 
			// applicationMenuRightPanePopupMenu1
			// 
			this.applicationMenuRightPanePopupMenu1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.button1,
            this.button2,
            this.obdavoButton28,
            this.obdavoButton27,
            this.obdavoButton41,
            this.BtChangePass});
			this.applicationMenuRightPanePopupMenu1.PlacementMode = Elegant.Ui.PopupPlacementMode.BottomRight;
			this.applicationMenuRightPanePopupMenu1.Size = new System.Drawing.Size(100, 100);
			// 
			// button1
			// 
			this.button1.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
			this.button1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33612);
			this.button1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33688)))))});
			this.button1.Location = new System.Drawing.Point(2, 2);
			this.button1.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33744);
			this.button1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33776);
			this.button1.SecurityKey = null;
			this.button1.Size = new System.Drawing.Size(296, 46);
			this.button1.StartLocation = new System.Drawing.Point(0, 0);
			this.button1.TabIndex = 2;
			this.button1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33794);
			this.button1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33794);
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// button2
			// 
			this.button2.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
			this.button2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33828);
			this.button2.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33904)))))});
			this.button2.Location = new System.Drawing.Point(2, 48);
			this.button2.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33960);
			this.button2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33982);
			this.button2.SecurityKey = null;
			this.button2.Size = new System.Drawing.Size(296, 45);
			this.button2.StartLocation = new System.Drawing.Point(0, 0);
			this.button2.TabIndex = 3;
			this.button2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(34000);
			this.button2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(34000);
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// obdavoButton28
			// 
			this.obdavoButton28.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
			this.obdavoButton28.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(34024);
			this.obdavoButton28.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(34100)))))});
			this.obdavoButton28.Location = new System.Drawing.Point(2, 93);
			this.obdavoButton28.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(34164);
			this.obdavoButton28.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(34218);
			this.obdavoButton28.SecurityKey = null;
			this.obdavoButton28.Size = new System.Drawing.Size(296, 45);
			this.obdavoButton28.StartLocation = new System.Drawing.Point(0, 0);
			this.obdavoButton28.TabIndex = 4;
			this.obdavoButton28.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(34244);
			this.obdavoButton28.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(34244);
			// 
			// obdavoButton27
			// 
			this.obdavoButton27.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
			this.obdavoButton27.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(34302);
			this.obdavoButton27.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(34378)))))});
			this.obdavoButton27.Location = new System.Drawing.Point(2, 138);
			this.obdavoButton27.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(34442);
			this.obdavoButton27.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(34484);
			this.obdavoButton27.SecurityKey = null;
			this.obdavoButton27.Size = new System.Drawing.Size(296, 45);
			this.obdavoButton27.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(34510)))))});
			this.obdavoButton27.StartLocation = new System.Drawing.Point(0, 0);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
            InitializeComponentPart9();
            InitializeComponentPart10();
        }
    }
}
