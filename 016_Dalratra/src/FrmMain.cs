/*
 * Builds the application's main window, a ribbon form whose fields hold its tabs, groups, buttons,
 * status bar panes and date controls. The constructor builds the controls, then, unless the
 * program starts silently, picks the window icon from the program type and applies the layout
 * style. It then fills the style and window-type combos, opens the options tab, sets the title and
 * hooks the closing handler. The closing handler reads the shared database connection, and while
 * it is open it asks the user to confirm leaving and offers a backup. The current style index and
 * the style combo are exposed as read-only properties.
 */
using System.Collections.Generic;
using System.Data;
using System.Net.Mime;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Elegant.Ui;
using Elegant.Ui.Samples.ControlsSample;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.GenaralControls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.ElnoRa.lControls;
using Dalratra.Forms;
using Dalratra.Forms.MainForms;

namespace Dalratra
{
    public partial class FrmMain : MnForm
    {
        /// <summary>
        /// Backing value for StyleIndex; the property has no setter, so only code inside this class
        /// can change it.
        /// </summary>
        private int _stlIndex;

        #region VisualTheme temporary objects

        /// <summary>
        /// Field initializers run before the constructor body, so every Theme object exists before
        /// InitializeComponent. Each one pairs a theme name with an image resource from the
        /// project's Properties.Resources.
        /// </summary>
        private Theme _Office2007Blue = new Theme("Office2007Blue", Properties.Resources.Office2007Blue);
        private Theme _Office2007Black = new Theme("Office2007Black", Properties.Resources.Office2007Black);
        private Theme _Office2007Silver = new Theme("Office2007Silver", Properties.Resources.Office2007Silver);
        private Theme _Office2010TP = new Theme("Office2010TP", Properties.Resources.Office2010Blue);
        private Theme _Office2010Blue = new Theme("Office2010Blue", Properties.Resources.Blue32x32);
        private Theme _Office2010Black = new Theme("Office2010Black", Properties.Resources.Black32x32);
        private Theme _Office2010Silver = new Theme("Office2010Silver", Properties.Resources.Silver32x32);
        private Theme _Windows7 = new Theme("Windows7", Properties.Resources.Windows7);
        private Theme _System = new Theme("System", Properties.Resources.System);

