/*
 * Builds SQL text by concatenation and runs it through SpFun and DataFunctions to read balances
 * and tax settings, to make sure an employee has a linked account for each operation, to write
 * voucher headers with their item lines, and to produce OR-joined filters over group and
 * cost-center trees. BuildBond and BuildEntry share one pattern. An empty EntryID inserts a new
 * header into c06_ProceduresBonds and takes the largest BondId_PK as its id. A given id instead
 * updates the header, deletes its items and inserts them again. The condition builders call
 * themselves once for every child row, so the returned text grows with the tree. String arguments
 * have their Length read without a null check, so callers must pass non-null strings.
 */
using System;
using System.Data;

namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {

        /// <summary>
        /// Sums the column named by PriceField over Archive rows whose ATp+DTp+STp equals 17, then
        /// narrows by store, Edte bounds and a raw extra condition. A filter is skipped when its
        /// text is empty or its date is not positive. For example, StoreID "3", FDte 0, TDte 100
        /// and an empty SourceCndd give "... =17 ) AND (StID=3) AND (Edte&lt;=100)".
        /// </summary>
        public static double GroupBalance(double FDte, double TDte, string StoreID, string SourceCndd, string PriceField)
        {
            // Nf starts true because the base query already carries a WHERE clause, so each filter
            // is appended with AND.
            bool Nf = true; string Qur = "SELECT SUM(" + PriceField + ") FROM Archive WHERE ( ATp+DTp+STp=17 )";
            if (StoreID.Length > 0)
            {
                Nf = true;
                Qur += " AND (StID=" + StoreID + ")";
            }
            // Dates are compared as plain numbers, so 0 or a negative value means no lower bound.
            if (FDte > 0)
            {
                if (Nf) Qur += " AND (Edte>=" + FDte + ")";
                else { Nf = true; Qur += " WHERE (Edte>=" + FDte + ")"; }
            }
            if (TDte > 0)
            {
                if (Nf) Qur += " AND (Edte<=" + TDte + ")";
                else { Nf = true; Qur += " WHERE (Edte<=" + TDte + ")"; }
            }
            // SourceCndd is inserted verbatim inside parentheses, so it must be a complete SQL
            // boolean expression.
            if (SourceCndd.Length > 0)
            {
                if (Nf) Qur += " AND (" + SourceCndd + ")";
                else { Nf = true; Qur += " WHERE (" + SourceCndd + ")"; }
            }
            double xVal = SpFun.GetNumber(Qur, DataAccessingType.local);
            return xVal;
        }

        /// <summary>
        /// Reads TaxPercent of the account group whose id is GrpID, which is placed into the query
        /// unquoted.
        /// </summary>
        public static double DefaultGroupTax(String GrpID)
        { 
            double xVal = SpFun.GetNumber("SELECT TaxPercent" +
             " FROM cat05_AccountGroup" +
             " WHERE (AccountGroupId_PK=" + GrpID + ")", DataAccessingType.local);

            return xVal;
        } 
        /// <summary>
        /// Ids of ten characters or fewer return false without any query. Longer ids return true
        /// when the agent's AddTax is greater than zero.
        /// </summary>
        public static bool AllowTaxForAgent(string AgentID)
        {
            if (AgentID.Length > 10)
            return SpFun.GetNumber("SELECT AddTax" +
             " FROM c03_HRAgents" +
                 " WHERE (AgentID_PK=" + AgentID + ")", DataAccessingType.local)>0;
            else return false;
        }
        /// <summary>
        /// Walks every operation id in the SQLite tb1_HROperations table and makes sure agent Ag
        /// has an account for each one; the returned account ids are discarded.
        /// </summary>
        public static void CheckAllEmployeeAccount(string Ag) {          
            var tbr = SpFun.GetTBReader("SELECT OperationID_PK FROM tb1_HROperations", DataAccessingType.LocalSqlLite);
            while (tbr.Read()) CheckEmployeeAccount(Ag, tbr.GetInt("OperationID_PK"));
        }
        
        /// <summary>
        /// Returns the account id linked to agent Ag for operation nTp and creates the account when
        /// none exists. It returns "" when Ag is empty, when the operation has no AccPrn, or when
        /// nTp is not among the operations from HRStaticsTools.GetOperations.
        /// </summary>
        public static string CheckEmployeeAccount(string Ag, int nTp)
        {
            if (SpFun.NoText(Ag)) return "";
            string qT = nTp.ToString();
            var tbr1 = SpFun.GetTBReader("SELECT AccountId_Fk FROM c05_AccountsForHREmployees" +
            " WHERE (AgentID_Fk=" + Ag + ") AND OperationID_Fk=" + qT, DataAccessingType.local);
            // A row whose AccountId_Fk is empty counts as missing and falls through to account
            // creation.
            if (tbr1.Read() && !SpFun.NoText(tbr1[0])) return tbr1.GetString(0);
            else
            {
                // AccPrn comes from the SQLite operations table and is the parent that the closing
                // account and the new code are derived from.
                var EmpPrn = SpFun.GetString("SELECT AccPrn FROM tb1_HROperations WHERE OperationID_PK=" + qT, DataAccessingType.LocalSqlLite);
                if (SpFun.NoText(EmpPrn)) return "";
                else
                {
                    // Value1 is compared with the operation id as text, and Value2 is the term
                    // translated into the note.
                    foreach (TowStringsValue x in Dalratra.Forms.DataEntry.HR.HRStaticsTools.GetOperations())
                        if (x.Value1 == qT)
                        {

                            var FMaid = SpFun.GetString("SELECT FileGuid" +
                                " FROM c03_HRAgents" +
                                " WHERE (AgentID_PK=" + Ag + ")", DataAccessingType.local);
                            // The note is the agent's FileGuid, a space, and the translated
                            // operation name.
                            var QNote = FMaid + " " + ProgramLanguage.Term(x.Value2);
                            // The id is generated here, not read back from the table, so the same
                            // value can go into the account row, the link row and the return
                            // value.
                            var AId = System.Guid.NewGuid().ToString();
                            var MotherAccount = AccountClosingAccount(EmpPrn);
                            var sCde = NewAccountCode(EmpPrn, 1);
                            // The account row is inserted first, with id, closing account, code,
                            // escaped note and AccPrn, so the later link row can refer to AId.
                            SpFun.InsertValues(4, "c05_AccountsForHREmployees", 
                            "'" + AId + "','" + MotherAccount + "','" + sCde + "','" + SqlText(QNote) +
                            "','" + EmpPrn + "'");
                            // Clears the agent's CostAccountID_Fk for this operation before the
                            // new link row is written.
                            DataFunctions.ExcuteThis("UPDATE c03_HRAgents SET CostAccountID_Fk='' WHERE (AgentID_PK=" + Ag + ") AND OperationID_Fk=" + qT);
                            SpFun.InsertValues(92, "c05_AccountsForHREmployees",
                            "'" + Ag + "'," + qT + ",'" + AId + "'");
                            // Returns on the first matching operation, so any later entries with
                            // the same id are never examined.
                            return AId;
                        }
                    return "";
                }
            }
        }

        /// <summary>
        /// Writes a one-line voucher, a header plus one item on RtAc with debit Dbt and credit Ctr,
        /// and returns its id. TypeID, the voucher number and MainAc (stored as BondTitle) are
        /// written only when a new voucher is inserted. An update rewrites date, currency, rate,
        /// notes and the optional links, then replaces the items.
        /// </summary>
        public static string BuildBond(string EntryID, string TypeID, string ProjectID, string BranchID, string CostCenter,
                    double EntryDate, string MainAc, string RtAc, double Dbt, double Ctr, string Crncy, double Rte, string Notes)
        {
            if (SpFun.NoText(EntryID))
            {
                // The voucher number is the kind's Min_Index plus one, for example 5000 becomes
                // 5001.
                int nId = (int)SpFun.GetNumber("SELECT Min_Index FROM tb1_VouchersKinds WHERE (ID=" + TypeID + ")", DataAccessingType.local);
                nId++;
                // The column list and the value list are built side by side, and every optional
                // column is added to both so their counts match; the closing parenthesis is added
                // in the INSERT.
                var QInsC = "(BondDate,BondNo,BondType,Edte,Crncy,CurRate,Notes,BondTitle"; var xunderQ = "" + EntryDate + "," + nId + ",'" + SqlText(TypeID) + "'," +
                SpFun.TodayValue() + ",'" + SqlText(Crncy) + "'," + Rte + ",'" + SqlText(Notes) + "','" + SqlText(MainAc) + "'";
                // On insert an empty project, branch or cost center leaves its column out. On
                // update the same empty value sets the column to NULL, which clears an earlier
                // link.
                if (ProjectID.Length > 0)
                {
                    QInsC += ",ProjectId_Fk"; xunderQ += ",'" + SqlText(ProjectID) + "'";
                }
                if (BranchID.Length > 0)
                {
                    QInsC += ",BranchID_Fk"; xunderQ += ",'" + SqlText(BranchID) + "'";
                }
                if (CostCenter.Length > 0)
                {
                    QInsC += ",CostCenterId_Fk"; xunderQ += ",'" + SqlText(CostCenter) + "'";
                }
                DataFunctions.ExcuteThis("INSERT INTO c06_ProceduresBonds" + QInsC + ") VALUES(" + xunderQ + ")");
                // The new header's id is taken as the largest BondId_PK right after the insert, so
                // the item insert must follow the header insert.
                EntryID = SpFun.GetString("SELECT MAX(BondId_PK) FROM c06_ProceduresBonds", DataAccessingType.local);
                // CrcValue is the credit times the rate, for example Ctr 100 and Rte 1.5 give 150;
                // Dbt does not enter it.
                DataFunctions.ExcuteThis("INSERT INTO c06_ProceduresBonds_Items (BondId_Fk,AccountId_Fk,Crncy,CrcValue,CurRate,DebitValue,CreditValue,Notes)" + " VALUES ('" + SqlText(EntryID) + "','" + SqlText(RtAc) + "','" + SqlText(Crncy)
                    + "'," + (Ctr * Rte) + "," + Rte + "," + Dbt + "," + Ctr + ",'" + SqlText(Notes) + "')");
            }
            else
            {
                var QInsC = "BondDate=" + EntryDate + ",Edte=" + SpFun.TodayValue() + ",Crncy='" + SqlText(Crncy) + "',CurRate=" + Rte + ",Notes='" + SqlText(Notes) + "'";
                if (ProjectID.Length > 0) QInsC += ",ProjectId_Fk='" + SqlText(ProjectID) + "'";
                else QInsC += ",ProjectId_Fk=NULL";
                if (BranchID.Length > 0) QInsC += ",BranchID_Fk='" + SqlText(BranchID) + "'";
                else QInsC += ",BranchID_Fk=NULL";
                if (CostCenter.Length > 0) QInsC += ",CostCenterId_Fk='" + SqlText(CostCenter) + "'";
                else QInsC += ",CostCenterId_Fk=NULL";
                DataFunctions.ExcuteThis("UPDATE c06_ProceduresBonds SET " + QInsC + " WHERE (BondId_PK=" + EntryID + ")");
                // Deleting the old items first leaves exactly one item after the update.
                DataFunctions.ExcuteThis("DELETE FROM c06_ProceduresBonds_Items WHERE (BondId_Fk=" + EntryID + ")");
                DataFunctions.ExcuteThis("INSERT INTO c06_ProceduresBonds_Items (BondId_Fk,AccountId_Fk,Crncy,CrcValue,CurRate,DebitValue,CreditValue,Notes)" + " VALUES ('" + SqlText(EntryID) + "','" + SqlText(RtAc) + "','" + SqlText(Crncy)
                    + "'," + (Ctr * Rte) + "," + Rte + "," + Dbt + "," + Ctr + ",'" + SqlText(Notes) + "')");
            }
            // On both paths, removes any item of this voucher that has no account.
            DataFunctions.ExcuteThis("DELETE FROM c06_ProceduresBonds_Items WHERE (BondId_Fk=" + EntryID + ") AND (AccountId_Fk IS NULL)");
            return EntryID;
        }

        /// <summary>
        /// Returns CrID of the a0_AllRelations row whose MasterAcID is AcID, as read by
        /// SpFun.GetString.
        /// </summary>
        public static string FirstAccountCustomer(string AcID)
        {
            return SpFun.GetString("SELECT CrID FROM a0_AllRelations WHERE (MasterAcID=" + AcID + ")", DataAccessingType.local);
        }

        /// <summary>
        /// Writes a balanced two-line entry: DbAc is debited Vlu and CrAc is credited Vlu, and each
        /// line names the other in RtAccountId_Fk. It returns the entry id. No BondType is written.
        /// BondTitle is written only on insert, and only when MainBillGuide is not empty.
        /// </summary>
        public static string BuildEntry(string EntryID, string MainBillGuide, string ProjectID, string BranchID, string CostCenter,
                    double EntryDate, string DbAc, string CrAc, double Vlu, string Crncy, double Rte, string Notes)
        {
            if (SpFun.NoText(EntryID))
            {
                // The number is the largest BondNo across all vouchers plus one, for example 41
                // becomes 42; an empty table yields whatever GetNumber returns plus one.
                int nId = (int)SpFun.GetNumber("SELECT MAX(BondNo) FROM c06_ProceduresBonds", DataAccessingType.local );
                nId++;
                var QInsC = "(BondDate,BondNo,Edte,Crncy,CurRate,Notes"; var xunderQ = "" + EntryDate + "," + nId + "," +
                SpFun.TodayValue() + ",'" + SqlText(Crncy) + "'," + Rte + ",'" + SqlText(Notes) + "'";
                if (MainBillGuide.Length > 0)
                {
                    QInsC += ",BondTitle"; xunderQ += ",'" + SqlText(MainBillGuide) + "'";
                }
                if (ProjectID.Length > 0)
                {
                    QInsC += ",ProjectId_Fk"; xunderQ += ",'" + SqlText(ProjectID) + "'";
                }
                if (BranchID.Length > 0)
                {
                    QInsC += ",BranchID_Fk"; xunderQ += ",'" + SqlText(BranchID) + "'";
                }
                if (CostCenter.Length > 0)
                {
                    QInsC += ",CostCenterId_Fk"; xunderQ += ",'" + SqlText(CostCenter) + "'";
                }
                DataFunctions.ExcuteThis("INSERT INTO c06_ProceduresBonds" + QInsC + ") VALUES(" + xunderQ + ")");
                EntryID = SpFun.GetString("SELECT MAX(BondId_PK) FROM c06_ProceduresBonds", DataAccessingType.local);
                // Both lines store CrcValue as Vlu times Rte, for example 200 and 0.5 give 100, so
                // the debit and credit sides stay equal.
                DataFunctions.ExcuteThis("INSERT INTO c06_ProceduresBonds_Items (BondId_Fk,AccountId_Fk,Crncy,CrcValue,DebitValue,RtAccountId_Fk,Notes)" + " VALUES ('" + SqlText(EntryID) + "','" + SqlText(DbAc) + "','" + SqlText(Crncy)
                    + "'," + (Vlu * Rte) + "," + Vlu + ",'" + SqlText(CrAc) + "','" + SqlText(Notes) + "')");
                DataFunctions.ExcuteThis("INSERT INTO c06_ProceduresBonds_Items (BondId_Fk,AccountId_Fk,Crncy,CrcValue,CreditValue,RtAccountId_Fk,Notes)" + " VALUES ('" + SqlText(EntryID) + "','" + SqlText(CrAc) + "','" + SqlText(Crncy)
                    + "'," + (Vlu * Rte) + "," + Vlu + ",'" + SqlText(DbAc) + "','" + SqlText(Notes) + "')");
            }
            else
            {

                var QInsC = "BondDate=" + EntryDate + ",Edte=" + SpFun.TodayValue() + ",Crncy='" + SqlText(Crncy) + "',CurRate=" + Rte + ",Notes='" + SqlText(Notes) + "'";
                if (ProjectID.Length > 0) QInsC += ",ProjectId_Fk='" + SqlText(ProjectID) + "'";
                else QInsC += ",ProjectId_Fk=NULL";
                if (BranchID.Length > 0) QInsC += ",BranchID_Fk='" + SqlText(BranchID) + "'";
                else QInsC += ",BranchID_Fk=NULL";
                if (CostCenter.Length > 0) QInsC += ",CostCenterId_Fk='" + SqlText(CostCenter) + "'";
                else QInsC += ",CostCenterId_Fk=NULL";
                // The header is updated and the old lines deleted before the two lines are
                // inserted again.
                DataFunctions.ExcuteThis("UPDATE c06_ProceduresBonds SET " + QInsC + " WHERE (BondId_PK=" + EntryID + ")"); DataFunctions.ExcuteThis("DELETE FROM c06_ProceduresBonds_Items WHERE (BondId_Fk=" + EntryID + ")");
                DataFunctions.ExcuteThis("INSERT INTO c06_ProceduresBonds_Items (BondId_Fk,AccountId_Fk,Crncy,CrcValue,DebitValue,RtAccountId_Fk,Notes)" + " VALUES ('" + SqlText(EntryID) + "','" + SqlText(DbAc) + "','" + SqlText(Crncy)
                    + "'," + (Vlu * Rte) + "," + Vlu + ",'" + SqlText(CrAc) + "','" + SqlText(Notes) + "')");
                DataFunctions.ExcuteThis("INSERT INTO c06_ProceduresBonds_Items (BondId_Fk,AccountId_Fk,Crncy,CrcValue,CreditValue,RtAccountId_Fk,Notes)" + " VALUES ('" + SqlText(EntryID) + "','" + SqlText(CrAc) + "','" + SqlText(Crncy)
                    + "'," + (Vlu * Rte) + "," + Vlu + ",'" + SqlText(DbAc) + "','" + SqlText(Notes) + "')");
            }
            return EntryID;
        }

        /// <summary>
        /// Builds "Field='id'" and ORs it with the condition of each child group, meaning rows
        /// whose AccountGroupId_Fk is this id, using the child's Expand_Index as the id. For
        /// example, group 1 with children 4 and 7, where 7 has child 9, gives "F='1' OR F='4' OR
        /// F='7' OR F='9'". The result has no outer parentheses, so callers must wrap it before
        /// joining it with AND.
        /// </summary>
        public static string AddressCondition(string GroupID, string GroupField)
        {
            string tStr = GroupField + "='" + GroupID + "'";
            DataTable Tb = SpFun.GetTable("SELECT Expand_Index FROM cat05_AccountGroup " + 
                "WHERE (AccountGroupId_Fk =" + GroupID + ")", DataAccessingType.local);
            foreach (DataRow r in Tb.Rows) tStr += " OR " + GroupCondition(r[0].ToString(), GroupField);
            return tStr;
        }
        /// <summary>
        /// Does the same walk as AddressCondition with the field defaulting to GroupCode; the
        /// recursion stops only at groups that have no child rows.
        /// </summary>
        public static string GroupCondition(string GroupID, string GroupField = "GroupCode") {
            string tStr = GroupField + "='" + GroupID + "'";
            DataTable Tb = SpFun.GetTable("SELECT Expand_Index FROM cat05_AccountGroup " +
                "WHERE (AccountGroupId_Fk =" + GroupID + ")", DataAccessingType.local);
            foreach (DataRow r in Tb.Rows) tStr += " OR " + GroupCondition(r[0].ToString(), GroupField);
            return tStr;
        }
        /// <summary>
        /// Does the same recursive OR walk over cat13_CostCenters, linking children through
        /// CostCenterId_Fk.
        /// </summary>
        public static string CostCenterCondition(string CostID, string CostField)
        {
            string tStr = CostField + "='" + CostID + "'";
            DataTable Tb = SpFun.GetTable("SELECT Expand_Index FROM cat13_CostCenters" +
                " WHERE (CostCenterId_Fk =" + CostID + ")", DataAccessingType.local);
            foreach (DataRow r in Tb.Rows) tStr += " OR " + CostCenterCondition(r[0].ToString(), CostField);
            return tStr;
        }
    }
}
