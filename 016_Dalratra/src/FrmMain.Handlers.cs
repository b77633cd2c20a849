// FrmMain's members that its designer parts and callers use but that were lost: the
// application menu's handlers, the form's Load/Shown, the style and window-type combos, and the
// caption names of InitializeComponentPart7.
using System;
using Dalratra.Classes;
using Dalratra.Forms.Settings;
using Dalratra.Forms.Tools;

namespace Dalratra
{
    public partial class FrmMain
    {
        #region Caption names of InitializeComponentPart7 (lost: nothing shows the captions, so each keeps the text of its name)

        private const string xfButton33 = "xfButton33";
        private const string xfButton34 = "xfButton34";
        private const string xfButton35 = "xfButton35";
        private const string xfButton48 = "xfButton48";
        private const string xfButton50 = "xfButton50";
        private const string xfButton51 = "xfButton51";
        private const string xfButton52 = "xfButton52";
        private const string xfButton53 = "xfButton53";
        private const string xfButton55 = "xfButton55";
        private const string xfButton57 = "xfButton57";
        private const string xfButton58 = "xfButton58";
        private const string xfButton59 = "xfButton59";
        private const string xfButton60 = "xfButton60";
        private const string xfButton61 = "xfButton61";
        private const string xfButton62 = "xfButton62";
        private const string xfButton74 = "xfButton74";
        private const string xfButton75 = "xfButton75";
        private const string xfButton88 = "xfButton88";
        private const string xfButton233 = "xfButton233";
        private const string xfButton244 = "xfButton244";
        private const string xfButton245 = "xfButton245";
        private const string xfButton289 = "xfButton289";
        private const string xfButton290 = "xfButton290";
        private const string xfButton969 = "xfButton969";
        private const string xfTab18 = "xfTab18";
        private const string xfTab59 = "xfTab59";
        private const string xfTab62 = "xfTab62";
        private const string WordUiGroup1 = "WordUiGroup1";
        private const string WordUiGroup2 = "WordUiGroup2";
        private const string WordUiGroup3 = "WordUiGroup3";
        private const string WordUiGroup4 = "WordUiGroup4";
        private const string WordUiGroup7 = "WordUiGroup7";

        #endregion

        /// <summary>
        /// Fills the style combo with the themes in the order ProgramProperties.SelectedTheme reads
        /// its index: 0 Office2010Blue … 7 Office2007Black, 8 System.
        /// </summary>
        private void InitializeVisualThemeComboBox()
        {
            VisualThemeComboBox.ItemImagePropertyName = "Image";
            VisualThemeComboBox.Items.AddRange(new object[] {
                _Office2010Blue, _Office2010Silver, _Office2010Black, _Office2010TP, _Windows7,
                _Office2007Blue, _Office2007Silver, _Office2007Black, _System });
        }

        /// <summary>
        /// (Re)writes the two window types in the current language, keeping the selection:
        /// 0 free windows (ProgramProperties.FreeWindowsType), 1 windows inside the main window.
        /// </summary>
        public void UpdateWindowsTypeCombo()
        {
            int idx = CmbWindowsType.SelectedIndex;
            CmbWindowsType.Items.Clear();
            CmbWindowsType.Add(Translator.Term("Free Windows"));
            CmbWindowsType.Add(Translator.Term("Windows Inside The Main Window"));
            CmbWindowsType.SelectedIndex = idx;
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The drop-down groups' buttons are built once; LoadMiniVersion and
            // LoadAfterOpenDatabase work on them later.
            LoadButtinsInGroups();
            // The program's keyboard shortcuts (Statics.ShortCuts / DataShortCuts).
            Elegant.Ui.InputSpy.KeyDown += InputSpy_KeyDown;
        }

        private void FrmMain_Shown(object sender, EventArgs e)
        {
            // The about form Main shows while the program loads (TopMost) closes once the main
            // window is up.
            if (Program.FrmAb != null)
            {
                Program.FrmAb.Close();
                Program.FrmAb = null;
            }
            // A quick-open database (FrmConnection) is opened at once, and then no new database
            // can be made, as its setter does.
            var quickDb = ProgramProperties.QuickOpenDatabase;
            if (!SpFun.NoText(quickDb))
            {
                BTNew.Enabled = false;
                DatabaseOperations.CheckAndOpen(quickDb, "");
            }
        }

        private void BTNew_Click(object sender, EventArgs e)
        {
            Voids.BuildNewDatabase();
        }

        private void BtOpen_Click(object sender, EventArgs e)
        {
            new FrmShowDatabases().ShowMeAsDialog(this);
        }

        private void RbtConnection_Click(object sender, EventArgs e)
        {
            new FrmConnection().ShowMeAsDialog(this);
        }

        private void BtBackupDatabase_Click(object sender, EventArgs e)
        {
            // A positive ID opens the backup screen as a dialog.
            DatabaseVoids.RunCommand("Command/AutoBackupDb", 1, "", "");
        }

        private void BtRestoreBackup_Click(object sender, EventArgs e)
        {
            DatabaseVoids.RunCommand("Command/RestoreDb");
        }

        private void RbtClose_Click(object sender, EventArgs e)
        {
            DatabaseOperations.CloseCurrentDatabase();
        }

        private void BtCloseWindows_Click(object sender, EventArgs e)
        {
            DatabaseOperations.CloseOpendForms();
        }

        private void applicationMenu1_ExitButtonClick(object sender, EventArgs e)
        {
            Voids.ExitProgram();
        }

        // button1 and button2 run their own MyCommand through ObdavoButton's click, like their
        // twins obdavoButton23 and obdavoButton30 on the tools tab; these handlers add nothing.
        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }
    }
}