        #endregion
        /// <summary>
        /// Created as a field initializer, so this calendar exists even when the constructor
        /// returns early on a silent start. It is public, so other classes can reach it directly.
        /// </summary>
        public MonthCalendar mTh = new MonthCalendar();
        /// <summary>
        /// Starts as null; nothing in the constructor assigns it, so code that reads it must allow
        /// for null.
        /// </summary>
        List<System.Windows.Forms.Control> DataButtons = null;
        /// <summary>
        /// Starts as null; any code that reads it before it is assigned must allow for that.
        /// </summary>
        private System.Windows.Forms.Form _actvFrm = null;
        public gma.System.Windows.UserActivityHook actHook;
        private System.ComponentModel.IContainer components = null;
        private Elegant.Ui.FormFrameSkinner formFrameSkinner;
        private ObdavoRibbonGroup RbRgLanguage;
        public ObdavoApplicationMenu AppMenu;
        private ObdavoRibbonDropDown DrbSettings;
        private ObdavoApplicationMenuRightPanePopupMenu DrbSettingsMenus;
        private ObdavoButton RbtConnection;
        public ObdavoRibbon RbMain;
        private ObdavoRibbonGroup RbgStyle;
        public ObdavoButton BTNew;
        public EnterComboData CmbWindowsType;
        public ObdavoButton RbtClose;
        public EnterComboData CmbStyle;
        private ObdavoRibbonGroup obdavoRibbonGroup3;
        private ObdavoButton obdavoButton3;
        private ObdavoRibbonTabPage TBServices;
        private ObdavoRibbonGroup obdavoRibbonGroup4;
        private ObdavoButton obdavoButton6;
        private ObdavoButton obdavoButton7;
        private ObdavoButton obdavoButton8;
        private ObdavoButton obdavoButton9;
        private ObdavoButton obdavoButton10;
        private ObdavoButton obdavoButton11;
        private ObdavoRibbonGroup obdavoRibbonGroup5;
        private ObdavoButton obdavoButton16;
        public ObdavoRibbonGroup GrpBills;
        private ObdavoRibbonTabPage ribbonTabPage1;
        public ObdavoRibbonContextualTabGroup CTGRqUpdate;
        private ObdavoRibbonGroup obdavoRibbonGroup6;
        private ObdavoButton obdavoButton13;
        public ObdavoRibbonTabPage RbTpOptions;
        public ObdavoRibbonTabPage RdReports;
        private ObdavoRibbonGroup obdavoRibbonGroup8;
        private ObdavoButton BtOpen;
        public ObdavoRibbonGroup GrBonds;
        private ObdavoRibbonGroup obdavoRibbonGroup10;
        private ObdavoButton obdavoButton20;
        public ObdavoApplicationMenuRightPanePopupMenu applicationMenuRightPanePopupMenu1;
        private ObdavoButton button1;
        private ObdavoButton button2;
        public ObdavoRibbonDropDown BtTools;
        private ObdavoApplicationMenuRightPanePopupMenu applicationMenuRightPanePopupMenu2;
        private ObdavoButton BtRestoreBackup;
        private ObdavoRibbonTabPage TbChecks;
        private ObdavoRibbonGroup TbNotePapersManagment;
        private ObdavoStatusBar obdavoStatusBar1;
        private Elegant.Ui.StatusBarNotificationsArea statusBarNotificationsArea1;
        private Elegant.Ui.StatusBarPane statusBarPane2;
        private Elegant.Ui.StatusBarControlsArea statusBarControlsArea1;
        private Elegant.Ui.StatusBarPane statusBarPane3;
        /// <summary>
        /// Public, like the other status labels further down, so code outside the form can write to
        /// it directly.
        /// </summary>
        public Elegant.Ui.Label Lpdng;
        private ObdavoRibbonGroup obdavoRibbonGroup12;
        private ObdavoButton obdavoButton26;
        private ObdavoButton obdavoButton28;
        private ObdavoButton obdavoButton27;
        public ObdavoRibbonTabPage RbMainPage;
        private ObdavoButton obdavoButton32;
        private ObdavoButton obdavoButton33;
        private ObdavoRibbonGroup obdavoRibbonGroup17;
        private ObdavoRibbonGroup obdavoRibbonGroup16;
        private ObdavoButton obdavoButton37;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1RowTextColCellStyle;
        private Elegant.Ui.Panel panel1;
        private Elegant.Ui.TextBox TxDate;
        private Elegant.Ui.DropDown dropDown1;
        public Elegant.Ui.Panel panel2;
        private Elegant.Ui.Button BtToday;
        private Elegant.Ui.Button BtNxt;
        private Elegant.Ui.Button BtPrev;
        private ObdavoButton obdavoButton39;
        private ObdavoButton obdavoButton41;
        public ObdavoTextBox TxPrBalance;
        private Elegant.Ui.PopupMenu Pmdt;
        private ObdavoRibbonGroup obdavoRibbonGroup19;
        private ObdavoButton obdavoButton42;
        private ObdavoRibbonGroup obdavoRibbonGroup20;
        private ObdavoButton obdavoButton47;
        private ObdavoButton obdavoButton48;
        private ObdavoButton obdavoButton49;
        private ObdavoButton obdavoButton50;
        private ObdavoButton obdavoButton51;
        private ObdavoRibbonGroup obdavoRibbonGroup21;
        private ObdavoButton obdavoButton34;
        private ObdavoButton obdavoButton35;
        private ObdavoButton obdavoButton36;
        private ObdavoButton obdavoButton44;
        private ObdavoButton obdavoButton45;
        private ObdavoButton obdavoButton46;
        private ObdavoRibbonGroup obdavoRibbonGroup22;
        private ObdavoButton obdavoButton15;
        private ObdavoButton obdavoButton17;
        private ObdavoButton obdavoButton4;
        private ObdavoButton obdavoButton19;
        private ObdavoRibbonGroup obdavoRibbonGroup1;
        private ObdavoButton obdavoButton29;
        public ObdavoRibbonGroup TbNotes;
        private ObdavoButton obdavoButton25;
        public ObdavoRibbonGroup RdCustomButtons;
        private ObdavoButton obdavoButton1;
        private ObdavoRibbonGroup obdavoRibbonGroup2;
        public ObdavoRibbonGroup GrPOS;
        private ObdavoRibbonGroup obdavoRibbonGroup9;
        private ObdavoButton obdavoButton2;
        private ObdavoButton obdavoButton14;
        private ObdavoButton obdavoButton21;
        private ObdavoButton BtMp;
        private ObdavoRibbonDropDown obdavoRibbonDropDown1;
        private ObdavoApplicationMenuRightPanePopupMenu popupMenu1;
        private ObdavoButton button3;
        private ObdavoButton button4;
        private ObdavoButton button5;
        private ObdavoButton obdavoButton12;
        private ObdavoRibbonGroup ribbonGroup1;
        private ObdavoRibbonGroup obdavoRibbonGroup7;
        private ObdavoButton obdavoButton24;
        private ObdavoButton obdavoButton23;
        private ObdavoButton obdavoButton30;
        private ObdavoButton obdavoButton31;
        private ObdavoButton BtCloseForms;
        private ObdavoButton obdavoButton38;
        private ObdavoButton obdavoButton52;
        public ObdavoPanel obdavoPanel1;
        private ObdavoButton obdavoButton53;
        private ObdavoApplicationMenuRightPanePopupMenu applicationMenuRightPanePopupMenu3;
        private ObdavoApplicationMenuRightPanePopupMenu applicationMenuRightPanePopupMenu4;
        private Elegant.Ui.Separator separator1;
        private Elegant.Ui.Separator separator2;
        private Elegant.Ui.Separator separator3;
        private Elegant.Ui.Separator separator4;
        private ObdavoRibbonDropDown DrpHelp;
        private ObdavoApplicationMenuRightPanePopupMenu applicationMenuRightPanePopupMenu5;
        private Elegant.Ui.Separator separator5;
        private ObdavoButton obdavoButton54;
        private ObdavoRibbonGroup RbExportedChecks;
        private ObdavoRibbonGroup RbEmportedChecks;
        private ObdavoButton obdavoButton56;
        private ObdavoButton obdavoButton57;
        private ObdavoButton obdavoButton58;
        private ObdavoButton obdavoButton59;
        private ObdavoButton obdavoButton60;
        private ObdavoButton obdavoButton61;
        private ObdavoButton obdavoButton62;
        private ObdavoButton obdavoButton63;
        private ObdavoButton obdavoButton64;
        private ObdavoButton obdavoButton65;
        private ObdavoButton obdavoButton66;
        private ObdavoButton obdavoButton67;
        private ObdavoButton obdavoButton68;
        private ObdavoButton obdavoButton69;
        private ObdavoButton obdavoButton70;
        private ObdavoRibbonGroup obdavoRibbonGroup11;
        private ObdavoButton obdavoButton71;
        private ObdavoButton obdavoButton72;
        private ObdavoButton obdavoButton73;
        private ObdavoButton BtMergeTwoAccounts;
        public Elegant.Ui.Label LpVrsn;
        private ObdavoButton obdavoButton74;
        private ObdavoRibbonGroup obdavoRibbonGroup23;
        private ObdavoButton obdavoButton76;
        public ObdavoRibbonGroup TbContracts;
        private ObdavoButton obdavoButton77;
        private ObdavoRibbonGroup obdavoRibbonGroup24;
        private ObdavoButton obdavoButton82;
        private ObdavoButton obdavoButton79;
        private ObdavoButton obdavoButton80;
        private ObdavoRibbonGroup obdavoRibbonGroup25;
        private ObdavoButton obdavoButton81;
        private ObdavoRibbonGroup obdavoRibbonGroup26;
        private ObdavoButton obdavoButton83;
        public System.Windows.Forms.PictureBox MnPic;
        private ObdavoRibbonTabPage RbOperations;
        private ObdavoButton obdavoButton90;
        public ObdavoRibbonGroup RbManufatureBills;
        private ObdavoButton obdavoButton88;
        public ObdavoRibbonGroup GrCustomize;
        private ObdavoButton BtMain;
        public FormMainSearch formMainSearch1;
        public Elegant.Ui.Label LplDb;
        private ObdavoButton button8;
        private ObdavoButton button9;
        public ObdavoRibbonDropDown MnuEmport_Export;
        public ObdavoRibbonTabPage TbGym;
        private ObdavoButton button10;
        private ObdavoButton obdavoButton40;
        private ObdavoButton obdavoButton93;
        private ObdavoButton obdavoButton94;
        public ObdavoRibbonTabPage RdIndexes;
        public ObdavoRibbonTabPage RbEntries;
        public ObdavoRibbonTabPage RbBills;
        private ObdavoButton obdavoButton99;
        private ObdavoButton BtHelpAbout;
        private ObdavoButton BtCheckUpdates;
        private ObdavoRibbonTabPage RbFixedAssets;
        private ObdavoRibbonGroup obdavoRibbonGroup30;
        private ObdavoButton obdavoButton100;
        private ObdavoButton obdavoButton101;
        private ObdavoButton obdavoButton102;
        private ObdavoButton obdavoButton103;
        public ObdavoRibbonGroup RbBorrow;
        private ObdavoRibbonGroup obdavoRibbonGroup13;
        private ObdavoButton obdavoButton22;
        public ObdavoRibbonGroup GrTransfers;
        private ObdavoRibbonGroup obdavoRibbonGroup32;
        private ObdavoButton obdavoButton104;
        private ObdavoButton obdavoButton105;
        private ObdavoButton obdavoButton106;
        private ObdavoButton obdavoButton107;
        private ObdavoButton obdavoButton78;
        public ObdavoRibbonGroup GrAssetsBills;
        private ObdavoButton obdavoButton84;
        private ObdavoButton obdavoButton109;
        private ObdavoRibbonGroup obdavoRibbonGroup31;
        private ObdavoButton obdavoButton110;
        private ObdavoButton obdavoButton55;
        private ObdavoButton obdavoButton111;
        public ObdavoRibbonGroup GrAttendance;
        public ObdavoRibbonGroup GrCustomOperations;
        public ObdavoRibbonGroup GrServicesBills;
        private Elegant.Ui.StatusBarPane statusBarPane1;
        public Elegant.Ui.Label LpUsr;
        private ObdavoButton obdavoButton115;
        private ObdavoButton obdavoButton116;
        private ObdavoButton obdavoButton117;
        private ObdavoButton obdavoButton118;
        private ObdavoButton obdavoButton120;
        private ObdavoButton obdavoButton121;
        private ObdavoButton obdavoButton122;
        private ObdavoButton obdavoButton123;
        public ObdavoRibbonGroup GrCustomReports;
        private ObdavoRibbonGroup obdavoRibbonGroup33;
        private ObdavoButton obdavoButton125;
        private ObdavoButton obdavoButton126;
        private ObdavoButton obdavoButton92;
        private ObdavoButton obdavoButton98;
        private ObdavoButton BtHrContract;
        private ObdavoButton obdavoButton129;
        private ObdavoButton obdavoButton131;
        private ObdavoButton obdavoButton134;
        public ObdavoRibbonGroup GrCustomMessages;
        private ObdavoButton obdavoButton135;
        private ObdavoButton obdavoButton136;
        private ObdavoButton obdavoButton137;
        private ObdavoButton obdavoButton138;
        public ObdavoRibbonGroup GrDataSittings;
        private ObdavoButton obdavoButton139;
        private ObdavoRibbonGroup obdavoRibbonGroup14;
        private ObdavoButton obdavoButton75;
        private ObdavoButton BtKeysShortcuts;
        private ObdavoButton obdavoButton5;
        private ObdavoButton obdavoButton119;
        private ObdavoButton obdavoButton96;
        private ObdavoButton obdavoButton97;
        private ObdavoButton obdavoButton108;
        private ObdavoButton obdavoButton127;
        private ObdavoButton obdavoButton128;
        private ObdavoButton obdavoButton140;
        public ObdavoRibbonGroup GrDateGroup;
        public ObdavoRibbonTabPage RbTools;
        public ObdavoButton BtChangePass;
        private ObdavoButton obdavoButton142;
        private ObdavoButton obdavoButton143;
        private ObdavoButton obdavoButton144;
        public ObdavoRibbonGroup GrSalarySlips;
        private ObdavoButton obdavoButton145;
        private ObdavoButton obdavoButton146;
        private ObdavoButton button6;
        private ObdavoButton obdavoButton147;
        public ObdavoRibbonGroup GrCutomizeEdit;
        public ObdavoButton BtCallsSensor;
        private ObdavoButton obdavoButton149;
        public ObdavoRibbonGroup GrWorkFlows;
        private ObdavoButton obdavoButton150;
        private ObdavoButton obdavoButton152;
        private ObdavoButton obdavoButton156;
        public ObdavoRibbonGroup GrFullAttendance;
        private SpDropDown DrpPoints;
        private SpDropDown SpAdvancedAccountsRp;
        private SpDropDown SpAdvancedItemsRp;
        public ObdavoRibbonGroup RbExpensesDistribution;
        private ObdavoButton button7;
        public ObdavoRibbonDropDown DrpTemplates;
        private ObdavoButton button11;
        private ObdavoRibbonTabPage TbHrForCompany;
        private ObdavoRibbonGroup obdavoRibbonGroup18;
        private ObdavoButton obdavoButton167;
        private ObdavoRibbonGroup obdavoRibbonGroup34;
        private ObdavoButton obdavoButton155;
        private ObdavoButton obdavoButton158;
        public ObdavoRibbonGroup GrCHrForms;
        private ObdavoRibbonGroup obdavoRibbonGroup28;
        private SpDropDown SpFinancialStatements;
        private SpDropDown SpLang;
        public ObdavoRibbonGroup GrGuides;
        private ObdavoButton BtOfflineTools;
        private ObdavoButton obdavoButton114;
        private SpDropDown SpDrpAdvancedForAgents;
        private ObdavoButton button12;
        public ObdavoButton BtBackupDatabase;
        private ObdavoRibbonDropDown MnuBackup;
        public ObdavoRibbonTabPage TbHr;
        public ObdavoRibbonTabPage RbCustomize;
        public ObdavoRibbonGroup GrManufacturing;
        private ObdavoButton obdavoButton43;
        private ObdavoButton button13;
        public ObdavoButton obdavoButton148;
        public ObdavoRibbonGroup GrAssetsReports;
        private ObdavoButton obdavoButton85;
        private SpDropDown BtHrAdvanced;
        private SpDropDown BtManufactureAdvanced;
        private ObdavoButton obdavoButton86;
        private ObdavoButton BtInfo;
        public ObdavoRibbonGroup obdavoRibbonGroup29;
        public ObdavoButton obdavoButton18;
        public ObdavoButton BtRefreshMessage;
        private ObdavoButton obdavoButton87;
        private ObdavoButton button14;
        private ObdavoButton obdavoButton89;
        public ObdavoButton obdavoButton91;

