/*
 * Posts bills and vouchers by running server stored procedures through DataFunctions.ExcuteThis
 * and reading status back with SpFun, and clears derived rows when a bill or bond is deleted.
 * CheckBill is the main path. It checks batch counts, clears discount and cost-center rows, runs
 * the bill posting procedure, may merge duplicate account lines and add points, sets PostFlag to
 * '3', then posts again any bills flagged for rebuild. When DatabaseProperties.ExportDataMissions
 * is on, the same statements are joined into one script and queued as an external job instead of
 * being run at once. Most other methods wrap a single procedure. SaveBillPayments rewrites a
 * bill's payment links from a reader.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Elegant.Ui;
using Dalratra.Forms;
using System.Management;
using System.Xml.Serialization;
using SignClient;
using System.Data.OleDb;
using ProgressBar = System.Windows.Forms.ProgressBar;

namespace Dalratra.Classes {
    public static partial class DatabaseValues {
        /// <summary>
        /// Returns -100 when the user stops at a batch mismatch and 1 when the work is queued.
        /// Otherwise it returns the result that ExcuteThis gives for Proc_Check_Bill_v4. An
        /// itemRcCount of 0 skips the batch check.
        /// </summary>
        public static int CheckBill(string BillID, bool MrgDblct, bool ForceBuildEntry, bool ActivePointsSystem,
            bool AsUpdate, double BillDate, bool RunAfterSaveTools, string BillType, bool OfficialInvoice,
            int itemRcCount)
        {
            if (itemRcCount > 0)
            {
                // Compares the bill's Bill_Item_Receipt row count with itemRcCount, for example 3
                // rows against 4 expected. The question is shown only when NotifyAtMismatchBatches
                // is set, and a "no" leaves before any write.
                if (!((int)SpFun.GetNumber($"SELECT count(*) from Bill_Item_Receipt WHERE BillID = '{BillID}'", DataAccessingType.Scalar) ==
                      itemRcCount))
                {
                    if (DatabaseProperties.GeneralProperties.GetBoolean("NotifyAtMismatchBatches") &&
                                   !SpFun.BooleanMessege($"Mismatch in Batches\nDo you want to continue"))
                    {
                        return -100;
                    }

                }
            }

            int Result = -1;
            // The force flag reaches the procedure as its last argument, 0 or 1.
            byte ForceCentries = 0;
            if (ForceBuildEntry) ForceCentries = 1;

            
            if (OfficialInvoice)
            {
                // For an official invoice, BillNo is set to 0 before posting on both the queued
                // and the direct path.
                DataFunctions.ExcuteThis($"update Bill set BillNo = 0 WHERE BillType='{BillType}' and BillID='{BillID}'");
            }

            if (DatabaseProperties.ExportDataMissions) {
                // The statements are joined with newlines into one batch, in the same order as the
                // direct path. Any confirmation question is still asked now, before the job is
                // queued.
                string QueryStr = $"DELETE FROM Bill_Discounts WHERE BillID = '{BillID}'" // Forced Due to Updates
                                  + $"\nDELETE FROM Bill_Cost_Center_Ratio WHERE BillID = '{BillID}'" // Forced Due to Updates
                                  +
                                  $"\nEXECUTE Proc_Check_Bill_v4 NULL, NULL, NULL, '{BillID}', 0, '" + Translator.Term("Debit")
                                  + "', '" + Translator.Term("Credit") + "', " + ForceCentries.ToString();

                // Merging needs three things: the message is visible by either flag, the bill has
                // at least two Bill_Item_Accounts lines on its bill type's GeneralProperty25
                // account, and either Bool1 is false, so no prompt is shown, or the user answers
                // yes.
                if (MrgDblct)
                {
                    const string propCode = "MegeDoubleConcecteWarning";
                    StringAndTowBool warningStatment = DatabaseProperties.ProgramMessages[propCode];
                    if (warningStatment.Bool1 || warningStatment.Bool2) // Message Is Visible
                        if (SpFun.GetNumber($"select count(*) from Bill_Item_Accounts where AccountCode = (select GeneralProperty25 from BillType where BillType.BillType = (select Bill.BillType from Bill where Bill.BillID = Bill_Item_Accounts.BillID)) and BillID = '{BillID}'", DataAccessingType.Scalar) >= 2) // There are more than 1 line to be marged
                            if (!warningStatment.Bool1 || SpFun.BooleanMessegeYesNo(propCode)) // Message is about to show but the user accepted it
                                QueryStr += $"\nEXEC Proc_Marg_Doublicate_In_Bill_Item_Accounts '{BillID}'"; // Margining
                }


                QueryStr += $"\nUPDATE Bill Set PostFlag='3' WHERE BillID='{BillID}'";


                if (ActivePointsSystem)
                    QueryStr += $"\nEXEC Proc_Automatic_Point_Add_from_Bill_Adv '{BillID}'";

                // Queued under a label that includes the bill id; the method returns 1 without
                // waiting for the job to run.
                SpFun.AddExternalExecuteJob($"برمجة قيود الفاتورة رقم {BillID}", QueryStr);
                return 1;
            }

            DataFunctions.ExcuteThis($"DELETE FROM Bill_Discounts WHERE BillID = '{BillID}'"); // Forced Due to Updates
            DataFunctions.ExcuteThis($"DELETE FROM Bill_Cost_Center_Ratio WHERE BillID = '{BillID}'"); // Forced Due to Updates
            // Uses a 600 timeout, and its result is the value this method returns on the direct
            // path.
            Result = DataFunctions.ExcuteThis($"EXECUTE Proc_Check_Bill_v4 NULL, NULL, NULL, '{BillID}', 0, '" + Translator.Term("Debit") + "', '" + Translator.Term("Credit") + "', " + ForceCentries.ToString(), 600); 

            if (MrgDblct) {
                const string propCode = "MegeDoubleConcecteWarning";
                StringAndTowBool warningStatment = DatabaseProperties.ProgramMessages[propCode];
                if (warningStatment.Bool1 || warningStatment.Bool2) // Message Is Visible
                    if (SpFun.GetNumber($"select count(*) from Bill_Item_Accounts where AccountCode = (select GeneralProperty25 from BillType where BillType.BillType = (select Bill.BillType from Bill where Bill.BillID = Bill_Item_Accounts.BillID)) and BillID = '{BillID}'", DataAccessingType.Scalar) >=
                        2) // There are more than 1 line to be marged
                        if (!warningStatment.Bool1 || SpFun.BooleanMessegeYesNo(propCode)) // Message is about to show but the user accepted it
                            DataFunctions.ExcuteThis($"EXEC Proc_Marg_Doublicate_In_Bill_Item_Accounts '{BillID}'"); // Margining
            }

            // PostFlag '3' is set after posting and merging and before points are added.
            DataFunctions.ExcuteThis($"UPDATE Bill Set PostFlag='3' WHERE BillID='{BillID}'");


            if (ActivePointsSystem)
                DataFunctions.ExcuteThis($"EXEC Proc_Automatic_Point_Add_from_Bill_Adv '{BillID}'");

            // When Note1 is not empty, it is passed to CheckMsg for this bill.
            TBReader Nspo =
                SpFun.GetTBReader($"SELECT AccountID, Note1 from Bill WHERE BillID='{BillID}'", DataAccessingType.Reader);
            if (Nspo.Read()) {
                if (!SpFun.NoText(Nspo["Note1"]))
                    Forms.InheritsXtra.RelatedClasses.DataEntryMethods.CheckMsg(BillID, Nspo.GetString("Note1"),
                        Nspo.GetInt("Prmnt") > 0);
            }


            // When both flags are set, a cost price recalculation request is written to Other,
            // with single quotes in the file name doubled.
            if (RunAfterSaveTools && DatabaseProperties.AutoRecalculateCostPrice) {
                SpFun.InsertValues(162, "Other", "|'" + DatabaseProperties.FileName.Replace("'", "''") + "'|" +
                                        ProgramLanguage.Term("0|2|\"\"") +
                                        "||1760|1|3|0||4950|0||757|0||758|0||759|0||760|0||4942|0||6153|0||6156|0||6155|0||5226|1|false|false|false|false|false|false|0|0|false|false");
            }

            DatabaseStaticTools
                .ResitRegulerWork();

            // Each row that CheckNeedToRebuildEntry returns for normal bills is posted again by a
            // recursive CheckBill, using that row's ID, BillDate and BillType with the same flags.
            // It goes ahead when NotifyAtMismatchBatches is set, or otherwise when the user
            // confirms. The recursive results are not added to Result.
            TBReader Rd = CheckNeedToRebuildEntry(BillID, ICardType.NormalBills);
            if (Rd.Count > 0)
            if (DatabaseProperties.GeneralProperties.GetBoolean("NotifyAtMismatchBatches") ||
                                   SpFun.BooleanMessege($"Mismatch in Batches\nDo you want to continue"))
            {
                while (Rd.Read())
                {
                    CheckBill(Rd.GetString("ID"), MrgDblct, ForceBuildEntry, ActivePointsSystem, AsUpdate,
                        Rd.GetDateTimeValue("BillDate"), RunAfterSaveTools, Rd.GetString("BillType"),
                        OfficialInvoice, itemRcCount);
                }
            }

            return Result;
        }

        /// <summary>
        /// Runs the POS posting procedure, then returns one message built from the bill's
        /// Account_Relation row with CenterPayMethod 0. isnull drops missing parts and char(13)
        /// separates the lines.
        /// </summary>
        public static string CheckPOSBill(string BillID, TBReader Pmnts) {
            DataFunctions.ExcuteThis($"EXEC [Proc_Check_POS_Bill_v2] '{BillID}'");
            return SpFun.GetString(
                $@"select  'تم حساب القيود - تفاصيل قيد المبيعات' + isnull(' - هذا القيد خاطئ ' + BillErr,'') + char(13) + isnull(CRRnts2+char(13),'') +isnull(CRRnts3+char(13),'') + isnull(CRRnts4+char(13),'')+  isnull(CRRnts5+char(13),'') + isnull(CRRnts6+char(13),'') + isnull(CRRnts7+char(13),'') +   isnull(CCTRnts2+char(13),'') + isnull(CCTRnts3+char(13),'') + isnull(CCTRnts4+char(13),'') + isnull(CCTRnts5+char(13),'') + isnull(CCTRnts6+char(13),'') + isnull(CCTRnts7+char(13),'') from Account_Relation where CenterPayMethod=0 and BillID='{BillID}'",
                DataAccessingType.Scalar);
        }

        /// <summary>
        /// Uses the same merge guards as CheckBill, but the account is taken from bill type '59'.
        /// It always returns 0.
        /// </summary>
        public static int CheckManufactureBill(string BillID, bool MrgDblct) {
            DataFunctions.ExcuteThis($"EXECUTE Proc_Check_Manufacture_Bill '{BillID}', '" + Translator.Term("Debit") + "', '" +
                                     Translator.Term("Credit") + "' ");
            if (MrgDblct) {
                const string propCode = "MegeDoubleConcecteWarning";
                StringAndTowBool warningStatment = DatabaseProperties.ProgramMessages[propCode];
                if (warningStatment.Bool1 || warningStatment.Bool2)  // Message Is Visible
                    if (SpFun.GetNumber($"select count(*) from Bill_Item_Accounts where AccountCode = (select GeneralProperty25 from BillType where BillType.BillType = '59') and BillID = '{BillID}'", DataAccessingType.Scalar) >= 2) // There are more than 1 line to be marged
                        if (!warningStatment.Bool1 || SpFun.BooleanMessegeYesNo(propCode)) // Message is about to show but the user accepted it
                            DataFunctions.ExcuteThis($"EXEC Proc_Marg_Doublicate_In_Bill_Item_Accounts '{BillID}'"); // Margining
            }

            return 0;
        }

        /// <summary>
        /// Returns the total rows removed by three deletes, and only Account_Relation rows with
        /// OrderOfEntries 0 or 1 are deleted. The relation check runs only when at least one row
        /// was removed.
        /// </summary>
        public static int CheckDeletedBill(string BillID) {
            int Result = DataFunctions.ExcuteThis($"DELETE FROM Bill_Discounts WHERE BillID = '{BillID}'");
            Result += DataFunctions.ExcuteThis($"DELETE FROM Account_Relation WHERE BillID = '{BillID}' AND OrderOfEntries in (0, 1)");
            Result += DataFunctions.ExcuteThis($"DELETE FROM Bill_Cost_Center_Ratio WHERE BillID = '{BillID}'");
            if (Result > 0) {
                CheckLockRelation();
            }

            return Result;
        }

        /// <summary>
        /// Runs the checking procedure with fixed arguments, including '*'.
        /// </summary>
        public static void CheckLockRelation() {
            DataFunctions.ExcuteThis("EXEC Proc_Checking_Actions_v6 1,1,1,2,'*',0,0");
        }

        /// <summary>
        /// Overwrites both notes of the bill after escaping them with SqlText.
        /// </summary>
        public static int CheckXtraBill(string BillID, string Nts1, string Nts2) {
            return DataFunctions.ExcuteThis($"Update Bill Set Note1 = '{SqlText(Nts1)}', Note2 = '{SqlText(Nts2)}' Where BillID = '{BillID}';");
        }

        /// <summary>
        /// Returns 0 without a write when the bill's CurrencyID is shorter than ten characters,
        /// which includes a missing one. Otherwise it replaces the discount row. Amount is Dsc
        /// times Rte, for example 10 and 3.75 give 37.5, written with the invariant culture so the
        /// decimal separator is '.'.
        /// </summary>
        public static int CheckBillDiscounts(string BillID, double Dsc, double Rte, string CrrID) {
            string CurrentCurrency =
                SpFun.GetString($"select CurrencyID from Bill WHERE BillID='{BillID}'",
                    DataAccessingType.Scalar);
            if (CurrentCurrency.Length < 10) return 0;
            DataFunctions.ExcuteThis($"DELETE FROM Bill_Discounts WHERE BillID = '{BillID}'");
            return DataFunctions.ExcuteThis("INSERT INTO Bill_Discounts (BillID,SrcCurrencyID,SrcAmount,Amount,CurrencyID) VALUES ('"
                           + BillID + "','" + CurrentCurrency + "'," + Dsc.ToString(CultureInfo.InvariantCulture) + "," + (Dsc * Rte).ToString(CultureInfo.InvariantCulture) +
                           ",'" + CrrID + "')");
        }

        /// <summary>
        /// Returns the bill's PostFlag as read after posting, so the caller sees the status the
        /// procedure left.
        /// </summary>
        public static string BuildBillEntry(string BillID, bool FrcBuild) {
            DataFunctions.ExcuteThis($"EXECUTE Proc_Check_Bill_v4 NULL, NULL, NULL, '{BillID}', 0, '" + Translator.Term("Debit") + "', '" + Translator.Term("Credit") + "'," + Convert.ToByte(FrcBuild).ToString(), 600);
            return SpFun.GetString($"select PostFlag from Bill WHERE BillID='{BillID}'", DataAccessingType.Scalar);
        }

        public static string BuildBondEntry(string BillID) {
            return BuildBondEntry(BillID, false);
        }

        /// <summary>
        /// Posts the bond and returns its PostFlag, leaving the flag to the procedure.
        /// </summary>
        public static string BuildBondEntry(string BillID, bool FrcBuild) {
            DataFunctions.ExcuteThis($"EXECUTE Proc_Check_Bond_v2 NULL, NULL, NULL, '{BillID}', 0, " +
                                     Convert.ToByte(FrcBuild).ToString());
            return SpFun.GetString($"select PostFlag from Bond WHERE BondID='{BillID}'", DataAccessingType.Scalar);
        }

        /// <summary>
        /// Runs the booked-bond procedure with a 600 timeout and returns its result.
        /// </summary>
        public static int CheckDinamicBondTools(string BondID) {
            return DataFunctions.ExcuteThis($"EXEC Proc_Check_Booked_Bond '{BondID}'", 600);
        }

        /// <summary>
        /// Does nothing for an empty id and otherwise deletes only the bond's cost-center ratio
        /// rows.
        /// </summary>
        public static void CheckDeletedBond(string BondID) {
            if (SpFun.NoText(BondID)) return;
            string QueryStr =
                $"DELETE FROM Bond_Cost_Center_Ratio WHERE BondID = '{BondID}'";
            DataFunctions.ExcuteThis(QueryStr); //Forced Due to Updates
        }

        public static int CheckBondEntry(string BondID) {
            return CheckBondEntry(BondID, false);
        }

        /// <summary>
        /// Sets PostFlag to '1' whatever the procedure did, and returns the procedure's result.
        /// </summary>
        public static int CheckBondEntry(string BondID, bool FrcEntry) {
            int Result = DataFunctions.ExcuteThis($"EXECUTE Proc_Check_Bond_v2 NULL, NULL, NULL, '{BondID}', 0, "
                                     + Convert.ToByte(FrcEntry).ToString(), 600);
            DataFunctions.ExcuteThis($"UPDATE Bond Set PostFlag='1' WHERE BondID='{BondID}'");

            return Result;
        }

        /// <summary>
        /// Passes the Arabic and the English translation of the same Account.txt file, each pair
        /// twice.
        /// </summary>
        public static int CheckOperationBill(string BillID) {
            return DataFunctions.ExcuteThis($"EXECUTE Proc_Check_Operation_Bill_v6 '{BillID}'," +
                                            $" '{Translator.FileTranslateForArabic("Files/Resources/Translation/Arabic/Account.txt")}', '{Translator.FileTranslateForEnglish("Files/Resources/Translation/Arabic/Account.txt")}'" +
                                            $", '{Translator.FileTranslateForArabic("Files/Resources/Translation/Arabic/Account.txt")}', '{Translator.FileTranslateForEnglish("Files/Resources/Translation/Arabic/Account.txt")}'");
        }

        /// <summary>
        /// Rewinds the reader and deletes the bill's Bill_Lock_Relation rows before walking it.
        /// Rows with a negative ValueType are payment methods and are recorded by procedure. Other
        /// rows with a positive DAmount become lock-relation rows, and zero or negative amounts are
        /// skipped. When no method row is found, a Payment_Method_Relation_Tools row with method 0
        /// and value 0 is inserted.
        /// </summary>
        public static void SaveBillPayments(TBReader Rd, string BillID) {
            string QueryStr = "";
            Rd.ResitReading();
            DataFunctions.ExcuteThis($"DELETE FROM Bill_Lock_Relation WHERE BillID = '{BillID}'");
            bool MethodFound = false;
            while (Rd.Read()) {
                if (Rd.GetInt("ValueType") < 0) // Method
                {
                    MethodFound = true;
                    // Wraps the call in SET SYSTEM ON and off unless DoNotIgnoreSystemProcesses is
                    // set.
                    QueryStr = (DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : "SET SYSTEM ON;") + "EXECUTE Proc_Payment_Record_Percentage_Value " + Rd.GetDouble("DAmount") + ", "
                               + Rd.GetDouble("RecSpMonyID");
                    // A missing account becomes NULL, while a missing date becomes an empty string
                    // literal.
                    QueryStr += !SpFun.NoText(Rd["AccntID"]) ? ", '" + SqlText(Rd.GetString("AccntID")) + "'" : ", NULL";
                    QueryStr += !SpFun.NoText(Rd["Date"]) ? ", '" + SqlText(Rd.GetString("Date")) + "' " : " , '" + "" + "' ";
                    QueryStr += ", '" + BillID + "'," + "'" + "'";

                    QueryStr += DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : ";SET SYSTEM off";
                    DataFunctions.ExcuteThis(QueryStr);
                } else if (Rd.GetDouble("DAmount") > 0)
                    SpFun.InsertValues(54, "Bill_Lock_Relation",
                        "|" + BillID + "|" + NullIfEmpty(Rd["RecSpMonyID"]) + "|" + NullIfEmpty(Rd["AccntID"]) +
                        "|" + NullIfEmpty(Rd["SpMonyID"]) +
                        "|" + Rd.GetDouble("DAmount") + "|" + Rd.GetDouble("RealDamount") + "|" +
                        NullIfEmpty(Rd["Date"]));
            }

            if (!MethodFound) {
                QueryStr = (DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : "SET SYSTEM ON;") +
                           "INSERT INTO Payment_Method_Relation_Tools (TargetID, MethodID, Value, " +
                           "BillCurrencyID, BillRate,CRTFromDate,SpMnyFrmDte" +
                           ") VALUES ('"
                           + BillID + "', 0 ,0, '',1" + ",'','')";
                QueryStr += DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : ";SET SYSTEM off";
                DataFunctions.ExcuteThis(QueryStr);
            }
        }

        /// <summary>
        /// Returns an unquoted null for empty input. Otherwise it returns the value in single
        /// quotes with inner quotes doubled, for example a'b becomes 'a''b'.
        /// </summary>
        private static string NullIfEmpty(object Vlu) {
            if (SpFun.NoText(Vlu)) return "null";
            return "'" + SpFun.CString(Vlu).Replace("'", "''") + "'";
        }

    }
}
