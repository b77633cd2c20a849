/*
 * Builds SQL text with escaped arguments and reads entry, bill and account data through SpFun,
 * plus a recursive closing balance for an account tree. Entry and bill lookups use DatabaseOnly,
 * account codes, names and the account hierarchy use CommonDatabase, and entry rows come from
 * CompanyDatabase. ClosingAccountBalance converts the account's debit and credit rows by an
 * exchange rate and filters them by cost center, project, branch, dates and posted state. It then
 * recurses over the child accounts and adds them in, and can add inventory totals last.
 * GroupBalance turns a PriceType into a price column name before delegating.
 */
using System;
using System.Data;

namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {
        #region "Entries"

        /// <summary>
        /// قراءة اسم البند
        /// </summary>
        public static string EntryName(string EntryGuide)
        {
            // Reads the whole EntryGuids row so both name columns are at hand; if no row matches,
            // the method returns an empty string.
            Dalratra.Classes.TBReader reader = Dalratra.Classes.SpFun.GetTBReader("SELECT * FROM EntryGuids WHERE Guid = '" + EscapeSqlText(EntryGuide) + "'", Dalratra.DataAccessingType.DatabaseOnly);
            string EntryName = "";
            if (reader.Read()) 
            {
                // In the primary language Name is preferred and Name1 is the fallback when Name is
                // empty; in the second language the order is reversed, so a row with only Name
                // still yields a name.
                if (!Dalratra.Classes.ProgramLanguage.IsSecondLang)
                {
                    EntryName = reader["Name"].ToString();
                    if( EntryName.Length == 0 )
                        EntryName = reader["Name1"].ToString();
                }
                else
                {
                    EntryName = reader["Name1"].ToString();
                    if (EntryName.Length == 0)
                        EntryName = reader["Name"].ToString();
                }
            }

            return EntryName;
        }

        /// <summary>
        /// قراءة نوع البند
        /// </summary>
        public static int EntryType(string EntryTp)
        {
            return (int)Dalratra.Classes.SpFun.GetNumber("SELECT EntryType FROM EntryGuids WHERE Guid = '" + EscapeSqlText(EntryTp) + "'", Dalratra.DataAccessingType.DatabaseOnly);
        }
        #endregion

        #region "Accounts"
        /// <summary>
        /// أرصدة الحسابات خلال فترة معينة
        /// </summary>
        public static AccountBalanceValue ClosingAccountBalance(string ClAcID, double FDte, double TDte, PriceType TypePrice, string CurID,
                    double Rte, string Jb, bool ReadPosted, bool ReadUnPosted, string _Project, string _Branch, bool ReadInventoryBalance, bool DetailAssmpItems, int CheckDateType, bool RateByDate, bool ShowAssets, string StorID,
                                                                bool DetailPriceByStore)
        {
            // The shorter overload passes false for every cost-center, project, branch and
            // category detail flag, empty category IDs and false for calculateServiceProduct;
            // CheckDateType becomes DateFieldType.
            return ClosingAccountBalance(ClAcID, FDte, TDte, TypePrice, CurID, Rte, Jb, ReadPosted, ReadUnPosted, _Project, _Branch, ReadInventoryBalance, false, false, false, DetailAssmpItems, CheckDateType, false, false, false, false, false, "", "", "", "", "", RateByDate, ShowAssets, StorID, 
                                                                DetailPriceByStore, false);
        }
        /// <summary>
        /// قراءة أرصدة الحسابات
        /// </summary>
        public static AccountBalanceValue ClosingAccountBalance(string ClAcID, double FDte, double TDte, PriceType TypePrice, string CurID,
            double Rte, string Jb, bool ReadPosted, bool ReadUnPosted, string _Project, string _Branch, bool ReadInventoryBalance, bool DetailPriceByCostCenter, bool DetailPriceByProject, bool DetailPriceByBranch,
                                                                bool DetailAssmpItems, int DateFieldType, bool DetailPriceByCat1, bool DetailPriceByCat2, bool DetailPriceByCat3, bool DetailPriceByCat4,
                                                                bool DetailPriceByCat5, string CatID01, string CatID02, string CatID03, string CatID04, string CatID05, bool RateByDate, bool ShowAssets, string StorID,
                                                                bool DetailPriceByStore, bool calculateServiceProduct)
        {
            AccountBalanceValue TotalBalance = AccountBalanceValue.NewBase(0, 0);

            // A zero rate returns the zero balance at once, without querying the entries, the
            // child accounts or the inventory.
            if (Rte == 0)
                return TotalBalance;

            string FilterS = "";
            // A filter is appended only when its ID text is longer than five characters, so an
            // empty ID leaves that dimension unfiltered; each condition is built against the
            // ENTRYDATA table.
            if (Jb.Length > 5) FilterS += " AND " + CostCenterCondition(Jb, "ENTRYDATA") + " ";
            if (_Project.Length > 5) FilterS += " AND " + ProjectsCondition(_Project, "ENTRYDATA") + " ";
            if (_Branch.Length > 5) FilterS += " AND " + BranchsCondition(_Branch, "ENTRYDATA") + " ";

            // Date type 2 runs CheckEntriesDates before any entry is read, so the query below sees
            // its result.
            if (DateFieldType == 2) // خيار على أساس التاريخ الحقيقي
                DatabaseVoids.CheckEntriesDates();

            bool CurIsHomeCurr = Dalratra.Classes.SpFun.IsEqualString(DatabaseProperties.DefaultCurrency, CurID);

            string CurrExchCndn;
            // For a foreign currency with RateByDate set, CurrExchItem receives CurID as both
            // arguments; otherwise the caller's rate Rte is written into the SQL as the second
            // argument.
            if (!CurIsHomeCurr && RateByDate)
                CurrExchCndn = "IsNull(dbo.CurrExchItem(ENTRYDATA.JDAT, '" + EscapeSqlText(CurID) + "', '" + EscapeSqlText(CurID) + "'), 0)";
            else
                CurrExchCndn = "IsNull(dbo.CurrExchItem(ENTRYDATA.JDAT, '" + EscapeSqlText(CurID) + "', " + Rte.ToString() + "), 0)";
            CurrExchCndn = "(" + CurrExchCndn + ")";

            string CommandS = "";
            // CROSS APPLY computes one rate per row from that row's JDAT, so each DEBT and CRDT is
            // multiplied by its own rate; IsNull turns a missing rate into 0, and that row then
            // adds nothing.
            CommandS = "SELECT ENTRYDATA.DEBT * EXCH.RATE, ENTRYDATA.CRDT * EXCH.RATE FROM ENTRYDATA CROSS APPLY (SELECT " + CurrExchCndn + " AS RATE) EXCH " +
                "WHERE (ENTRYDATA.ACID = N'" + EscapeSqlText(ClAcID) + "') " + FilterS;

            // A DateFieldType above zero filters on JDAT, otherwise on ENTRYDATE; a bound of 0
            // leaves that side open, and the upper bound is TDte + 1 exclusive, so TDte 45000
            // gives < 45001 and the whole last day is kept.
            if (DateFieldType > 0)
            {
                if (FDte > 0)
                    CommandS += " AND ENTRYDATA.JDAT >= " + FDte.ToString();
                if (TDte > 0)
                    CommandS += " AND ENTRYDATA.JDAT < " + (TDte + 1).ToString();
            }
            else
            {
                if (FDte > 0)
                    CommandS += " AND ENTRYDATA.ENTRYDATE >= " + FDte.ToString();
                if (TDte > 0)
                    CommandS += " AND ENTRYDATA.ENTRYDATE < " + (TDte + 1).ToString();
            }

            // The posted filter applies only when exactly one flag is set; when both are true or
            // both are false, every row is read.
            if (ReadPosted != ReadUnPosted)
            {
                if (ReadPosted)
                    CommandS += " AND (ENTRYDATA.ISPOSTED = 1 )";
                else
                    CommandS += " AND (ENTRYDATA.ISPOSTED = 0 )";
            }

            System.Data.DataTable Tbl;
            Tbl = Dalratra.Classes.SpFun.GetTable(CommandS + " ORDER BY ENTRYDATA.JDAT",
                                                               Dalratra.DataAccessingType.CompanyDatabase);

            // A null table returns the zero balance and skips both the child accounts and the
            // inventory.
            if (Tbl == null) 
                return TotalBalance;

            for (int r = 0; r < Tbl.Rows.Count; r++)
            {
                TotalBalance.DebitBalance += Dalratra.Classes.SpFun.CNumber(Tbl.Rows[r][0]);
                TotalBalance.CreditBalance += Dalratra.Classes.SpFun.CNumber(Tbl.Rows[r][1]);
            }

            // Child accounts come from the common database by ParentAcID. Each child is summed
            // with the same arguments, so the totals cover the whole subtree, and the recursion
            // stops only at accounts without children.
            Tbl = Dalratra.Classes.SpFun.GetTable("SELECT AcID FROM AccGuids WHERE ParentAcID = '" + EscapeSqlText(ClAcID) + "'",
                                                                      Dalratra.DataAccessingType.CommonDatabase);
            foreach (DataRow Gr in Tbl.Rows)
            {
                AccountBalanceValue branchBalance = DatabaseValues.ClosingAccountBalance(Gr[0].ToString(), FDte, TDte, TypePrice, CurID, Rte, Jb, ReadPosted, ReadUnPosted, _Project, _Branch, ReadInventoryBalance, DetailPriceByCostCenter, DetailPriceByProject, DetailPriceByBranch,
                                                         DetailAssmpItems, DateFieldType, DetailPriceByCat1, DetailPriceByCat2, DetailPriceByCat3, DetailPriceByCat4, DetailPriceByCat5, CatID01, CatID02, CatID03, CatID04, CatID05, RateByDate, ShowAssets, StorID, DetailPriceByStore, calculateServiceProduct);


                TotalBalance.DebitBalance += branchBalance.DebitBalance;
                TotalBalance.CreditBalance += branchBalance.CreditBalance;
            }

            // Inventory adds the BalanceSheet total up to TDte to the debit and the Trading total
            // up to TDte to the credit. Unlike the entry query, it receives ReadUnPosted but not
            // ReadPosted.
            if (ReadInventoryBalance) 
            {
                TotalBalance.DebitBalance += ClosingAccountInventoryTotal(0, TDte, ClAcID, TypePrice, ClosingInventoryType.BalanceSheet, Jb, ReadUnPosted, _Branch, _Project, DetailAssmpItems, DetailPriceByCostCenter, DetailPriceByProject, DetailPriceByBranch, CurID, DetailPriceByCat1, DetailPriceByCat2, DetailPriceByCat3, DetailPriceByCat4, DetailPriceByCat5, CatID01, CatID02, CatID03, CatID04, CatID05, ShowAssets, StorID, DetailPriceByStore, calculateServiceProduct);
                TotalBalance.CreditBalance += ClosingAccountInventoryTotal(0, TDte, ClAcID, TypePrice, ClosingInventoryType.Trading, Jb, ReadUnPosted, _Branch, _Project, DetailAssmpItems, DetailPriceByCostCenter, DetailPriceByProject, DetailPriceByBranch, CurID, DetailPriceByCat1, DetailPriceByCat2, DetailPriceByCat3, DetailPriceByCat4, DetailPriceByCat5, CatID01, CatID02, CatID03, CatID04, CatID05, ShowAssets, StorID, DetailPriceByStore, calculateServiceProduct);

                // When FDte exceeds 10, the Trading total up to the day before FDte is subtracted,
                // so the credit keeps only the period's part: with 500 up to TDte and 200 up to
                // FDte - 1, the credit gains 300.
                if (FDte > 10) 
                {
                    TotalBalance.CreditBalance -= ClosingAccountInventoryTotal(0, FDte - 1, ClAcID, TypePrice, ClosingInventoryType.Trading, Jb, ReadUnPosted, _Branch, _Project, DetailAssmpItems, DetailPriceByCostCenter, DetailPriceByProject, DetailPriceByBranch, CurID, DetailPriceByCat1, DetailPriceByCat2, DetailPriceByCat3, DetailPriceByCat4, DetailPriceByCat5, CatID01, CatID02, CatID03, CatID04, CatID05, ShowAssets, StorID, DetailPriceByStore, calculateServiceProduct);
                }
            }

            return TotalBalance;
        }

        /// <summary>
        /// أرصدة الحسابات خلال فترة معينة
        /// </summary>
        static AccountBalanceValue LocalClosingAccountBalance(string ClAcID, double FDte, double TDte)
        {
            // Sums the DEBTFC and CRDTFC columns in SQL with no rate conversion and no recursion
            // into child accounts. Unlike ClosingAccountBalance, TDte here is an inclusive upper
            // bound on ENTRYDATE.
            string CommandS = "SELECT SUM(ENTRYDATA.DEBTFC) AS DEBTFC, SUM(ENTRYDATA.CRDTFC) AS CRDTFC " +
                "FROM ENTRYDATA WHERE (ACID = N'" + EscapeSqlText(ClAcID) + "') ";

            if (FDte > 0) CommandS += " AND ENTRYDATA.ENTRYDATE >= " + FDte.ToString();
            if (TDte > 0) CommandS += " AND ENTRYDATA.ENTRYDATE <= " + TDte.ToString();

            System.Data.DataTable Tbl = Dalratra.Classes.SpFun.GetTable(CommandS, Dalratra.DataAccessingType.CompanyDatabase);

            AccountBalanceValue BalanceFB = new AccountBalanceValue() { DebitBalance = 0d, CreditBalance = 0d };
            // The balance stays at zero unless the query returns a row; the two sums are read from
            // the first row's columns.
            if (Tbl.Rows.Count > 0)
            {
                BalanceFB.DebitBalance = Dalratra.Classes.SpFun.CNumber(Tbl.Rows[0][0]);
                BalanceFB.CreditBalance = Dalratra.Classes.SpFun.CNumber(Tbl.Rows[0][1]);
            }
            return BalanceFB;
        }
        #endregion

        #region "Bills"


        /// <summary>
        /// قراءة طريقة الدفع الافتراضية للفاتورة
        /// </summary>
        public static int BillDefaultPayType(string BillID)
        {
            return (int)Dalratra.Classes.SpFun.GetNumber("SELECT DefaultPayType FROM Bills WHERE BillID = N'" + EscapeSqlText(BillID) + "'",
                Dalratra.DataAccessingType.DatabaseOnly);
        }

        /// <summary>
        /// قراءة قيمة الضريبة المحلية المضافة للفاتورة
        /// </summary>
        public static double BillLocalAdminTax(string BillID)
        {
            // LocalAdminTax is read only when LocalAdminTaxBinder is non-empty; otherwise the tax
            // is 0, which costs a second query for bills that have a binder.
            if(Dalratra.Classes.SpFun.GetString("SELECT LocalAdminTaxBinder FROM Bills WHERE BillID = N'" + EscapeSqlText(BillID) + "'",
                Dalratra.DataAccessingType.DatabaseOnly).Length > 0)
                return Dalratra.Classes.SpFun.GetNumber("SELECT LocalAdminTax FROM Bills WHERE BillID = N'" + EscapeSqlText(BillID) + "'",
                    Dalratra.DataAccessingType.DatabaseOnly);
            else
                return 0;
        }

        /// <summary>
        /// قراءة عرض شاشة أدخل أو اختر
        /// </summary>
        public static bool BillShowSearchOnNew(string BillID)
        {
            return Dalratra.Classes.SpFun.GetBoolean("SELECT ShowSearchOnNew FROM Bills WHERE BillID = N'" + EscapeSqlText(BillID) + "'",
                Dalratra.DataAccessingType.DatabaseOnly);
        }
        #endregion

        /// <summary>
        /// Maps the PriceType to the price column name that the string overload expects; any type
        /// without its own case, including the default, uses FSPrice.
        /// </summary>
        public static double GroupBalance(double FDte, double TDte, string StoreID, string SourceCndd, PriceType TypePrice)
        {
            string Param = "";
            switch (TypePrice) 
            {
                case PriceType.AgentPrice:
                    Param = "AgentPrice";
                    break;
                case PriceType.EndUserPrice:
                    Param = "EndUserPrice";
                    break;
                case PriceType.StanderCost:
                    Param = "StanderCost";
                    break;
                case PriceType.WholePrice:
                    Param = "WholePrice";
                    break;
                default:
                    Param = "FSPrice";
                    break;
            }

            return GroupBalance(FDte, TDte, StoreID, SourceCndd, Param);
        }

        /// <summary>
        /// كود حساب معين
        /// </summary>
        public static string ClosingAccountCode(string AcID)
        {
            // Looks up the code by AcID in the common database, the same database that holds the
            // account hierarchy used by ClosingAccountBalance.
            return Dalratra.Classes.SpFun.GetString("SELECT AcCode FROM AccGuids WHERE AcID = '" + EscapeSqlText(AcID) + "'", 
                Dalratra.DataAccessingType.CommonDatabase); // رقم الحساب
        }

        /// <summary>
        /// اسم حساب معين
        /// </summary>
        public static string ClosingAccountName(string AcID)
        {
            return Dalratra.Classes.SpFun.GetString("SELECT AcName FROM AccGuids WHERE AcID = '" + EscapeSqlText(AcID) + "'",
                Dalratra.DataAccessingType.CommonDatabase); // اسم الحساب
        }

    }
}
