/*
 * Brings an existing SQL Server database's tables, indexes, constraints and seed rows up to the
 * layout the program expects. UpdateTables reads the stored database version into V once. It then
 * runs a long list of separate "V < threshold" blocks, none chained with else, so an old database
 * goes through every block whose threshold is above its version, in the order written. That order
 * mostly runs the highest thresholds first. The steps use DatabaseFactory helpers such as
 * ExcuteThis, DropTbl, CheckAndAddColumn, AddRelation, GetNumber and TableExsit, and many of their
 * failures are swallowed. After the gated steps it rebuilds every table through UpdateTable, makes
 * sure a main company row exists, and runs a last set of gated repairs.
 */
using System;
using System.Windows.Forms;
using Dalratra.Properties;
using FastColoredTextBoxNS;
using System.Data.SqlClient;
using System.Threading;
using System.Management;

namespace Dalratra.Classes
{
    public partial class DatabaseFactory : IDisposable
    {
        /// <summary>
        /// Returns false in one case only: rows exist in ModyARRecall and the user declines the
        /// confirmation, which stops the rest of the update, including the per-table loop. Every
        /// other path that finishes returns true, even when steps failed silently. An exception
        /// from a call outside any try (the table loop, the company-row inserts, the V &lt; 1077, V
        /// &lt; 1083 and V &lt; 25031 blocks) leaves the method instead.
        /// </summary>
        private bool UpdateTables()
        {
            // Starts at 0 so that if reading the stored version throws, V stays 0. The first try
            // block is then abandoned, but every later "V <" gate treats the database as the
            // oldest one and runs.
            double V = 0d;

            try
            {
                // Read once here so all gates compare against the same number. Example: a database
                // at 1220 runs the 25105 through 1222 blocks but skips 1219 and below.
                V = DatabaseProperties.DatabaseVersionNumber;

                #region مؤقتة

                // These drops and the two view checks below run on every call, whatever the
                // version.
                DropTbl(TablesEnum.CompanansionSheet);
                DropTbl(TablesEnum.CompanansionSheetDetails); // جدول مؤقت
                DropTbl(TablesEnum.DocEmail); // جدول مؤقت
                DropTbl(TablesEnum.DocSMS); // جدول مؤقت
                DropTbl(TablesEnum.DocWhatsapp); // جدول مؤقت
                DropTbl(TablesEnum.DocNotification); // جدول مؤقت

                // The query yields 1 when the view exists and 0 when it does not. The table is
                // dropped only when the view is absent.
                if (GetNumber("IF  EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.VIEWS WHERE TABLE_NAME = 'vGetUsersForClock') select 1 else select 0") < 1)
                {
                    DropTbl(TablesEnum.GetUsersForClock); // جدول مؤقت
                }
                if (GetNumber("IF  EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.VIEWS WHERE TABLE_NAME = 'vdxGetUsersForClock') select 1 else select 0") < 1)
                {
                    DropTbl(TablesEnum.dxGetUsersForClock); // جدول مؤقت
                }
                #endregion

                #region حوادث متغيرة مع اصدارات البرنامج

                // Rows tagged with the first base ID are re-tagged to the second. Then every row
                // of BaseSURVIVINGIFRS2 is appended to BaseSURVIVINGIFRS. The insert has no
                // duplicate check, so it copies all rows each time this block runs.
                if (V < 25105)
                {
                    // رفع بيانات رعايات االعملاء للشركات المعتمدة على التحليل من مجموعة تحليل الحركات إلى مجموعة التحليل المالي
                    ExcuteThis(@"UPDATE T2
                                    SET T2.[AnalystsTransactionBaseID]='FACDHFTABS100003'
                                    FROM  ManagedCustomerSponsorships T2
                                    WHERE isnull(T2.[AnalystsTransactionBaseID],'')='FACDGRABS100002'");

                    //مع مراعاة النسخ المختلفة تسك وإكسترا لويبورت وإكسترا برونساتيشن
                    ExcuteThis(@"INSERT INTO BaseSURVIVINGIFRS
                                                   ( [BillID], [BillTable], [CustomerID], [SccountType], [CostCenter], [SupID], [CreditCur], [DebinCur], [ConvertRate], [Credit], [Debin], [CreditBefore], [DebinBefore], [CreditT], [DebinT], [Total], [TotalT], [CreditD], [DebinD], [TotalD], [TotalDT], [HasAging], [CreditC], [DebinC], [TotalC], [TotalCT], [CreditP], [DebinP], [TotalP], [TotalPT], [CreditE], [DebinE], [TotalE], [TotalET], [CreditU], [DebinU], [TotalU], [TotalUT], [TableViewName], [IsManaged], [TranTitle], [TransactionMahjorID], [SupMahjorID], [FrmName], [RecordCode], [TranNo], [ValueDate],[SamtAquid_1], [SamtAquid_2], [SamtAquid_3], [DaysRecord])
                                                         
                                                         
                                                              SELECT  [BillID], [BillTable], [CustomerID], [SccountType], [CostCenter], [SupID], [CreditCur], [DebinCur], [ConvertRate], [Credit], [Debin], [CreditBefore], [DebinBefore], [CreditT], [DebinT], [Total], [TotalT], [CreditD], [DebinD], [TotalD], [TotalDT], [HasAging], [CreditC], [DebinC], [TotalC], [TotalCT], [CreditP], [DebinP], [TotalP], [TotalPT], [CreditE], [DebinE], [TotalE], [TotalET], [CreditU], [DebinU], [TotalU], [TotalUT], [TableViewName], [IsManaged], [TranTitle], [TransactionMahjorID], [SupMahjorID], [FrmName], [RecordCode], [TranNo], [ValueDate],[SamtAquid_1],[SamtAquid_2],[SamtAquid_3], [DaysRecord] FROM BaseSURVIVINGIFRS2 T ");

                }
                // SQL Server allows one default per column, so each ALTER fails if that column
                // already has a default.
                if (V < 25061)
                {
                    ExcuteThis(@"ALTER TABLE dbo.[Voids] ADD  DEFAULT ((0)) FOR ExecNoteCR");

                    ExcuteThis(@"ALTER TABLE dbo.[Voids] ADD  DEFAULT ([dbo].[ExecPractices_Ready]()) FOR ExecSessionKeyCR");

                    ExcuteThis(@"ALTER TABLE dbo.[Voids] ADD  DEFAULT (((0)*(-2))) FOR ExecStatusJJ");

                    // The empty-string default is written as '' when
                    // DatabaseProperties.ServerVersion is 10 or higher, and as N'' otherwise.
                    ExcuteThis(@"ALTER TABLE dbo.[Voids] ADD  CONSTRAINT [DF_ExecNoteNameJJ]  DEFAULT ("


                            + (DatabaseProperties.ServerVersion >= 10 ? "''" : "N''") + ") FOR ExecNoteNameJJ");
                }
                if (V < 24108)
                {
                    // Drops two POSOutReadSetting tables for databases below 24108.
                    DropTbl(TablesEnum.POSOutReadSettingAccountsOld);
                    DropTbl(TablesEnum.POSOutReadSettingOld);
                }
                if (V < 24107)
                {
                    // Stores a true value for the IsOPTempAuditSalOfferBin general property.
                    DatabaseProperties.GeneralProperties.SetBoolean("IsOPTempAuditSalOfferBin", true);
                }
                if (V < 24064)
                {
                    // The old constraint is dropped before AddRelation recreates a relation under
                    // the same name. In the reverse order the name would still be taken.
                    DropCONSTRAINT("POSOutReadSettingAccounts_POSOutReadSetting", (int)TablesEnum.POSOutReadSettingAccounts);
                    AddRelation(7, (int)TablesEnum.POSOutReadSettingAccounts, "ID", "POSOutReadSettingAccounts_POSOutReadSetting", RelationType.Normal);
                }
                if (V < 23092)
                {
                    DropTbl(TablesEnum.AcceptConditionSale);
                }
                if (V < 23054)
                {
                    DatabaseProperties.GeneralProperties.SetBoolean("IsOPTempAuditQry", true);
                }
                if (V < 23032)
                {
                    DropTbl(TablesEnum.OPTempDataErrors);
                }

                // Drops an index on tblClockSettUsers.
                if (V < 2000)
                {
                    ExcuteThis(@"DROP INDEX FK_Clk_Conn_User ON dbo.[tblClockSettUsers]");
                }

                // Adds the nullable pHasAging bit column. IFRSWageHistory is dropped only when the
                // vIFRSWageHistory view does not exist.
                if (V < 1235)
                {
                    ExcuteThis(@"ALTER TABLE dbo.[SurvivingItems] ADD
                                                    pHasAging bit NULL");

                    if (GetNumber("IF  EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.VIEWS WHERE TABLE_NAME = 'vIFRSWageHistory') select 1 else select 0") < 1) DropTbl(TablesEnum.IFRSWageHistory);
                }


                if (V < 1234)
                {
                    // The new pExecStatus column gets a named default constraint whose expression
                    // evaluates to 0.
                    ExcuteThis(@"ALTER TABLE dbo.[Departements] ADD
                                pExecStatus SMALLINT NULL CONSTRAINT DF_Departements_pExecStatus DEFAULT ((0) * -1)");
                    DropTbl(TablesEnum.IFRSWageHistory);
                }


                if (V < 1230)
                {
                    // AddRelation runs only when CheckAndAddColumn returns false for the
                    // DepartmentSetingItemsID column.
                    if (!CheckAndAddColumn("DepartmentSetingItemsID", "DepartementsDetails", DatabaseProperties.ForeignKeyDataType))
                        AddRelation(13, (int)TablesEnum.DepartementsDetails, "ID", "DepartmentSetingItemsID", DatabaseFactory.RelationType.DeleteAndUpdate);

                    ExcuteThis(@"ALTER TABLE dbo.[AccountsTypecs] ADD
                            IsIFRSWage bit NULL DEFAULT ((0))");

                    // DepartementSetingItems is dropped after the relation step above.
                    DropTbl(TablesEnum.DepartementSetingItems);
                }

                if (V < 1228)
                {
                    // Removes the six ExchangePosition tables for databases below 1228.
                    DropTbl(TablesEnum.ExchangePositionNote);
                    DropTbl(TablesEnum.ExchangePositionBase);
                    DropTbl(TablesEnum.ExchangePositinBaseLandDescription);
                    DropTbl(TablesEnum.ExchangePositinBaseAccounts);
                    DropTbl(TablesEnum.ExchangePositionBaseLand);
                    DropTbl(TablesEnum.ExchangePositionNoteACCs);
                }

                if (V < 1227)
                {
                    DropTbl(TablesEnum.RequestMaterialsCoding);
                    DropTbl(TablesEnum.RequestMaterialsCodingDetails);
                }

                if (V < 1226)
                {
                    // Both deletes depend on TOU_TransListDtl existing. Child rows in
                    // TablesTriggerdChild go first, while the parent IDs can still be found
                    // through the subquery on TablesTriggerd.
                    if (ObjectIsExsits("TOU_TransListDtl") == true)
                        ExcuteThis("DELETE FROM dbo.TablesTriggerdChild WHERE TOU_TransList IN (SELECT ID FROM dbo.TablesTriggerd WHERE TOU_Table IN(" + (int)TablesEnum.EmployeesTransList + "," + (int)TablesEnum.ExchangePositionNote + "))");

                    if (ObjectIsExsits("TOU_TransListDtl") == true)
                        ExcuteThis("DELETE FROM dbo.TablesTriggerd WHERE TOU_Table IN(" + (int)TablesEnum.EmployeesTransList + "," + (int)TablesEnum.ExchangePositionNote + ")");

                    // For rows in the listed menus where pAdd is 1, pView, pEdit, pDelete and
                    // pPrint are set equal to pAdd.
                    ExcuteThis(@"UPDATE dbo.UserPermission
			                            SET pView=pAdd,
                                            pEdit=pAdd,
                                            pDelete=pAdd,
			                                pPrint=pAdd
			                            WHERE FirstMenu IN(45,126,1,46,91,127) AND(pAdd=1)");


                    // Each user row with FirstMenu 1 produces a menu-126 row with full rights.
                    // Price, discount, bonus, unit, date and company come from that user's menu-45
                    // row. Because of the LEFT JOIN, these fields are NULL when no such row
                    // exists, and a user with several FirstMenu 1 rows gets several inserts.
                    ExcuteThis(@"INSERT INTO dbo.UserPermission
                                               (UserName            ,FirstMenu    ,SecondeMenu  ,pView,pAdd,pEdit,pDelete  ,pPrint      ,pPrice,pDisc ,pBonus, unitLookup ,InDate, Company)
                                         SELECT R.UserName          ,126          ,0            ,1     ,1   ,1    ,1        ,1           ,P.pPrice,P.pDisc,P.pBonus,P.unitLookup,P.InDate,P.Company
			                            FROM dbo.UserPermission R 
			                            LEFT JOIN dbo.UserPermission P ON P.FirstMenu=45 AND P.SecondeMenu=0
			                                AND R.UserName=P.UserName
			                            WHERE R.FirstMenu =1");

                    // Same pattern for menu 127. Source rows have FirstMenu 46, and the copied
                    // fields come from the user's menu-91 row.
                    ExcuteThis(@"INSERT INTO dbo.UserPermission
                                                       (UserName            ,FirstMenu    ,SecondeMenu  ,pView,pAdd,pEdit,pDelete  ,pPrint      ,pPrice,pDisc ,pBonus, unitLookup ,InDate, Company)
                                                 SELECT R.UserName          ,127          ,0            ,1     ,1   ,1    ,1        ,1           ,P.pPrice,P.pDisc,P.pBonus,P.unitLookup,P.InDate,P.Company
			                                    FROM dbo.UserPermission R 
			                                    LEFT JOIN dbo.UserPermission P ON P.FirstMenu=91 AND P.SecondeMenu=0
			                                        AND R.UserName=P.UserName
			                                    WHERE R.FirstMenu =46");
                    // ExchangeReceiptACCs is dropped before ExchangeReceipts.
                    DropTbl(TablesEnum.ExchangeReceiptACCs);
                    DropTbl(TablesEnum.ExchangeReceipts);

                }

                if (V < 1223)
                {

                    // Removes CRName from five tables, then drops two ModyOAClock tables.
                    CheckAndDeleteColumn("CRName", "tblClocksetting");
                    CheckAndDeleteColumn("CRName", "Systimer");
                    CheckAndDeleteColumn("CRName", "SchedulerTasks");
                    CheckAndDeleteColumn("CRName", "WaitingMsges");
                    CheckAndDeleteColumn("CRName", "SentMsges");
                    DropTbl(TablesEnum.ModyOAClockSelect);
                    DropTbl(TablesEnum.ModyOAClockCore);

                }

                // Runs on every call. AModyAccountBond is dropped only when CheckAndAddColumn
                // returns false for IsIFRSMainWage.
                if (!CheckAndAddColumn("IsIFRSMainWage", "AccountsTypecs", DatabaseProperties.BooleanDataType))
                    DropTbl(TablesEnum.AModyAccountBond);

                // Also runs on every call. POSCashiers is dropped only when it exists and
                // CheckAndAddColumn returns false for POSData_ID.
                if (TableExsit("POSCashiers"))
                {
                    if (!CheckAndAddColumn("POSData_ID", "POSCashiers", DatabaseProperties.ForeignKeyDataType))
                        DropTbl(TablesEnum.POSCashiers);
                }

                if (V < 1222)
                {
                    // The text returned by ProgramLanguage.Term for "GO" sits between the ALTER
                    // COLUMN and the CREATE INDEX in one command string.
                    ExcuteThis("ALTER TABLE [dbo].[Employees] ALTER COLUMN [EmpStartDate] DATE NOT NULL" + ProgramLanguage.Term("GO", DatabaseProperties.MainLanguage) + @"
CREATE INDEX EmpInformationIndex ON [dbo].[Employees] (fo1,fo2,fo3,fo4)");
                }

                if (V < 1219)
                {
                    DropTbl(TablesEnum.POSOutReadSettingAccountMaster);
                    DropTbl(TablesEnum.POSOutReadSettingAccountDetail);
                    DropTbl(TablesEnum.POSOutReadSettingAccountItems);

                    // The two indexes are dropped before the tables that follow are removed.
                    ExcuteThis(@"DROP INDEX FK_tblCabinSetting_SalesReady ON dbo.[tblCabinSetting]");
                    ExcuteThis(@"DROP INDEX FK_CabinTimeSetting_SalesReady ON dbo.[POSCabinTimeSetting]");
                    DropTbl(TablesEnum.POSOutReadSetting);
                    DropTbl(TablesEnum.POSCabinTimePeriod);
                    DropTbl(TablesEnum.POSCabinTimeSetting);
                    DropTbl(TablesEnum.POSCabinTimeDetail);
                    DropTbl(TablesEnum.CabinSetting);
                }
                if (V < 1218)
                {

                    // Empties Voids, then drops the POS work-day tables and POSOutReadSetting.
                    ExcuteThis(@"TRUNCATE TABLE dbo.[Voids]");
                    DropTbl(TablesEnum.POSWorkDayZ);
                    DropTbl(TablesEnum.POSWorkDay);
                    DropTbl(TablesEnum.POSOutReadSetting);
                }
                if (V < 1217)
                {
                    // One try covers all four resets, so the first failing UPDATE skips the rest.
                    try
                    {
                        ExcuteThis("UPDATE dbo.Accounststypecs SET IsDaily =0");
                        ExcuteThis("UPDATE dbo.Accounststypecs SET IsTreasury =0");
                        ExcuteThis("UPDATE dbo.Accounststypecs SET IsEmplType =0");
                        ExcuteThis("UPDATE dbo.Accounststypecs SET IsEmplGroup =0");
                    }
                    catch { }
                    try
                    {
                        // If setting pVisable to 1 fails, the catch drops the column and re-adds
                        // it as bit.
                        ExcuteThis("UPDATE dbo.Userpermission SET pVisable =1");
                    }
                    catch
                    {
                        CheckAndDeleteColumn("pVisable", "Userpermission");
                        CheckAndAddColumn("pVisable", "Userpermission", "bit");
                    }

                    try
                    {
                        // Drops tables by name. Any failure in this group is ignored and skips the
                        // remaining drops.
                        DropTbl("TrackReasons");
                        DropTbl("TrackClass");
                        DropTbl("TrackStatus");
                        DropTbl("TrackMethod");
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        DropTbl("Userstrackingdetails");
                        DropTbl("UsersUsersTrackingDetails");
                        // A relation is added only when the query's count is below 1. The same
                        // count decides the second AddRelation call.
                        if (GetNumber("SELECT COUNT(R.name) FROM sys.Tables S INNER JOIN sys.sysobjects R ON S.object_id=R.ID LEFT JOIN sys.sysobjects C ON S.name=C.name AND C.id=(SELECT id FROM sysobjects WHERE name LIKE '%_CONTYPE_P%' AND xtype='P' AND S.object_id=parent_obj) WHERE (S.[name] = N'UsersTracking') AND (R.xtype = N'P')") < 1)
                            AddRelation((int)TablesEnum.UsersTracking, (int)TablesEnum.Userstrackingdetails, "ID", "Int_PStTrck_A", RelationType.Normal);
                        if (GetNumber("SELECT COUNT(R.name) FROM sys.Tables S INNER JOIN sys.sysobjects R ON S.object_id=R.ID LEFT JOIN sys.sysobjects C ON S.name=C.name AND C.id=(SELECT id FROM sysobjects WHERE name LIKE '%_CONTYPE_P%' AND xtype='P' AND S.object_id=parent_obj) WHERE (S.[name] = N'UsersTracking') AND (R.xtype = N'P')") < 1)
                            AddRelation(7, 63, "ID", "POSData_ID", RelationType.Normal, 2);
                    }
                    catch (Exception)
                    {
                    }
                }

                if (V < 1216)
                {
                    try
                    {
                        // Only the ReMessages drop has its own catch. A failure on SentMsges skips
                        // the SchedulerTasks and POSOut drops that follow.
                        try
                        {
                            ExcuteThis("ALTER TABLE dbo.ReMessages DROP COLUMN TimeID");
                        }
                        catch
                        {

                        }
                        ExcuteThis("ALTER TABLE dbo.SentMsges DROP COLUMN TimeID");
                        ExcuteThis("ALTER TABLE dbo.SchedulerTasks DROP COLUMN TimeID");
                        if (TableExsit("POSOut")) ExcuteThis("ALTER TABLE dbo.[POSOut] DROP COLUMN TimeID");
                    }
                    catch
                    {
                    }
                }
                if (V < 1215)
                {
                    ExcuteThis(@"DROP INDEX [TOU_PurchaseOrdersSet] ON dbo.[PurchaseOrdersSet]");

                    // The index rebuild runs only when ServerVersion is above 9.
                    if (ServerVersion > 9)
                        ExcuteThis(@"ALTER INDEX [Log_InvoiceNotes_I1678] ON [dbo].[InvoiceNotes] REBUILD");


                    // Each PaiClk index drop has its own try, so failing on one table does not
                    // stop the other.
                    try
                    {
                        ExcuteThis(@"DROP INDEX [fk_PaiClk_UsersATM] ON dbo.[PaiClk]");
                    }
                    catch
                    {


                    }
                    try
                    {
                        ExcuteThis(@"DROP INDEX [fk_PaiClk_UsersATM] ON dbo.[tblClockSettUsers]");
                    }
                    catch
                    {

                    }

                }

                if (V < 1214)
                {
                    ExcuteThis(@"DROP INDEX [Log_CompanyRecordsDetails_I1829] ON dbo.[CompanyRecordsDetails] ");

                    ExcuteThis(@"DROP INDEX [FK_Log_CompanyRecordsDetails_CompanyRecords] ON dbo.[CompanyRecordsDetails]");

                    // When the first company's TekbitesLevel gives a number below 1, default
                    // general-settings values are inserted into Adtechsetting for the current
                    // language.
                    if (GetNumber("SELECT (SELECT TOP (1) TekbitesLevel FROM dbo.Adtechsetting WHERE Company=1)") < 1) SpFun.InsertValues((int)TablesEnum.Adtechsetting, ((int)SaveProperties.اعدادات_عامة).ToString(), ProgramLanguage.CurrentLanguageID.ToString(), true);
                }

                if (V < 1210)
                {
                    // POSCreditCardSetting is dropped only if it exists.
                    if (TableExsit("POSCreditCardSetting")) ExcuteThis("DROP TABLE dbo.POSCreditCardSetting");
                }
                if (V < 1209)
                {
                    // For versions below 1208, POSCard is dropped at line 348 even when
                    // IsNotGarlaTro is false. The flag therefore matters only for version 1208.
                    if (Statics.IsNotGarlaTro) { if (TableExsit("POSCard")) ExcuteThis("DROP TABLE dbo.POSCard"); };
                }
                // Drops POSCard whenever it exists, with no flag involved.
                if (V < 1208)
                {
                    if (TableExsit("POSCard")) ExcuteThis("DROP TABLE dbo.POSCard");
                }
                if (V < 1206)
                {
                    // Drops an index on POSOutPaysMaster.
                    ExcuteThis(@"DROP INDEX [Log_POSOutPaysMaster_I1668] ON dbo.[POSOutPaysMaster] ");
                }
                if (V < 1205)
                {
                    try
                    {
                        // Order matters here. The old index is dropped, UsersID is added and
                        // filled, and only then is UserName removed.
                        ExcuteThis(@"DROP INDEX UserName_ClockSettUsers ON dbo.[ClockSettUsers]");
                    }
                    catch { }

                    CheckAndAddColumn("UsersID", "ClockSettUsers", "INT");
                    // Each UserName is matched to Users.EventCode under the Arabic_CI_AI
                    // collation, which ignores case and accents. Unmatched rows keep a NULL
                    // UsersID, and rows with an empty UserName are skipped.
                    ExcuteThis(@"UPDATE dbo.ClockSettUsers SET UsersID=P.ID FROM dbo.ClockSettUsers S INNER JOIN dbo.Users P ON P.EventCode=s.UserName COLLATE Arabic_CI_AI WHERE S.UserName<>''");
                    CheckAndDeleteColumn("UserName", "ClockSettUsers");
                    try
                    {
                        // A unique index fails to build if any (UsersID, Company) pair repeats.
                        // SQL Server counts NULLs as equal here, so two unmatched rows in one
                        // company block it. That failure is swallowed.
                        ExcuteThis(@"CREATE UNIQUE NONCLUSTERED INDEX [UsersIDUnique] ON dbo.[ClockSettUsers] (UsersID,Company)");
                    }
                    catch { }
                }

                // Re-saves every POS query through DatabaseVoids.
                if (V < 1203)
                    DatabaseVoids.ReSavePOSQryAllPOSQry();

                if (V < 1201)
                {
                    // Each flag column is added, set to 0 on every row, and then set to 1 for the
                    // listed IDs. The reset must come first, or rows outside the list keep NULL.
                    CheckAndAddColumn("IsAuto", "Accststypecs", "bit");
                    ExcuteThis("UPDATE Accststypecs SET IsAuto=0");

                    ExcuteThis(@"UPDATE dbo.Accststypecs SET IsAuto=1 WHERE ID IN (1,407,406,405,308,404,298)");


                    CheckAndAddColumn("IsLiquidList", "Accststypecs", "bit");
                    ExcuteThis("UPDATE dbo.Accststypecs SET IsLiquidList=0");

                    ExcuteThis(@"UPDATE dbo.Accststypecs SET IsLiquidList=1 WHERE ID IN (298,417,414,308,419)");

                    CheckAndAddColumn("IsMainBalance", "Accststypecs", "bit");
                    ExcuteThis("UPDATE dbo.Accststypecs SET IsMainBalance=0");


                    // The same command also rewrites the Main text of row 356.
                    ExcuteThis(@"UPDATE dbo.Accststypecs SET IsMainBalance=1 WHERE ID IN (298,382,406,410,414,422,418,430,426)
                                 UPDATE dbo.Accststypecs SET Main='محتجزات ضمان أعمال/ACTDEP009' WHERE ID=356");
                }
                if (V < 1198)
                {
                    try
                    {
                        // Both resets share one try, so if the first UPDATE fails, the second is
                        // skipped.
                        ExcuteThis(@"UPDATE dbo.ProjectsSett SET IsStageCategories='false'");
                        ExcuteThis(@"UPDATE dbo.JobOrders SET IsDefSupp='false'");
                    }
                    catch { }
                }

                if (V < 1197)
                {
                    try
                    {
                        if (TableExsit("CustomersRoyatlpoints")) // Suspend Table Backup == POSCashCardsAllowsNo
                            ExcuteThis("IF EXISTS (SELECT 1 FROM dbo.SUSPENDTABLESBACKUP WHERE TableID IN(SELECT ID FROM dbo.SYSSYSTEMTABLES WHERE NAME=N'CustomersRoyatlpoints'))");

                        if (TableExsit("POSCashCardsAllowsNo")) // Suspend Table Backup == POSCashCardsAllowsNo
                            ExcuteThis("IF EXISTS (SELECT 1 FROM dbo.SUSPENDTABLESBACKUP WHERE TableID IN(SELECT ID FROM dbo.SYSSYSTEMTABLES WHERE NAME=N'POSCashCardsAllowsNo'))");

                        if (TableExsit("POSCards")) // Suspend Table Backup == POSCashCardsAllowsNo
                            ExcuteThis("IF EXISTS (SELECT 1 FROM dbo.SUSPENDTABLESBACKUP WHERE TableID IN(SELECT ID FROM dbo.SYSSYSTEMTABLES WHERE NAME=N'POSCards'))");
                    }
                    catch
                    {

                    }
                    try
                    {
                        // Clears IsTopAccounts on three fixed IDs, only where IsMainBalance is 0.
                        ExcuteThis("UPDATE dbo.AccountsTypecs SET IsTopAccounts=0 WHERE IsMainBalance=0 AND ID IN (228,227,312)");

                    }
                    catch
                    {

                    }
                }
                if (V < 1190)
                {
                    // Each index drop is guarded by a check that its table exists.
                    if (TableExsit("PurchaseOrdersSetMUN")) ExcuteThis(@"DROP INDEX [Int_PurchaseOrdersSetMUN] ON dbo.[PurchaseOrdersSetMUN]");

                    if (TableExsit("PurchaseOrdersSetSer")) ExcuteThis(@"DROP INDEX [NonUnInt_PurchaseOrdersSetSer] ON dbo.[PurchaseOrdersSetSer]");
                }
                if (V < 1184)
                {
                    // Sets IsEntryLog to 0 for the six listed tables in SysSysTables.
                    ExcuteThis(@"UPDATE dbo.[SysSysTables] SET IsEntryLog=0 WHERE ValueName IN('TablesTriggerdMUN','TablesTriggerdSer','AccountsMovements','ExportedAccountsMovements','TempAccountsMovements','UsersAccountsMovements')");
                }
                if (V < 1180)
                {
                    try
                    {
                        // If the first index drop fails, the second is skipped.
                        ExcuteThis(@"DROP INDEX [NonUnInt_SupportingLocal46] ON dbo.[SupportingLocal]");
                        ExcuteThis(@"DROP INDEX [NonUnInt_POSPlaces1] ON dbo.[POSPlaces]");
                    }
                    catch { }
                }
                if (V < 1167)
                {
                    ExcuteThis(@"DROP INDEX [TOU_SororsTable] ON dbo.[SororsTable]");
                    ExcuteThis(@"DROP INDEX [TOU_SororsTable2] ON dbo.[SororsTable]");
                }
                if (V < 1156)
                {
                    // Resets the stored default style to -1.
                    DatabaseProperties.DefaultStyle = -1;
                }
                if (V < 1149)
                {
                    try
                    {
                        // The two index drops are attempted separately, and then RowID is removed
                        // from AccountsMovements.
                        ExcuteThis("DROP INDEX [Log_AccountsMovements_I1482] ON [dbo].[AccountsMovements]");
                    }
                    catch { }
                    try
                    {
                        ExcuteThis("DROP INDEX [Log_TempAccountsMovements_I1485] ON [dbo].[TempAccountsMovements]");
                    }
                    catch { }

                    CheckAndDeleteColumn("RowID", "AccountsMovements");
                }
                if (V < 1132)
                {

                    // Only a non-empty ModyARRecall triggers the confirmation. An empty table is
                    // dropped without asking.
                    if (TableExsit("ModyARRecall"))
                    {
                        if (GetNumber("SELECT COUNT(*) FROM dbo.ModyArRecall") > 0)
                        {
                            // Declining returns false straight away. Nothing after this point
                            // runs, including the per-table loop.
                            if (!SpFun.BooleanMessege("برجاء الانتباه عند إجراء الحفظ بجدول منبهات مدين الذي خاص ببعض الشركات التى ليس لها تلك العلاقة بمنبهات مدين تا\nحيث يوصف هذا التحديث بأنه غير مسئول بشأن فقدان البيانات فيه يجب نقل بيانات هذا الجدول قبل وقوع ذلك ولكن ليس هناك مانع من تنفيذ التحديث فقط\nمع الحرص على تنبيه المسئولين بشأن فقدان البيانات إذا وقع ما ذكر آنفآ. تقبلوا شكري وامتناني ويقيني"))
                                return false;
                        }
                        DropTbl("ModyARRecall");
                    }
                }
                if (V < 1114)
                {
                    // The index is dropped, then SysImagForm is emptied.
                    ExcuteThis(@"DROP INDEX [Log_SysImagIF_I1] ON dbo.[SysImagForm]");
                    ExcuteThis(@"TRUNCATE TABLE dbo.[SysImagForm] ");
                }
                if (V < 1094)
                {
                    try { if (TableExsit("ECEExport")) ExcuteThis("DROP INDEX [NonUnInt_ECEExport1] ON dbo.[ECEExport]"); }
                    catch { }
                }
                if (V < 1086)
                {
                    // Empties SysSysTables, ignoring failure.
                    try { ExcuteThis(@"TRUNCATE TABLE dbo.[SysSysTables]"); }
                    catch { }
                }
                if (V < 1085)
                {
                    try
                    {
                        // Each drop needs its table to exist. The shared try means one failure
                        // skips the remaining drops.
                        if (TableExsit("POSOutReturned")) ExcuteThis(@"DROP INDEX [TOU_POSOutReturned] ON dbo.[POSOutReturned]");
                        if (TableExsit("POSOutReturnedDl")) ExcuteThis(@"DROP INDEX [MUN_POSOutReturnedDl] ON dbo.[POSOutReturnedDl]");
                        if (TableExsit("Employees")) ExcuteThis(@"DROP INDEX [USRTCK_Employees] ON dbo.[Employees]");
                        if (TableExsit("ModyBackChequesDet")) ExcuteThis(@"DROP INDEX [Int_ModyBackChequesDet] ON dbo.[ModyBackChequesDet]");
                    }
                    catch { }
                }
                if (V < 1084)
                {
                    try
                    {
                        // Voids is dropped only when SysSysTables holds a row whose ID equals the
                        // Voids table number.
                        ExcuteThis(@"IF EXISTS (SELECT 1 FROM SYSSYSTEMTABLES WHERE ID=" + (int)TablesEnum.Voids + ") DROP TABLE dbo.Voids");
                        DropTbl("CustomersRoyatlpoints");
                        DropTbl("ModyBackChequesDet");
                    }
                    catch { }
                }
                if (V < 1083)
                {
                    try
                    {
                        DropTbl("ARPosReady");
                        DropTbl("SuspendTablesBackup");
                    }
                    catch { }
                }
                if (V < 1079)
                {
                    // Sets ErrorInsert and ErrorUpdate to 255 for the SysImagForm and Voids rows.
                    ExcuteThis(@"UPDATE dbo.[SysSysTables] SET ErrorInsert=255,ErrorUpdate=255 WHERE ID=" + (int)TablesEnum.SysImagForm + ";");
                    ExcuteThis(@"UPDATE dbo.[SysSysTables] SET ErrorInsert=255,ErrorUpdate=255 WHERE ID=" + (int)TablesEnum.Voids + ";");
                }
                if (V < 1074)
                {
                    try
                    {
                        ExcuteThis(@"UPDATE dbo.[SysSysTables] SET ErrorInsert=255,ErrorUpdate=255 WHERE ID=" + (int)TablesEnum.SysImagForm + ";");
                        // SysImagForm is seeded from TablesTriggerd only when it is empty. A
                        // SysSysTables row named TablesTriggerd is copied from row 102, with both
                        // error fields set to 255, only when no row by that name exists.
                        ExcuteThis(@"UPDATE dbo.[SysSysTables] SET ErrorInsert=255,ErrorUpdate=255 WHERE ID=102;
                                     IF NOT EXISTS (SELECT 1 FROM dbo.[SysImagForm])  INSERT INTO dbo.[SysImagForm]([TOU_Table],[TransID])(SELECT TOU_Table,TOU_Numper FROM dbo.TablesTriggerd)
									 IF NOT EXISTS (SELECT 1 FROM dbo.[SysSysTables] WHERE [Name]=N'TablesTriggerd') INSERT INTO dbo.[SysSysTables]([ID],[ValueName],[Name],[Status],[NameForCode],[PrimaryKeyRelation],[DATWarningInsert],[DATWarningUpdate],[DATWarningDelete],[DATWarningSendReceive],[ErrorInsert],[ErrorUpdate],[ErrorDelete],[ErrorSendReceive],[IsBranch],[IsTransCarry],[IsEntryLog],[IsTransfer],[IsMobile],[IsOnLine],[IsOffLine],[IsOutQueue],[IsWeb])(SELECT [ID],[ValueName],[Name],[Status],[NameForCode],[PrimaryKeyRelation],[DATWarningInsert],[DATWarningUpdate],[DATWarningDelete],[DATWarningSendReceive],255,255,[ErrorDelete],[ErrorSendReceive],[IsBranch],[IsTransCarry],[IsEntryLog],[IsTransfer],[IsMobile],[IsOnLine],[IsOffLine],[IsOutQueue],[IsWeb] FROM dbo.[SysSysTables] WHERE [ID]=102)");
                    }
                    catch { }

                    // After the seeding, default values for MasterCardSetting are inserted.
                    InsertValuesIntoNewDatabase((int)TablesEnum.MasterCardSetting);
                }
                if (V < 1066)
                {
                    // Adds IsReturned to POSOutData and drops two of its indexes. Posout rows with
                    // InvoiceType1 equal to 2 are then marked with IsReturned = 1.
                    CheckAndAddColumn("IsReturned", "POSOutData", DatabaseProperties.BooleanDataType);
                    ExcuteThis(@"DROP INDEX [TOU_POSOutData] ON dbo.[POSOutData]");
                    ExcuteThis(@"DROP INDEX [NonUnInt_POSOutData] ON dbo.[POSOutData]");

                    ExcuteThis(@"UPDATE dbo.Posout SET IsReturned=1 WHERE InvoiceType1=2");
                }

                if (V < 1065)
                {
                    // Adds POSOutData_ID to POSOutDataReceiveTemp and drops its two indexes.
                    CheckAndAddColumn("POSOutData_ID", "POSOutDataReceiveTemp", DatabaseProperties.ForeignKeyDataType);
                    ExcuteThis(@"DROP INDEX [TOU_POSOutDataReceiveTemp] ON [dbo].[POSOutDataReceiveTemp]");
                    ExcuteThis(@"DROP INDEX [NonUnInt_POSOutDataReceiveTemp] ON [dbo].[POSOutDataReceiveTemp]");
                }

                if (V < 1058)
                {
                    if (TableExsit("POSRequestHome")) ExcuteThis(@"DROP INDEX [TOU_POSRequestHome] ON POSRequestHome");
                }

                if (V < 1056)
                {
                    CheckAndDeleteColumn("IsWorking", "ModyOrdersReserveMaster");
                }
                if (V < 1053)
                {
                    // POSDiscCodeDetail is dropped before POSDiscCode.
                    DropTbl("POSDiscCodeDetail");
                    DropTbl("POSDiscCode");
                }


                // Compares DatabaseProperties.DatabaseVersionNumber directly instead of V.
                if (DatabaseProperties.DatabaseVersionNumber < 1050)
                {
                    if (TableExsit("POSDiscCodeDetail")) ExcuteThis(@"DROP INDEX [Log_POSDiscCodeDetail_I1593] ON POSDiscCodeDetail");
                }

                if (V < 1049)
                {
                    try
                    {
                        // All adds share one try, so the first failure skips every later column.
                        CheckAndAddColumn("FPFormDiny", "FormDinyAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "CheckBackDateAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "PosAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "WorkerCompensationAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "WorkerCompensationSupplierAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "ManualEntriesSupplierAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "ManualEntriesClientsAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "InvoicesFromSuppliersAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "InvoicesToCustomersAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "IncomesFromClientsAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "ExchangeDiffExitAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "ExchangeDiffProfitAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "FundTransferAccountForID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "FundTransferAccountToID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "CheckSuppPayAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "StockBalanceWithValuationAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "StableAssetValuationAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "PaysCangesAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "CaptialAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "ProfitsAccountID", DatabaseProperties.ForeignKeyDataType);
                        CheckAndAddColumn("FPFormDiny", "DebtAccountID", DatabaseProperties.ForeignKeyDataType);

                    }
                    catch
                    {

                    }
                }


                if (V < 1041)
                {
                    // For a database below 1041, this drop runs after the 1049 block above has
                    // already attempted its column additions.
                    if (TableExsit("FPFormDiny")) ExcuteThis(@"DROP TABLE FPFormDiny");
                }

                if (V < 1039)
                {
                    // Drops CompanyInfo if it exists.
                    if (TableExsit("CompanyInfo")) ExcuteThis(@"DROP TABLE CompanyInfo");
                }

                if (V < 1037)
                {
                    // Each index drop is guarded by a check that its table exists.
                    if (TableExsit("POSCashCardsAllowsNo")) ExcuteThis(@"DROP INDEX [TOU_POSCashCardsAllowsNo] ON POSCashCardsAllowsNo");
                    if (TableExsit("POSCards")) ExcuteThis(@"DROP INDEX [TOU_POSCards] ON POSCards");
                }
                if (V < 1035)
                    if (TableExsit("ModyarDepooutDtlAccounts")) ExcuteThis(@"ALTER TABLE ModyarDepooutDtlAccounts ALTER COLUMN DepartmentID bigint NULL");

                if (V < 1020)
                {
                    // Each index drop below has its own try, so one failure does not stop the
                    // rest.
                    try
                    {
                        if (TableExsit("ModyARRecall")) ExcuteThis(@"DROP INDEX [NonUnInt_ModyARRecall] ON dbo.[ModyARRecall]");

                    }
                    catch
                    {


                    }
                    try
                    {
                        if (TableExsit("CompanyDivision")) ExcuteThis(@"DROP INDEX [TOU_CompanyDivision] ON dbo.[CompanyDivision]");
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (TableExsit("POSCabinTimePeriod")) ExcuteThis(@"DROP INDEX [NonUnInt_POSCabinTimePeriod] ON dbo.[POSCabinTimePeriod]");
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (TableExsit("POSCabinTimeDetail")) ExcuteThis(@"DROP INDEX [TOU_POSCabinTimeDetail] ON dbo.[POSCabinTimeDetail]");
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (TableExsit("POSCabinTimeDetail")) ExcuteThis(@"DROP INDEX [NonUnInt_POSCabinTimeDetail] ON dbo.[POSCabinTimeDetail]");
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (TableExsit("DoctorsDetails")) ExcuteThis(@"DROP INDEX [TOU_DoctorsDetails] ON dbo.[DoctorsDetails]");
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (TableExsit("CabinSetting")) ExcuteThis(@"DROP INDEX [Log_CabinSetting_I1538] ON dbo.[CabinSetting]");
                    }
                    catch
                    {

                    }
                    try
                    {
                        if (TableExsit("ARepDepooutDtl")) ExcuteThis(@"DROP INDEX [Log_ARepDepooutDtl_I1697] ON dbo.[ARepDepooutDtl]");

                    }
                    catch
                    {


                    }
                    try
                    {
                        if (TableExsit("ArepResive")) ExcuteThis(@"DROP INDEX [Log_ArepResive_I1696] ON dbo.[ArepResive]");
                    }
                    catch
                    {

                    }
                }
                #endregion
            }
            catch (Exception)
            {

            }



            // These two checks sit in their own try blocks. They still run when the first block
            // was abandoned by an exception.
            try
            {
                if (DatabaseProperties.DatabaseVersionNumber < 1021)
                {
                    if (TableExsit("Systimer"))
                    {

                        try
                        {
                            // If the index drop fails, both trigger drops are skipped.
                            ExcuteThis(@"DROP INDEX [NonUnInt_Systimer] ON [dbo].[Systimer]");
                            ExcuteThis(@"DROP TRIGGER [SysTimer_Insert]");
                            ExcuteThis(@"DROP TRIGGER [SysTimer_Update]");
                        }
                        catch
                        {


                        }
                    }
                }
            }
            catch
            {

            }

            try
            {
                // Drops an HRFingerPrint index when the version is below 1023 and the table
                // exists.
                if (DatabaseProperties.DatabaseVersionNumber < 1023)
                    if (TableExsit("HRFingerPrint")) ExcuteThis(@"DROP INDEX [TOU_HRFingerPrint] ON dbo.[HRFingerPrint]");
            }
            catch
            {

            }




            // Auto tables update
            for (int i = 0; i < TablesCount; i++)
            {
                // Runs for every index from 0 to TablesCount - 1, with no try around it. The
                // progress window is repainted and the thread waits 50 ms per table, so 200 tables
                // add about 10 seconds.
                UpdateTable(i);

                //Update window
                FrmUpdate.Refresh();
                Thread.Sleep(50);
            }

            // Inserts a main company row when none with IsMainCompany = 1 exists. If the check
            // still fails after an insert, the next identical check tries again, for at most three
            // inserts.
            if (!IFIsExist("pfoCompanyInfo", "WHERE IsMainCompany=1"))
                InsertThis((int)TablesEnum.bfoCompanyInfo, "DEFAULT VALUES", "SET IsMainCompany=1");

            if (!IFIsExist("pfoCompanyInfo", "WHERE IsMainCompany=1"))
                InsertThis((int)TablesEnum.bfoCompanyInfo, "DEFAULT VALUES", "SET IsMainCompany=1");

            if (!IFIsExist("pfoCompanyInfo", "WHERE IsMainCompany=1"))
                InsertThis((int)TablesEnum.bfoCompanyInfo, "DEFAULT VALUES", "SET IsMainCompany=1");


            if (V < 1071)
            {
                try
                {
                    // Orphan POSOut rows, whose AccountNo is not an Accounts ID, are deleted until
                    // none remain or a pass deletes nothing. Then a cascading foreign key is
                    // added, which would fail while orphans remain.
                    ExcuteThis(@"WHILE EXISTS (SELECT 1 FROM dbo.POSOut WHERE AccountNo NOT IN (SELECT ID FROM dbo.Accounts))
                                 BEGIN
                                    DELETE dbo.POSOut WHERE AccountNo NOT IN (SELECT ID FROM dbo.Accounts)
                                    IF @@ROWCOUNT<1 BREAK
                                 END
                                    ALTER TABLE dbo.POSOut ADD FOREIGN KEY (AccountNo) REFERENCES Accounts (ID) ON DELETE CASCADE ON UPDATE CASCADE");

                    // Same orphan cleanup and cascading key for POSOutInput. If an earlier call
                    // throws, this and the LogIn insert are skipped.
                    ExcuteThis(@"WHILE EXISTS (SELECT 1 FROM dbo.POSOutInput WHERE AccountNo NOT IN (SELECT ID FROM dbo.Accounts))
                                 BEGIN
                                    DELETE dbo.POSOutInput WHERE AccountNo NOT IN (SELECT ID FROM dbo.Accounts)
                                    IF @@ROWCOUNT<1 BREAK
                                 END
                                    ALTER TABLE dbo.POSOutInput ADD FOREIGN KEY ([AccountNo]) REFERENCES Accounts (ID) ON DELETE CASCADE ON UPDATE CASCADE");

                    // Records a LogIn row stamped with the current server time.
                    InsertThis((int)TablesEnum.LogIn, "LogIn", "(LogUp,LogUpLoad,Dateandtime1) VALUES (142,1,GETDATE())");
                }
                catch
                {

                }
            }

            if (V < 1077)
            {
                // These calls are outside any try, so an exception from them leaves the method.
                // The PaiClk unique constraint is dropped and recreated over four columns.
                ExcuteThis(@"ALTER TABLE dbo.TablesTriggerd DROP CONSTRAINT FK__TablesTrg__SelSc__02084FDA");
                ExcuteThis(@"ALTER TABLE dbo.PaiClk DROP CONSTRAINT NonUnInt_Clk_SelOT");
                ExcuteThis(@"ALTER TABLE dbo.PaiClk ADD  CONSTRAINT [NonUnInt_Clk_SelOT] UNIQUE NONCLUSTERED (EventID,DateAndTimeTrans,SelOT,SelBanch)");
                ExcuteThis(@"DROP INDEX [NonUnInt_UsersATM2] ON dbo.[UsersATM]");
            }

            if (V < 1083)
            {
                // Adds a delete-and-update relation between table numbers 42 and 39.
                AddRelation(42, 39, "ID", "MUN_PoSAccSale_PoSAccItem", RelationType.DeleteAndUpdate);
            }

            if (V < 25031)
            {
                // CheckReady is filled through ExecCheckTransRun for rows where it is NULL. The
                // next ALTER to NOT NULL would fail while any NULL remained, so the fill has to
                // come first.
                ExcuteThis(@"UPDATE M SET [CheckReady]=[dbo].[ExecCheckTransRun](M.ID)
                                            FROM [dbo].[AccountsTransactionMaster] M
                                            WHERE [CheckReady] IS Null");
                ExcuteThis(@"ALTER TABLE dbo.[AccountsTransactionMaster] ALTER COLUMN [CheckReady] [int] NOT NULL");
            }


            // Reached whenever the user did not decline and nothing outside a try threw.
            return true;
        }
    }
}