        /// <summary>
        /// Switches the window to the newer layout unless the old style is on. If
        /// lControlsStaticTools.UseOLDStyle is true the method returns at once, so MnPic and
        /// formMainSearch1 stay on the form and InitializeTools is never called.
        /// </summary>
        private void LoadNewTheme()
        {
            if (lControlsStaticTools.UseOLDStyle) return;
            // Both controls are taken off the form before InitializeTools gets the form, so they
            // are gone from Controls when it runs.
            Controls.Remove(MnPic);
            Controls.Remove(formMainSearch1);
            lControlsStaticTools.InitializeTools(this);
        }
        /// <summary>
        /// The order of steps matters here: every control field is null until InitializeComponent
        /// runs. The later steps all touch those controls, such as the icon, RbMain, CmbStyle and
        /// the buttons, so it has to come first.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            // A silent start returns right after the controls are built. The icon, layout style,
            // combos, starting tab, title, closing handler and button images are then all skipped.
            // Since FormClosing is never subscribed in that case, closing a silently started form
            // shows no prompt and offers no backup.
            if (Program.SilentStart) return;
            // Picks the window icon from the program type. For example, Qawi gets Icon06 and
            // Mini_Xtra gets XtraMini, while any type not listed, such as a new enum value, falls
            // to the default and gets Icon03.
            switch (Classes.Statics.ProgramType)
            {
                case TypeProgram.Xtra:
                    Icon = ProgramIcons.Xtra;
                    break;
                case TypeProgram.Mini_Xtra:
                    Icon = Properties.Resources.XtraMini;
                    break;
                case TypeProgram.GarlaTro_Mini:
                    Icon = Properties.Resources.Icon05;
                    break;
                case TypeProgram.Qawi:
                    Icon = Properties.Resources.Icon06;
                    break;
                default:
                    Icon=Properties.Resources.Icon03;
                    break;
            }
            // The style is applied first, then the combos are filled through methods defined
            // outside this file.
            LoadNewTheme();
            InitializeVisualThemeComboBox();
            UpdateWindowsTypeCombo();
            // Opens the window on the options tab instead of whichever tab the designer left
            // current.
            RbMain.CurrentTabPage = RbTpOptions;
            Text = Statics.ProgramTitle;
            // Subscribed only on the non-silent path, after the rest of the setup, so the exit and
            // backup prompts apply only to a normally started window.
            FormClosing += FrmMain_FormClosing;
            obdavoButton18.DefaultLargeImage = ProgramIcons.ServiceMaintenanceSittings;
            // The chained assignment runs from right to left: DefaultLargeImage gets Pic001 and
            // the result of that assignment goes to DefaultSmallImage. Both sizes therefore show
            // the same image.
            obdavoButton104.DefaultSmallImage = obdavoButton104.DefaultLargeImage = ProgramIcons.Pic001;
        }

