/*
 * Runs a database upgrade as a series of numbered steps driven by a WinForms timer, while a modal
 * dialog shows progress and holds the option checkboxes that some steps read. UpdateDatabase
 * builds and shows that dialog. StartUpdate resets the step counter to 0 and starts the 100 ms
 * timer. Each tick runs one case of TmrUpd_Tick, then advances the progress bar and CurUpdtStep,
 * until the default case closes the dialog and stops the timer. The steps share FrmUpdate, TmrUpd,
 * CurUpdtStep, InUpdtAction, DatabaseConnection and ServerVersion, and they turn off the global
 * error-catching flags, which only the failure path and the closing step turn back on. The helpers
 * rebuild functions, add column defaults, check entries and bills, and migrate batch data for
 * older database versions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Dalratra.Controls.ElnoRa;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.DataEntry.HR;
using Dalratra.Forms.DataEntry.Tools;
using Dalratra.Forms.Tools;
using Dalratra.Forms.Tools.RelatedForms;
using FormUpdateDatabase = Dalratra.Forms.Tools.FrmUpdateDatabase;

namespace Dalratra.Classes
{
    #region Database Factory
    public partial class DatabaseFactory : IDisposable
    {
        #region Upadte
        /// <summary>
        /// Creates a new dialog on every call and wires its OK button to BTOK_Click.
        /// DatabaseOperations.CheckVersion runs only after ShowMeAsDialog returns.
        /// </summary>
        public void UpdateDatabase(bool asQuick)
        {
            FrmUpdate = new FormUpdateDatabase();
            FrmUpdate.BTOK.Click += BTOK_Click;
            // In quick mode, the Shown handler clears InUpdtAction so the first timer tick is not
            // blocked. It then fades the form in from 0 to full opacity: 200 steps of 0.005 add up
            // to 1.0, with a repaint after each step.
            if (asQuick) FrmUpdate.Shown += (osn, esn) => { if (FrmUpdate.Opacity < 0.25) FrmUpdate.Opacity = 0.25; InUpdtAction = false; FrmUpdate.Opacity = 0; FrmUpdate.Refresh(); for (int i = 0; i < 200; i++) { FrmUpdate.Opacity += 0.005; System.Threading.Tasks.Task.Delay(0).Wait(); FrmUpdate.Refresh(); } };
            FrmUpdate.ShowMeAsDialog();
            DatabaseOperations.CheckVersion();
        }
        /// <summary>
        /// Returns true only when a connection object exists, was not open, and Open succeeded. It
        /// returns false if the connection is null or already open, and also if Open throws,
        /// because the exception is swallowed.
        /// </summary>
        private bool ConnectionFexid() 
        {
            try
            {
                if (DatabaseConnection != null) if (DatabaseConnection.State != ConnectionState.Open)
                        {
                            DatabaseConnection.Open();
                            return true;
                        }
            } catch { }
            return false;
        }
        /// <summary>
        /// Drops the scalar function (sysobjects type 'FN') with this name if one exists, then
        /// recreates it through BuildFunction. Success leaves the loop at once.
        /// </summary>
        private void UpdateFunction(string FunName)
        {
            bool NxtTry = false;
            while (true)
            {
                NxtTry = true;
                try
                {
                    if (GetNumber("Select Count(*) From sysobjects Where type='FN' and name='" + FunName + "'") > 0)
                        ExcuteThis("Drop Function " + FunName);
                    DatabaseVoids.CatchAllErrors = false;
                    BuildFunction(FunName);
                    break;
                }
                catch (Exception)
                {
                    // On failure, the one-time error message is shown. For dbo.domatrix, the
                    // related table is also dropped through DropTbl(91).
                    ErrorMsg();
                    switch (FunName.ToLowerInvariant())
                    {
                        case "dbo.domatrix": DropTbl(91); break;
                    }
                    // ConnectionFexid reopens a connection that the failure left closed, so the
                    // later steps still have a working connection. NxtTry is already true at this
                    // point, so the loop ends here.
                    if (ConnectionFexid()) if (!NxtTry) continue;
                    break;
                }
            }
        }
        /// <summary>
        /// FirstUpdateErrMsg is cleared after the first display, so later failures in the same run
        /// add no further message boxes.
        /// </summary>
        private void ErrorMsg()
        {
            if (FirstUpdateErrMsg)
            {
                SpFun.MsgBox("Error" + Environment.NewLine +
                             "Some of data may not be updated");
                FirstUpdateErrMsg = false;
            }
        }
        /// <summary>
        /// The timer is created only once and reused. If it already exists, it is stopped first, so
        /// a second call restarts the sequence from step 0 and does not run two sequences at once.
        /// </summary>
        private void StartUpdate()
        {
            if (TmrUpd == null)
            {
                // A Windows Forms Timer raises Tick on the UI thread, so each step can touch the
                // dialog directly, and the UI waits while a step runs.
                TmrUpd = new Timer { Interval = 100 };
                TmrUpd.Tick += TmrUpd_Tick;
            }
            else TmrUpd.Stop();
            CurUpdtStep = 0;
            TmrUpd.Start();
        }
        private void TmrUpd_Tick(object sender, EventArgs e)
        {
            // The flag is set before the step runs and cleared only after AddUpdateStep. A step
            // that returns early must clear it itself, or later ticks do nothing.
            if (InUpdtAction) return; InUpdtAction = true;
            // Each tick runs exactly one case. Cases 0 to 29 are the real steps. Any higher value,
            // including the 100 set on failure, falls to default, which ends the run.
            switch (CurUpdtStep)
            {
                #region Main 0 - 5
                // Step 0 turns off error catching for the whole run and records the current
                // language. It also sets the character field type to "char" for the steps that
                // follow.
                case 0:
                    DatabaseVoids.CatchAllErrors = Statics.CatchError = false;
                    NewDBLng0 = ProgramLanguage.CurrentLanguageID;
                    CharFldTp = "char";
                    break;
                case 1: UpdatingStartSteps();
                    break;
                case 2: DeleteTriggers();
                    // When UpdateTables fails, error catching is restored and CurUpdtStep is set
                    // to 100. The early return skips the increment and clears InUpdtAction,
                    // so the next tick runs the closing default step.
                    if (!UpdateTables())
                    {
                        DatabaseVoids.CatchAllErrors = Statics.CatchError = true;
                        CurUpdtStep = 100; InUpdtAction = false; return;
                    }
                    break;
                case 3: BuildTypes(); UpdateView(-1);
                    break;
                // Steps 4 to 9 set the catching flags to false again at the start, so each runs
                // with catching off whatever state the previous step left.
                case 4: DatabaseVoids.CatchAllErrors = Statics.CatchError = false;
                    UpdateFunctions();
                    break;
                case 5: DatabaseVoids.CatchAllErrors = Statics.CatchError = false;
                    BuildProcedures(true);
                    break;
                #endregion
                #region Main 6 - 7
                case 6: DatabaseVoids.CatchAllErrors = Statics.CatchError = false;
                    UpdateViews();
                    break;
                case 7: DatabaseVoids.CatchAllErrors = Statics.CatchError = false;
                    BuildTrigers();
                    break;
                #endregion
                #region Main 8 - 14
                case 8: DatabaseVoids.CatchAllErrors = Statics.CatchError = false;
                    FinalyUpdate();
                    break;
                case 9: DatabaseVoids.CatchAllErrors = Statics.CatchError = false;
                    SetDbVersion();
                    break;
                case 10: CheckBillsViews(true);
                    break;
                case 11: CheckEntries(false);
                    break;
                case 12: ExcuteThis(DatabaseValues.STP_Acc20_DatabaseData.Script);
                    break;
                case 13: ExcuteThis(DatabaseValues.STP_Acc_CR_StandardOutBills.Script);
                    break;
                case 14: CheckReturnBills();
                    DatabaseVoids.BuildOLDYearViews();
                    break;
                #endregion
                // Runs only when a GetCost function exists. It recalculates COST.Cost from the
                // function's D1 column for the default currency. A failure is shown together with
                // the script instead of stopping the sequence.
                case 15: string ScpOt = "If Exists(Select * From Sysobjects Where Type='FN' and Name='GetCost')\r\n" + 
                                             "Update COST Set Cost=D1 From dbo.GetCost('" + DatabaseProperties.DefaultCurrency + "',MTID,BID,ST,ED)";
                         try { ExcuteThis(ScpOt); }
                         catch (Exception ex) { DatabaseVoids.ShowError(ex, ScpOt); }
                    break;
                case 16: UpdateOtherTools();
                    break;
                case 17:
                    break;
                case 18:
                    // Runs the rest-bills procedure inside the database named by
                    // DatabaseProperties.DatabaseName, using the second data connection.
                    DataFunctions.ExcuteThis("Use " + DatabaseProperties.DatabaseName + ";Exec STP_ACC_Prepare_RestBills", "Report");
                    // Switches the main connection back to its own database, in case a Use
                    // statement moved it.
                    ExcuteThis("Use " + DatabaseConnection.Database + ";");
                    break;
                case 19: ExcuteThis(DatabaseValues.FN_ACC_BillStandardRes.Script);
                    break;
                // Runs only when FN_HR_CheckIfHasCommision exists. Each number is formatted with
                // two digits, so 4 becomes "Tbl04" and 81 becomes "Tbl81". A failure on one table
                // is ignored and the loop moves on to the next.
                case 20: if (ObjectIsExsits("FN_HR_CheckIfHasCommision"))
                             foreach (int TvN in new[] { 4, 5, 6, 7, 8, 10, 11, 14, 15, 16, 22, 25, 27, 49, 50, 67, 81, 85 })
                                 try { AddDefaultValue("Tbl" + TvN.ToString("00"), "RecordGuid", "NewId()"); AddDefaultValue("Tbl" + TvN.ToString("00"), "RecordStates", "1"); }
                                 catch { } 
                    break;
                // When both monitoring boxes are checked, updating wins and removing is skipped.
                case 21: if (FrmUpdate.ChkUpdateMonitoring.Checked) new FrmUpdateMonitoringTools().Start();
                         else if (FrmUpdate.ChkRmvMonitoring.Checked) new FrmUpdateMonitoringTools().StartRemoving();
                    break;
                case 22: if (FrmUpdate.ChkUpdateIndexes.Checked) new FrmUpdateIndexes().Start();
                    break;
                case 23: ExcuteThis(DatabaseValues.STP_ACC_PutCurrency.Script); ExcuteThis(DatabaseValues.FN_ACC_GetYearInfo.Script);
                    break;
                case 24: DatabaseValues.GroupOperations.PrepareGroupsViews();
                    break;
                case 25: ExcuteThis(DatabaseValues.STPReplaceDateCoSubGo.Script);
                    break;
                // Each of the five listed names that is missing from the columns of LGR_SUM is
                // passed to InsertValues(53, ...). COST.CCLR is handled the same way, with a
                // smallint NOT NULL default of 0.
                case 26: foreach (string fLN in new[] { "STL_Dr", "STL_Cr", "SDS_Dr", "SDS_Cr", "CustomCostPrice" }) 
                             if (GetNumber("Select Count(*) From Syscolumns Where id=object_id('LGR_SUM') and Name='" + fLN + "'") < 1) InsertValues(53, "LGR_SUM", "Name='" + fLN + "'");
                         if (GetNumber("Select Count(*) From Syscolumns Where id=object_id('COST') and Name='CCLR'") < 1) InsertValues(53, "COST", "ADD CCLR smallint NOT NULL DEFAULT(0)");
                         ExcuteThis(DatabaseValues.FN_ACC_SumStoreLog.Script);
                         ExcuteThis(DatabaseValues.FN_DD_RelatedGoodsUnits.Script);
                         ExcuteThis(DatabaseValues.DROP_DD_RelatedGoodsUnits.Script);
                         ExcuteThis(DatabaseValues.FN_SETTelLog.Script);
                         DatabaseVoids.CheckCustomCostPrices();
                    break;
                // Lists customers whose related-goods records were updated in the last 15 days
                // (GETDATE()-15) and whose Tbl13 RecordStates is not 1 or 2. The grid opens only
                // when at least one row is found, and every column is read-only.
                case 27: DataTable DT = GetTable("SELECT dd.RecordID ,dd.RecordName ,r.RCDate FROM dbo.DD_RelatedGoodsUnits r INNER JOIN dbo.Tbl13 d ON r.CustomerID=d.RecordID INNER JOIN dbo.DD13 dd ON r.CustomerID=dd.RecordTable AND 0 = dd.RecordType WHERE r.LastUDate>=GETDATE()-15 AND d.RecordStates NOT IN(1,2)");
                         if (DT.Rows.Count > 0)
                         {
                             SpDetailsColCollection SpColTmp = new SpDetailsColCollection();
                             SpDetailsCol SpDClTmp = SpColTmp.AddTextCol("RecordID", "Customer ID", true);
                             SpDClTmp.ReadOnly = true;
                             SpDClTmp = SpColTmp.AddNumber("RecordName", "Customer Name", true);
                             SpDClTmp.ReadOnly = true;
                             SpDClTmp = SpColTmp.AddDateCol("RCDate", "Date", true);
                             SpDClTmp.ReadOnly = true;
                             SpFun.EnterData(new yDataTable(DT), SpColTmp, "الحسابات المرتبطة بعملاء مكررين\r\nوتم التعامل بها في 15 يوم الأخير وتم إيقاف هذه العلاقات لرفع مشكلة تكرار عمليات البيع\r\nيجب عليك الحذر من هؤلاء العملاء وتعريف العلاقة بينهم بشكل يحدد عدم الرجوع الإجباري إلى هذه الحسابات");
                         }
                    break;
                case 28: ExcuteThis(DatabaseValues.FN_ACC_SumCustomerMovements.Script);
                         ExcuteThis(DatabaseValues.FN_ACC_SumCustomerMovementsAdvanced.Script);
                         ExcuteThis(DatabaseValues.FN_ACC_CustomerSituationDetails.Script);
                         if (DatabaseProperties.GeneralProperties.GetBoolean("21124")) ExcuteThis(DatabaseValues.STP_AIO_CheckTransferingToAIO.Script);
                         string HID = DatabaseProperties.GeneralProperties.GetBoolean("21124") ? "" : "IsNull(";
                         ExcuteThis("Delete HR_File Where FileTableType=37 and FileTableID Not In (\r\n" +
                                        "Select " + HID + "Convert(bigint,RecordID), " + HID + "RecordGuid From Bill\r\n" +
                                        "Intersect \r\n" +
                                        "Select " + HID + "Convert(bigint,FileTableID), " + HID + "Convert(nvarchar(50),FileTableGuid) From HR_File Where FileTableType=37\r\n)");
                         ExcuteThis(DatabaseValues.FN_ACC_IsTransferedToAIO.Script);
                         ExcuteThis(DatabaseValues.STP_HR_GetAttendance.Script);
                         ExcuteThis(DatabaseValues.STP_ACC_GetStockUpDownBillCostWhenClose.Script);
                         ExcuteThis("Select 1");
                         // ServerVersion holds the major version parsed in step 1. These three
                         // scripts run only when that value is 11 or more.
                         if (ServerVersion >= 11)
                         {
                             ExcuteThis(DatabaseValues.STP_ACC_GetKPIData.Script);
                             ExcuteThis(DatabaseValues.FN_ACC_GetCheckRemindFrom.Script);
                             ExcuteThis(DatabaseValues.STP_ACC_InsertCheckRemind.Script);
                         }
                    break;
                // Shrinking is requested only through the dialog checkbox and runs through
                // DatabaseVoids.ThreadExecute.
                case 29: if (FrmUpdate.ShShrink.Checked) DatabaseVoids.ThreadExecute("Backup Database With Minit", ProgramLanguage.Term("Database Backup"), ProgramLanguage.Term("Try to Shrink datafile"));
                         // The two column changes run inside one Begin/Commit batch. They run only
                         // when the server major version is above 9 and the entries box is
                         // checked.
                         if (ServerVersion > 9 && FrmUpdate.ChkUpdateEntries.Checked) 
                         { 
                             ExcuteThis("Begin Transaction\r\nALTER TABLE [dbo].[Entry] ALTER COLUMN [ExpiryDate] numeric(14, 6)\r\nAlter Table Entry1 ALTER COLUMN [DEndD] numeric(14, 6)\r\nCommit");
                         }
                         // Only Value2 of each maintenance pair is executed.
                         foreach (TowStringsValue dbGMS in DatabaseValues.GeneralMaintanenceScripts()) ExcuteThis(dbGMS.Value2);
                         DatabaseValues.CheckLockRelation();
                         DatabaseOperations.QuicCheckDoublicate();
                         DatabaseProperties.DataOptionsCard.LocalPrepare();
                    break;
                // Reached normally at step 30, or at once after UpdateTables fails. It clears the
                // cached properties, turns error catching back on, closes the dialog and stops the
                // timer, so no further ticks follow.
                default:
                    DatabaseProperties.ClearProperties();
                    DatabaseVoids.CatchAllErrors = Statics.CatchError = true;
                    FrmUpdate.Close();
                    TmrUpd.Stop();
                    DatabaseOperations.FillMessages();
                    break;
            }
            // This runs after every case, the closing one included. The progress increment is
            // capped at Maximum, so the extra tick does not overflow the bar.
            AddUpdateStep(); InUpdtAction = false;
            CurUpdtStep++;
        }
        /// <summary>
        /// Returns early when INFORMATION_SCHEMA reports the column, or when syscolumns does not.
        /// Otherwise it names the constraint Fx_&lt;table&gt;_&lt;field&gt;, for example
        /// Fx_Tbl04_RecordGuid.
        /// </summary>
        private void AddDefaultValue(string Tbl, string Fld, string DefValue)
        {
            if (GetNumber("Select Count(*) From INFORMATION_SCHEMA.COLUMNS Where TABLE_NAME = '" + Tbl + "' AND COLUMN_NAME= '" + Fld + "'") > 0) return;
            if (GetNumber("Select Count(*) From Syscolumns Where Name='" + Fld + "' and id=Object_Id('" + Tbl + "')") == 0) return;
            string FixFldNm = "Fx_" + Tbl + "_" + Fld;
            TBReader TBRF = GetTbReader("Select Name, Text From Syscolumns Where Name='" + FixFldNm + "'");
            while (TBRF.Read()) ExcuteThis("Alter Table " + TBRF.GetString("Name") + " Drop Constraint [" + FixFldNm + "]");
            ExcuteThis("Alter Table " + Tbl + " Add Constraint [" + FixFldNm + "] Default (" + DefValue + ") For [" + Fld + "]");
        }
        
        /// <summary>
        /// Collects bills with BillState 0 and Src 14 or 20, and widens Bill.STNo to numeric(25,0).
        /// It then runs one Entry update per bill, built from the bill's RecordID and two
        /// translated terms.
        /// </summary>
        private void CheckReturnBills()
        {
            TBReader BlsR = GetTbReader("Select RecordID From Bill Where BillState=0 and Src In(14,20)");
            ExcuteThis("ALTER TABLE [dbo].[Bill] ALTER COLUMN [STNo] numeric(25, 0)");
            string Cn0 = Translator.Term("Serial No"), Cn1 = Translator.Term("Serial No_");
            while (BlsR.Read()) ExcuteThis("Update Entry Set UCats='#'+LTRIM(Str(" + BlsR.GetString(0) + "," + Cn0 + "," + Cn1 + "))");
        }
        /// <summary>
        /// Step 16 delegates to the HR tools, which prepare the employee card for viewing.
        /// </summary>
        private void UpdateOtherTools()
        {
            HRStaticsTools.PrepareEmployeeCardForView();
        }
        /// <summary>
        /// Rebuilds the query for each bill whose Src is -1 and for each Manufacture record. It
        /// also rebuilds one query for each distinct Entry SRC whose SourceSRC is -1. The database
        /// choice is forwarded for bills, and this factory for the other two.
        /// </summary>
        private void CheckBillsViews(bool FromCurrentDB)
        {
            foreach (DataRow DRt in GetTable("Select RecordID From Bill Where Src=-1").Rows) BuildNewBillsQry(DRt[0].ToString(), FromCurrentDB);
            foreach (DataRow DRt in GetTable("Select RecordID From Manufacture").Rows) DatabaseVoids.BuildManufactureQry(DRt[0].ToString(), this);
            foreach (DataRow DRt in GetTable("Select Distinct SRC From Entry Where SourceSRC=-1").Rows) DatabaseVoids.BuildOperationBillsQry(DRt[0].ToString(), this);
        }
        /// <summary>
        /// With ubdEntries true, the || short-circuits, so both blocks run and FrmUpdate is never
        /// read. Step 11 passes false, so there the dialog checkboxes decide.
        /// </summary>
        public void CheckEntries(bool ubdEntries)
        {
            if (ubdEntries || FrmUpdate.ChkUpdateCosts.Checked)
            {
                ExcuteThis(DatabaseValues.STPFixByCost.Script);
            }
            if (ubdEntries || FrmUpdate.ChkUpdateEntries.Checked)
            {
                ExcuteThis(DatabaseValues.ENTBuiltFixOutBills.Script);
                ExcuteThis(DatabaseValues.CheckEntry.Script);
                ExcuteThis(DatabaseValues.CheckBills28.Script);
                ExcuteThis("Select * From Entry Where AccountSRID=-1 or AccountSRID Not In(Select RecordID From Account) or " +
                           "StoreID=-1 or StoreID Not In(Select RecordID From Store) or EntryState Not In(0,10,20)");
                ExcuteThis("Delete From Entry Where AccountSRID Not In(Select RecordID From Account) or StoreID Not In(Select RecordID From Store) or EntryState Not In(0,10,20)");
                string QckStk = DatabaseValues.STP_ACC_DBQuickCheckInsertStock.Script;
                // A failure of the stock quick-check script is shown briefly with catching turned
                // on, then catching is turned off again so the rest of the block keeps its
                // setting.
                try { ExcuteThis(QckStk); }
                catch (Exception ex)
                {
                    DatabaseVoids.CatchAllErrors = true;
                    DatabaseVoids.ShowError(ex, QckStk);
                    DatabaseVoids.CatchAllErrors = false;
                }
                ExcuteThis(DatabaseValues.STP_ACC_DBQuickCheckCharge.Script);
                ExcuteThis(DatabaseValues.TriggerAI_Entry.Script);
                // SET SRC=SRC changes no values, but SQL Server still fires any update trigger on
                // BILL for up to 10 matching rows.
                ExcuteThis(DatabaseValues.ENTBuiltFixOutBills.Script + ";Update Top(10) [dbo].[BILL] Set SRC=SRC Where Bill.SRC Not In(Select SGuid From Sbill)");
                ExcuteThis("ALTER TABLE [dbo].[Entry] ALTER COLUMN [Amount1] numeric(14, 6);ALTER TABLE [dbo].[Entry] ALTER COLUMN [Amount2] numeric(14, 6);ALTER TABLE [dbo].[Entry] ALTER COLUMN [Amount3] numeric(14, 6);ALTER TABLE [dbo].[Entry] ALTER COLUMN [Amount4] numeric(14, 6)");
                ExcuteThis("Select Bill1.* From Bill1 Left OUTER JOIN Lgr_Sum on Bill1.RecordID=Lgr_Sum.BCode Where(Isnull(Lgr_Sum.Amount,0) <> Amount And Lgr_Sum.Amount  <> dbo.NZr(Bill1.Qty, 0))");
                ExcuteThis("UpDate Bill Set BillType=0 Where BillState=0 and BillType=-50 and ((STNo In(Select RecordID From Stock Where BillApprove=1)) or (IsNull(RefBillID,0) In(Select RecordID From Bill Where BillApprove=1)))");
                Dalratra.Forms.DataEntry.HR.HRStaticsTools.UpdateEmployeeProperty();
            }
            // Gets the view name for group 87. If the view exists and returns rows,
            // FrmUsedMainAccounts shows them. A failure only triggers the one-time message.
            string AccActViewName = DatabaseValues.GroupOperations.GetViewName(87);
            DataTable DTUnc = null;
            if (ObjectIsExsits(AccActViewName))
            {
                try
                {
                    DTUnc = GetTable("Select * From " + AccActViewName);
                    if (DTUnc.Rows.Count > 0)
                    {
                        FrmUsedMainAccounts FrmUnc = new FrmUsedMainAccounts();
                        FrmUnc.ShowMe(DTUnc);
                    }
                }
                catch (Exception)
                {
                    ErrorMsg();
                }
            }
            // Runs whether or not either of the earlier blocks ran.
            new FrmDeletedUnits().CheckDeletedUnits();
            try
            {
                // Each table and field pair listed in DeletedColumns is passed to
                // CheckAndDeleteColumn. Any failure, such as a missing DeletedColumns table, is
                // silently skipped.
                DTUnc = GetTable("Select TableName, FieldName From DeletedColumns");
                if (DTUnc != null)
                    if (DTUnc.Rows.Count > 0)
                        foreach (DataRow DR in DTUnc.Rows)
                            CheckAndDeleteColumn(SpFun.CString(DR["TableName"]), SpFun.CString(DR["FieldName"]));
            } catch { }
            // Runs last, with the default currency passed as a Unicode literal.
            ExcuteThis("Exec dbo.STP_ACC_PutCurrency N'" + DatabaseProperties.DefaultCurrency + "'");
        }
        /// <summary>
        /// Migrates batch data only when the stored database version is below 1043. For each SBill
        /// row that has a batch number, it inserts an ExpireD row and a BoxData row, then rechecks
        /// that bill.
        /// </summary>
        private void FinalyUpdate()
        {
            double CurVer = DatabaseProperties.DatabaseVersionNumber;
            if (CurVer < 1043)
            {
                DataTable dS = SpFun.GetTable("Select * From SBill", DataAccessingType.AccountDataAccessing);
                foreach (DataRow DR in dS.Rows)
                {
                    if (!SpFun.NoText(DR["BatchNumber"]))
                    {
                        ExcuteThis("INSERT INTO ExpireD SELECT NULL, '" + SpFun.CString(DR["RecordID"]) + "'");
                        // RatQty is Qty2 × Qty1; for example, Qty2 2 and Qty1 12 give 24. Both
                        // quantities are formatted with InvariantCulture, so the decimal separator
                        // is always '.' in the SQL whatever the machine's locale.
                        ExcuteThis("INSERT INTO BoxData (RecordID, BatchNumber, CT, Qty, RatQty, ExpiredData) VALUES(" + DR["RecordID"].ToString() + "," + DR["BatchNumber"].ToString() + ",3," + Convert.ToDouble(DR["Qty2"]).ToString(CultureInfo.InvariantCulture) + ", " + 
                                    (Convert.ToDouble(DR["Qty2"]) * Convert.ToDouble(DR["Qty1"])).ToString(CultureInfo.InvariantCulture) + ",'" + DR["BatchCreateDate"].ToString() + "')");
                        DatabaseValues.CheckBill(DR["RecordID"].ToString(), false, true, 0, false, "", false, 0);
                    }
                }
            }
        }
        /// <summary>
        /// Sleep blocks the UI thread for 50 ms after each repaint, so progress stays visible. It
        /// also sets the minimum length of each step.
        /// </summary>
        private void AddUpdateStep()
        {
            if (FrmUpdate.mPGS.Value < FrmUpdate.mPGS.Maximum) FrmUpdate.mPGS.Value++; FrmUpdate.Refresh();
            System.Threading.Thread.Sleep(50);
        }
        private void UpdatingStartSteps()
        {
            // A maximum of 30 matches the thirty steps, 0 to 29.
            FrmUpdate.mPGS.Value = 0; FrmUpdate.mPGS.Maximum = 30;
            FrmUpdate.mPGS.Visible = true; FrmUpdate.LbProgress.Visible = true;
            NewDBCurrency = DatabaseProperties.DefaultCurrency; NewDBUser = Statics.CurrentUser;
            // From here on the factory uses the application's shared connection.
            DatabaseConnection = Statics.DataConnection;
            // Keeps only the major part of the product version; for example, "11.0.2100.60" gives
            // 11. This is the value later compared against 9 and 11.
            ServerVersion = (byte)EnCoding.Val(GetString("Select Convert(varchar(50),ServerProperty('productversion'))").Split('.')[0]);
        }
        /// <summary>
        /// A number is padded to two digits, so 7 gives "Tbl07", while 123 stays "Tbl123". An
        /// existing table is checked for changes. A missing one is built, filled with its values
        /// and then checked, in that order.
        /// </summary>
        private void UpdateTable(int TBNum)
        {
            string TableNm = "Tbl" + TBNum.ToString("00");
            if (TableExsit(TableNm)) CheckTableForUpdate(TBNum);
            else
            {
                BuildTableInNewDatabase(TBNum);
                InsertValuesIntoNewDatabase(TBNum);
                FinalCheck(TBNum);
            }
        }
        #region CheckTable
        /// <summary>
        /// Looks the column up in syscolumns by the table's object id, and returns false when the
        /// table does not exist.
        /// </summary>
        private bool ColumnExists(string TBL, string Cl) { return GetNumber("Select Count(*) From Syscolumns Where id=Object_Id('" + TBL + "') and Name='" + Cl + "'") > 0; }
        #endregion
        #endregion
    }
    #endregion
}
