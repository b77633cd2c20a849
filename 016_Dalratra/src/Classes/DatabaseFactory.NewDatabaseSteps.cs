/*
 * Builds a new database as a series of numbered steps driven by a Windows Forms timer.
 * FrmNew_BuildStarted fixes the character column type and starts a 50 ms timer. Each tick runs the
 * step numbered CurStep, advances the progress bar and moves to the next step, while the InWork
 * flag keeps a tick from starting while another step is still running. The steps create or reuse
 * the database, set its version, then build tables, types, procedures, functions, views and
 * triggers in that order, then close the form, open the new database and prepare group and bill
 * views.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System;
using StaticClasses;
using Dalratra.Forms.Tools;

namespace Dalratra.Classes {
    public partial class DatabaseFactory : System.IDisposable {
        private void StartBuildDatabase() {
            FrmNew.mPGS.Visible = true;
            FrmNew.mPGS.Value = 0;
            // Each tick that runs steps 0 to 10 adds one to Value through
            // BuildingNewDatabaseRefresh.
            FrmNew.mPGS.Maximum = TotalBuildNewDatabaseSteps;
        }
        private void BuildingNewDatabaseRefresh() { FrmNew.mPGS.Value++; }
        /// <summary>
        /// Marks the form as closable and closes the connection, then shows two messages for one
        /// second each before closing the form.
        /// </summary>
        private void BuildingISEnd() {
            FrmNew.AllowClosing = true;
            DatabaseConnection.Close();
            FrmNew.LbFinish.Text = Translator.Term("THE_END_SUREPOS_DATABASE_WAS_CREATED_SUCCESSFULLY");
            FrmNew.Refresh();
            // Sleep blocks the UI thread, so the Refresh just before it is what lets the new label
            // text paint before the pause.
            System.Threading.Thread.Sleep(1000);
            FrmNew.LbFinish.Text = Translator.Term("WELCOME_TO_SUREPOS");
            FrmNew.Refresh();
            System.Threading.Thread.Sleep(1000);
            FrmNew.Close();
        }
        private void BuildFunctions() {
            BuildFunction("F_YuanGeToFills");
            BuildFunction("F_sf_BillHoldDetails");
            BuildFunction("F_GetBillsRemainingTabls");
            BuildFunction("F_GetBillsTabls");
            BuildFunction("F_GetBillsSumTabls");
            BuildFunction("F_GetBillsHoldTabls");
            BuildFunction("F_GetBillsFutureHoldTabls");
            BuildFunction("F_GetCrdNoteTabls");
            BuildFunction("F_GetBillsHoldTablsBySection");
            BuildFunction("F_DbVersions");
            BuildFunction("F_SyncUserPermissions");
            BuildFunction("F_DinarsLettersBySmalPiecs");
            BuildFunction("F_GetShiftTimes");
            BuildFunction("F_GetShiftDays");
            BuildFunction("F_SNacCust_Search");
            BuildFunction("F_getFormCaption");
            BuildFunction("F_msgBarcodeScan");
            BuildFunction("F_getFormMSG");
            BuildFunction("F_Fi_Items_Search");
            BuildFunction("F_GetMySalesAccounts");
            BuildFunction("F_MnuSetting");
            BuildFunction("F_ItemBarcodeFirstChar");
            BuildFunction("F_ItemBarcodeDocs");
            BuildFunction("F_ItemBarcodeCntrs");
            BuildFunction("F_ItemBarcodeCharges");
            BuildFunction("F_SubtractTimesheets");
            BuildFunction("F_LetterReadingOut");
            BuildFunction("F_GetSectionTabls");
            // Builds F_0 up to F_(FunctionsCount - 1), except that index 138 and index 210 build
            // the named functions below instead of F_138 and F_210.
            for (int f = 0; f < FunctionsCount; f++) {
                switch(f) {
                    case 138: BuildFunction("F_GetBillDivisionsItemStatistice"); break;
                    case 210: BuildFunction("F_GetItemDivisionsItemsDetails"); break;
                    default: BuildFunction("F_" + f.ToString()); break;
                }
            }
        }
        private void SetRestricted() { }
        private void FrmNew_BuildStarted(object sender, System.EventArgs e) {
            // Stored before the timer starts, so every later step uses the same column type:
            // NVARCHAR when the multi-language box is checked, otherwise VARCHAR.
            CharFldTp = FrmNew.ChkMltLng.Checked ? "[NVARCHAR]" : "[VARCHAR]";
            ndbTmr = new System.Windows.Forms.Timer();
            ndbTmr.Tick += new System.EventHandler(this.ndbTmr_Tick);
            ndbTmr.Interval = 50;
            ndbTmr.Start();
        }
        private void ndbTmr_Tick(object sender, System.EventArgs e) {
            // Skips this tick while InWork is set, so a step never starts while another is still
            // running.
            if (InWork)
                return;
            InWork = true;
            switch(CurStep) {
                case 0: SetRestricted(); StartBuildDatabase(); break;
                case 1:
                    // With overwrite checked the existing database is reused. Otherwise a new file
                    // is built in TxLoc, or with an empty location when TxLoc is empty.
                    if (FrmNew.ChkOverWrite.Checked) SetThisDb(FrmNew.CmbDBName.ValueText);
                    else {
                        if (FrmNew.TxLoc.Text != "") BuildNewDatabaseFile(FrmNew.CmbDBName.ValueText, FrmNew.TxLoc.Text, "");
                        else BuildNewDatabaseFile(FrmNew.CmbDBName.ValueText, "", "");
                    }
                    NewDBLng0 = (int)EnCoding.Val(FrmNew.CmbLng0.Value);
                    // A negative value from the language box, for example -1, falls back to the
                    // program's current language; the same rule applies to NewDBLng1.
                    if (NewDBLng0 < 0) NewDBLng0 = ProgramLanguage.CurrentLanguageID;
                    NewDBLng1 = (int)EnCoding.Val(FrmNew.CmbLng1.Value);
                    if (NewDBLng1 < 0) NewDBLng1 = ProgramLanguage.CurrentLanguageID;
                    break;
                case 2: SetDbVersion(); break;
                case 3: BuildTablesInNewDatabase(false); break;
                case 4:
                    // Inserts the cash row before the types, view -1 and procedures are built,
                    // with its term tagged with the first language ID.
                    InsertThis(53, "INSERT INTO [dbo].[Pont_PonthNo] ([PonthNo],[PonthDsc]) VALUES (0,'ABBREVIATION_CASH_TEXT')", "ABBREVIATION_CASH_TEXT," + NewDBLng0.ToString());
                    BuildTypes();
                    BuildViewInNewDatabase(-1);
                    BuildProcedures(false);
                    break;                    
                case 5: BuildFunctions(); break;
                case 6: BuildViewsInNewDatabase(); break;
                case 7: BuildTrigers(); break;
                case 8:
                    BuildingISEnd();
                    DatabaseOperations.OpenDatabase(FrmNew.CmbDBName.ValueText, NewDBUser);
                    DatabaseProperties.DefaultStyle = -1;
                    break;
                case 9: DatabaseValues.GroupOperations.PrepareGroupsViews(); break;
                case 10: CheckBillsViews(false); break;
                // Returns before the refresh and increment, so CurStep stays past 10, and the
                // connection is switched to master before it closes.
                default: ndbTmr.Stop(); ExcuteThis("USE [MASTER]"); DatabaseConnection.Close(); InWork = false; return;
            }
            BuildingNewDatabaseRefresh();
            // Advancing only after the step has finished means each step runs once, in order.
            CurStep++;
            InWork = false;
        }
        /// <summary>
        /// Builds views 0 to ViewsCount - 1; view -1 is built earlier, in step 4.
        /// </summary>
        private void BuildViewsInNewDatabase() { for(int x = 0; x < ViewsCount; x++) BuildViewInNewDatabase(x); }
    }
}