        /// <summary>
        /// Read-only view of _stlIndex; callers can read the current style index but cannot set it.
        /// </summary>
        public int StyleIndex
        {
            get { return _stlIndex; }
        }

        /// <summary>
        /// Runs on every close attempt once it is subscribed. If Statics.DataConnection is not
        /// open, the handler returns and the form closes with no prompts. Otherwise the first
        /// message decides whether closing goes ahead, and the backup question comes only after
        /// that.
        /// </summary>
        void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Statics.DataConnection.State != ConnectionState.Open) return;
            // e.Cancel is the negation of the answer, so a false answer keeps the window open. For
            // example, when BooleanMessege returns false, e.Cancel becomes true and the backup
            // question below is skipped.
            e.Cancel = !SpFun.BooleanMessege("  لقد قمت بالخروج من البرنامج");
            // The && short-circuits, so the yes/no backup question appears only when the close was
            // not cancelled. QuiqeBackUP(true) is called only when that question also returns
            // true.
            if (!e.Cancel && SpFun.BooleanMessegeYesNo("  هل تريد حفظ نسخة أحتياطية من قاعدة البيانات؟"))
            {
                // Called from inside the closing handler, before the handler returns and the close
                // goes ahead.
                SpFun.QuiqeBackUP(true);
            }
        }

        #region VisualTheme configure

        /// <summary>
        /// Returns CmbStyle as an ObdavoComboBox. This compiles only because EnterComboData
        /// converts to ObdavoComboBox, so changing CmbStyle's type would break this property.
        /// </summary>
        private ObdavoComboBox VisualThemeComboBox
        {
            get { return CmbStyle; }
        }
        #endregion
    }
}
