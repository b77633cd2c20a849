/*
 * Reads currency rates, bill and bond settings, bill and bond totals, and account balances, mostly
 * as one scalar per SpFun call. IDs are placed into the SQL text exactly as given, without quotes,
 * so they must already be in a form the SQL accepts at that spot. The AccountBalance overloads
 * funnel into the six-argument version, which supplies the default currency, rate 1 and zero dates
 * where the caller gives none, and runs dbo.lbaSmkAcBalance. Bill and bond settings come from
 * glbBillTable and glbBondsTable, and browse limits come from tables keyed by
 * Statics.CurrentGroup.
 */
using System;
using System.Text;
using System.Data;
using Dalratra.Classes.Database;

namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {
        public static Forms.DataEntry.Warehouses.RelatedTools.PaymentDetailsBox GetBillPayments(string BillGuide)
        {
            // When BillGuide has no text, the filter becomes IS NULL. Rows come back with the
            // highest TheOrder first, so Rows[0] is the latest entry.
            DataTable Dt = SpFun.GetTable(
                "SELECT BillDate,BillNumber,BillPayTransferGuide,TheOrder,BillAcGuide,BillContraAcGuide,BillAmount,BillAmount - BillPaid," +
                "CrID,CrRate,BillStatus,Signed FROM billTraceView2 WHERE BillGuide " +
                (SpFun.NoText(BillGuide) ? "IS NULL" : "= '" + BillGuide + "'") + " Order By TheOrder DESC", DataAccessingType.Local);

            // The column is added after loading, so every fetched row holds null in it; only the
            // appended row gets -1.
            Dt.Columns.Add("ValueType", typeof(int));

            DataRow R = Dt.NewRow();

            // The extra row copies the account, currency and Signed values from the first fetched
            // row.
            if (Dt.Rows.Count > 0)
            {
                R["BillPayTransferGuide"] = Dt.Rows[0]["BillAcGuide"];
                R["ValueType"] = -1;
                R["BillContraAcGuide"] = Dt.Rows[0]["EdtAcGuide"];
                R["BillAmount"] = Dt.Rows[0]["EdtAmount"];
                R["CrID"] = Dt.Rows[0]["CrID"];
                R["Signed"] = Dt.Rows[0]["Signed"];
            }

            // The row is added even when nothing was fetched, giving a one-row table whose fields
            // are all null.
            Dt.Rows.Add(R);

            return new Forms.DataEntry.Warehouses.RelatedTools.PaymentDetailsBox(Dt);
        }

        public static double CurrencyRate(string CrID)
        {
            // No text returns 0 without a query.
            if (SpFun.NoText(CrID))
                return 0;
            else
                return SpFun.GetNumber("SELECT CrRate FROM glbCurrencyTable WHERE CrID = " + CrID + "", DataAccessingType.Local);
        }

        public static double CurrencyRate(string CrID, string ContraCurrency, int Dt)
        {
            // The CrDaughterOf filter is added only when ContraCurrency is longer than one
            // character; a null value throws at Length. A Dt above 1 becomes the CrExpDate cutoff,
            // and any other value becomes 0. Rows are ordered with the latest CrExpDate first.
            return SpFun.GetNumber("SELECT CrRate FROM glbCurrencyTable WHERE CrID = " + CrID +
                (ContraCurrency.Length > 1 ? " AND CrDaughterOf = " + ContraCurrency + " " : "") +
                " AND CrExpDate <= " +
                (Dt > 1 ? Dt.ToString() : "0") + " ORDER BY CrExpDate DESC", DataAccessingType.Local);
        }

        public static string CurrencyName(string CrID) { return SpFun.GetString("SELECT CrLongAname FROM glbCurrencyTable WHERE CrID = " + CrID + "", DataAccessingType.Direct); }

        public static string CurrencyShortcut(string CrID) { return SpFun.GetString("SELECT CrShortAname FROM glbCurrencyTable WHERE CrID = " + CrID + "", DataAccessingType.Direct); }

        /// <summary>
        /// This and the following glb* getters each return one column of the bill's or bond's
        /// settings row through Direct access.
        /// </summary>
        public static string BillDefaultCurrency(string BillID)
        {
            return SpFun.GetString("SELECT BillDefaultCrID FROM glbBillTable WHERE BillID = " + BillID, DataAccessingType.Direct);
        }

        public static IntAndInt BrowseLevelForBill(string BillID)
        {
            // "BOND" in any letter case is mapped to bill 0.
            if (BillID.ToUpperInvariant() == "BOND")
                BillID = "0";

            IntAndInt Reslut = new IntAndInt();

            DataTable Dt = SpFun.GetTable("SELECT BrowseLevelKey,BrowseLevelValue FROM cosGroupBillAcLimits " +
                "WHERE GroupId = " + Statics.CurrentGroup + " AND BillID = " + BillID + "", DataAccessingType.DirectSys);

            // When the current group has no limit row, both values are 0.
            if (Dt.Rows.Count > 0)
            {
                Reslut.IntKey = (int)SpFun.CNumber(Dt.Rows[0]["BrowseLevelKey"]);
                Reslut.IntValue = (int)SpFun.CNumber(Dt.Rows[0]["BrowseLevelValue"]);
            }
            else
            {
                Reslut.IntKey = 0;
                Reslut.IntValue = 0;
            }

            return Reslut;
        }

        /// <summary>
        /// Works like BrowseLevelForBill, but reads cosGroupBondAcLimits by BondID and has no
        /// "BOND" mapping.
        /// </summary>
        public static IntAndInt BrowseLevelForBonds(string BondID)
        {
            IntAndInt Reslut = new IntAndInt();

            DataTable Dt = SpFun.GetTable("SELECT BrowseLevelKey,BrowseLevelValue FROM cosGroupBondAcLimits " +
                "WHERE GroupId = " + Statics.CurrentGroup + " AND BondID = " + BondID + "", DataAccessingType.DirectSys);

            if (Dt.Rows.Count > 0)
            {
                Reslut.IntKey = (int)SpFun.CNumber(Dt.Rows[0]["BrowseLevelKey"]);
                Reslut.IntValue = (int)SpFun.CNumber(Dt.Rows[0]["BrowseLevelValue"]);
            }
            else
            {
                Reslut.IntKey = 0;
                Reslut.IntValue = 0;
            }

            return Reslut;
        }

        public static string BillDefaultDiscountAccount(string BillID)
        {
            return SpFun.GetString("SELECT BillDefDisAcID FROM glbBillTable WHERE BillID = " + BillID, DataAccessingType.Direct);
        }

        public static bool BillShowPrintingButtons(string BillID)
        {
            return SpFun.GetBoolean("SELECT BillShowPrintingButtons FROM glbBillTable WHERE BillID = " + BillID, DataAccessingType.Direct);
        }

        public static string BillDefaultExtraAccount(string BillID)
        {
            return SpFun.GetString("SELECT BillDefExAcID FROM glbBillTable WHERE BillID = " + BillID, DataAccessingType.Direct);
        }

        public static string BondDefaultCurrency(string BillID)
        {
            // The argument named BillID is matched against BondID.
            return SpFun.GetString("SELECT BondDefaultCurrencyID FROM glbBondsTable WHERE BondID = " + BillID, DataAccessingType.Direct);
        }

        public static string BondDefaultAccount(string BillID)
        {
            return SpFun.GetString("SELECT BondDefaultAcID FROM glbBondsTable WHERE BondID =" + BillID, DataAccessingType.Direct);
        }

        public static string BillBankAccount(string BillID)
        {
            return SpFun.GetString("SELECT BillDefBankAcID FROM glbBillTable WHERE BillID = " + BillID, DataAccessingType.Direct);
        }

        /// <summary>
        /// Sums BillAmount * Rate / CrRate over bills whose kind has a BillType starting with BO
        /// and whose BillBookOrNot equals BillID. An amount of 100 with Rate 1 and CrRate 4
        /// contributes 25.
        /// </summary>
        public static double BondTotal(string BillID, string CrID, double Rate, string SrcDB)
        {
            if (!SpFun.NoText(SrcDB))
                SrcDB += "[Xtra.dbo].";

            return SpFun.GetNumber(@"SELECT SUM(BillAmount * " + Rate + @" / CrRate) FROM billTable" +
            " WHERE BillKindID IN (SELECT BillID FROM glbBillTable WHERE BillType Like 'BO%')" +
            " AND BillBookOrNot = " + BillID + "", DataAccessingType.Local);
        }

        public static double BillTotal(string BillID, string CrID, double Rate, string SrcDB)
        {
            string SourceDB = SrcDB;

            if (!SpFun.NoText(SrcDB))
                SrcDB += "[Xtra.dbo].";

            // Sums BillAmount / CrRate for bills of this kind in currency CrID at exactly this
            // rate. The "R" format writes the double so that it reads back to the same value.
            double Total = SpFun.GetNumber(@"SELECT SUM(BillAmount / CrRate) FROM " + SrcDB + @"billTable" +
                " INNER JOIN crTransferTable ON crTransferTable.BillGuide=billTable.BillGuide " +
                " WHERE BillKindID = " + BillID + " AND CrID = " + CrID + " AND CrRate = " + Rate.ToString("R") +
                "", DataAccessingType.Local);

            // This lookup uses the caller's SrcDB without the "[Xtra.dbo]." suffix.
            TBReader BillEdits = SpFun.GetTBReader("SELECT BillGuide FROM " + SourceDB + ".billTable WHERE EdtBookGuide IN " +
                "(SELECT BillGuide FROM " + SourceDB + ".billTable WHERE BillKindID = " + BillID + ")", DataAccessingType.Local);


            // Subtracts the same currency-and-rate sum for every bill whose EdtBookGuide points at
            // a bill of this kind. A kind total of 400 at rate 4 gives 100, and one 40 edit gives
            // 10, leaving 90.
            while (BillEdits.Read())
                Total -= SpFun.GetNumber(@"SELECT SUM(BillAmount / CrRate) FROM " + SrcDB + @"billTable " +
                    " INNER JOIN crTransferTable ON crTransferTable.BillGuide=billTable.BillGuide " +
                    " WHERE billTable.BillGuide = '" + BillEdits.GetString(0) + "' AND CrID = " + CrID + " AND CrRate = " + Rate.ToString("R") + "", DataAccessingType.Local);

            return Total;
        }

        public static double BillPayments(string BillID, string CrID, double Rate, string SrcDB)
        {
            double Payments = SpFun.GetNumber(@"SELECT SUM(BillAmount / CrRate) FROM billTable" +
            " INNER JOIN crTransferTable ON crTransferTable.BillGuide=billTable.BillGuide WHERE BillKindID = " + BillID + " AND CrID = " + CrID + " AND CrRate="
            + Rate.ToString("R") + "", DataAccessingType.Local);

            // When a source database is given, its matching sum is added to the local one.
            if (!SpFun.NoText(SrcDB))
            {
                SrcDB += "[Xtra.dbo].";

                Payments += SpFun.GetNumber(@"SELECT SUM(BillAmount / CrRate) FROM " + SrcDB + @"billTable" +
                " INNER JOIN crTransferTable ON crTransferTable.BillGuide=billTable.BillGuide " +
                " WHERE BillKindID = " + BillID + " AND CrID = " + CrID + " AND CrRate = " + Rate.ToString("R") + "", DataAccessingType.Local);
            }

            return Payments;
        }

        public static string BillCachAccount(string BillID)
        {
            return SpFun.GetString("SELECT BillCashAcID FROM glbBillTable WHERE BillID = " + BillID, DataAccessingType.Direct);
        }

        public static double AccountBalance(string ACID)
        {
            return AccountBalance(ACID, true);
        }

        public static string AccountAgent(string ACID)
        {
            if (ACID.Length > 0)
                return SpFun.GetString("SELECT AcMainPayAgentID FROM lbaAcClass WHERE AcID = " + ACID, DataAccessingType.Local);
            else
                return "";
        }

        public static double AccountBalance(string ACID, bool ReadUnPosted)
        {
            // An empty ID returns 0; a null ID throws at Length. Otherwise the default currency,
            // rate 1 and dates 0 are passed.
            if (ACID.Length > 0)
                return AccountBalance(ACID, DatabaseProperties.DefaultCurrency, 1, 0, 0, ReadUnPosted);
            else
                return 0;
        }

        public static double AccountBalance(string ACID, string CRID, double Rate, double FDate, double TDate)
        {
            return AccountBalance(ACID, CRID, Rate, FDate, TDate, true);
        }

        public static TBReader AccountCurrenciesBalance(string ACID, double FDate, double TDate, bool ReadUnPosted)
        {
            // ReadUnPosted is sent as 0 or 1. The reader is returned open to the caller.
            string SQL = "EXEC dbo.lbaAccountBalafterDatePerCR " + ACID + "," + FDate.ToString() + "," + TDate.ToString() + ","
                + Convert.ToByte(ReadUnPosted).ToString() + ";";

            return SpFun.GetTBReader(SQL, DataAccessingType.Local);
        }

        public static double AccountBalance(string ACID, string CRID, double Rate, double FDate, double TDate, bool ReadUnPosted)
        {
            if (SpFun.NoText(ACID))
                return 0;

            // Rounding to six places turns 3.7500004 into 3.75 before the rate is written into the
            // call.
            Rate = Math.Round(Rate, 6);

            // An empty currency is sent as SQL NULL, and a filled one is quoted.
            CRID = (CRID.Length > 0) ? "'" + CRID + "'" : "NULL";

            return SpFun.GetNumber("EXEC dbo.lbaSmkAcBalance " + ACID + "," +
            CRID + "," + Rate + "," + FDate + "," + TDate + "," +
            Convert.ToByte(ReadUnPosted).ToString() + "," + (Statics.SeparateGroup ? "'" + Statics.CurrentGroup + "'" : "-1") + "", DataAccessingType.Local);
        }

        public static double AccountNotePaperBalance(string AcID)
        {
            return SpFun.GetNumber("EXEC lbaSmkAccountPayableBalance " + AcID + "", DataAccessingType.Local);
        }

        public static double AccountBalance(string ACID, string CRID, double Rate, double FDate, double TDate,
            string CostCenter, string Project, string Branch, string Agent, bool ReadUnPosted)
        {
            string AdditionalSQL = ReadUnPosted ? "" : "UrPGuide = '00000000-0000-0000-0000-000000000000' AND";
            // The lower bound is added only when FDate is above 10.
            if (FDate > 10)
                AdditionalSQL = AdditionalSQL + " FDate >= " + FDate.ToString();
            // The upper bound is TDate + 1 with a strict less-than, so entries on TDate itself are
            // included; for TDate 500 the test is FDate < 501.
            if (TDate > 10)
                AdditionalSQL = AdditionalSQL + " AND FDate < " + (TDate + 1).ToString();
            if (!SpFun.NoText(CostCenter))
                AdditionalSQL = AdditionalSQL + " AND ConstCenterID = " + CostCenter + "";
            if (!SpFun.NoText(Project))
                AdditionalSQL = AdditionalSQL + " AND ProjectID = " + Project + "";
            if (!SpFun.NoText(Branch))
                AdditionalSQL = AdditionalSQL + " AND BranchID = " + Branch + "";
            if (!SpFun.NoText(Agent))
                AdditionalSQL = AdditionalSQL + " AND MainPayAgentID = " + Agent + "";

            // The result is the sum of InVal minus OutVal for rows with FBalance >= -2 at the
            // given rate, minus the same sum for rows with FBalance = -1. If either subquery finds
            // no rows, SUM yields NULL, the difference is NULL, and ISNULL returns 0.
            string SQL = "SELECT ISNULL((SELECT SUM(InVal) - SUM(OutVal) FROM MCRView WHERE AcID = " + ACID
                + " AND CRID = " + CRID + " AND " + AdditionalSQL + " AND FBalance >= -2 AND CrRate = " + Rate.ToString() + ") - (SELECT SUM(InVal) - SUM(OutVal) " +
                "FROM MCRView WHERE AcID = " + ACID + " AND CRID = " + CRID + " AND " + AdditionalSQL + " AND FBalance = -1),0)";

            return SpFun.GetNumber(SQL, DataAccessingType.Local);
        }

        public static TowDoubleValues GetAccountBalance(string AcID, string ForCr, double Rte, int ToDate, bool OnlyCr, bool RateByDate, bool IgnorePolicy)
        {
            // An empty account returns (0, 0) without a query.
            if (SpFun.NoText(AcID))
                return new TowDoubleValues(0.0, 0.0);

            string OnlyCrText = "";

            if (OnlyCr)
                OnlyCrText = " AND crID=N'" + ForCr + "'";

            bool CurrencyIsDefault = SpFun.IsEqualString(ForCr, DatabaseProperties.DefaultCurrency);

            // Admins, or callers passing IgnorePolicy, compare FBalance against the server's
            // GroupDefPolicy. Everyone else is held to the account's MaxLevel in
            // cosGroupAccountPolicy.
            string AdditionalSqlText = IsAdminGroup || IgnorePolicy ? "sc.GroupDefPolicy" : "cagpView.MaxLevel";

            // For a non-default currency with RateByDate set, the rate on the latest CrExpDate is
            // used. In every other case the rate valid at Rte is used. Both fall back to
            // vwg.CrRate when none is found.
            string AllSqlText = ((!CurrencyIsDefault) & RateByDate) ? "ISNULL((SELECT CrRate FROM glbCurrencyTable WHERE " +
                "CrID = " + ForCr + " AND CrExpDate = (SELECT MAX(CrExpDate) FROM vwMaxRateDateCurrency WHERE crID = " +
                ForCr + ")), vwg.CrRate)" : "ISNULL((SELECT CrRate FROM glbCurrencyTable WHERE " +
                "CrID = " + ForCr + " AND CrExpDate <= " + Rte.ToString() + "), vwg.CrRate)";

            // InVal is divided by RateType * CrRate only when that result differs from dividing by
            // the chosen rate, and is kept whole otherwise; OutVal is always divided. With InVal
            // 100, RateType 1, CrRate 4 and a chosen rate of 5, 25 is added, but with a chosen
            // rate of 4 the full 100 is added.
            string SQL = @"SELECT SUM(CASE WHEN mcr.InVal/ (sc.RateType * mcr.CrRate) <> mcr.InVal / " + AllSqlText + @" THEN 
            ISNULL(mcr.InVal , 0)/ (sc.RateType * mcr.CrRate) ELSE ISNULL(mcr.InVal, 0) END) AS InVal,
            SUM(ISNULL(mcr.OutVal , 0)/ (sc.RateType * mcr.CrRate)) AS OutVal FROM MCRView mcr
            INNER JOIN dbo.vwClasses2 AS vwc ON mcr.SlaveAcID = vwc.AcID 
            INNER JOIN dbo.vwViewGlobalCurrency AS vwg ON mcr.CRID = vwg.CrID 
            INNER JOIN dbo.cosServerGlobalData as sc 
            INNER JOIN cosGroupAccountPolicy as cagpView ON cagpView.AcID = vwc.AcID
            ON 1 = 1 WHERE FBalance >= " + AdditionalSqlText + " AND mcr.SlaveAcID = '" + AcID + "'" +
            (ToDate > 5 ? " AND mcr.FDate < " + (ToDate + 1).ToString() : "") +
            OnlyCrText + "";

            TBReader Reader = SpFun.GetTBReader(SQL, DataAccessingType.LocalSys);

            TowDoubleValues GetResult = new TowDoubleValues(0.0, 0.0);

            ForCr = ForCr.ToLowerInvariant();

            // Value1 accumulates InVal and Value2 accumulates OutVal across all returned rows.
            while (Reader.Read())
            {
                GetResult.Value1 += Reader.GetDouble("InVal");
                GetResult.Value2 += Reader.GetDouble("OutVal");
            }

            return GetResult;
        }

        public static TowDoubleValues CostCenterBalance(string ACID, string CRID, double Rate, double FDate, double TDate)
        {
            double Balance = SpFun.GetNumber("SELECT dbo.fbaGetCenterBalance(" + ACID + "," +
                CRID + "," + Rate + "," + FDate + "," + TDate + ")", DataAccessingType.Local);
            // Value1 holds the balance and Value2 holds it times Rate, so a balance of 50 at rate
            // 2 gives (50, 100).
            return new TowDoubleValues(Balance, Balance * Rate);
        }

        public static string FormDefaultPrintType(string FrmKey)
        {
            return SpFun.GetString("SELECT FormDefaultPrintType FROM glbFormDefaultPrintType WHERE FrmKey = " + FrmKey + ";", DataAccessingType.Insertion);
        }

        public static double CurrencyBalance(string ACID, string CRID, double FDate, double TDate)
        {
            return SpFun.GetNumber("EXEC dbo.lbaAccCurBalance " + ACID + "," +
            CRID + "," + FDate + "," + TDate + "", DataAccessingType.Local);
        }

        public static int AccountSonsCount(string AccountID)
        {
            // Counts accounts whose AcMasterID is this account, in the view that
            // GroupOperations.GetViewName(1) names.
            return (int)SpFun.GetNumber(@"SELECT COUNT(AcID) FROM " + GroupOperations.GetViewName(1) + @" WHERE AcMasterID = " + AccountID + "", DataAccessingType.Local);
        }

        public static string AgentAccount(string AgentID)
        {
            // No text returns "" without a query.
            if (SpFun.NoText(AgentID))
                return "";
            else
                return SpFun.GetString("SELECT AagMainAcID FROM lbaAccAgencyClass WHERE AgID = " + AgentID, DataAccessingType.Local);
        }

        public static string AccountCodeandName(string AccountID)
        {
            // The text is returned as "(code) name".
            return SpFun.GetString("SELECT '(' + AcCode + ') ' + AcName " +
            "FROM lbaAcClass WHERE AcID = " + AccountID + "", DataAccessingType.Local);
        }

        public static string AccountCode(string AccountID)
        {
            return SpFun.GetString("SELECT AcCode FROM lbaAcClass WHERE AcID = " + AccountID + "", DataAccessingType.Local);
        }

        public static string AccountClosingAccountInfo(string AcID)
        {
            // Chains three lookups, from the account to its closing account, and then to that
            // account's code and name joined by " - ".
            string ClosingAccount = AccountClosingAccount(AcID);
            return ClosingAccountCode(ClosingAccount) + " - " + ClosingAccountName(ClosingAccount);
        }

        public static string AccountName(string AccountID)
        {
            // An empty ID returns "" without a query, and a null ID throws at Length.
            if (AccountID.Length > 0)
                return SpFun.GetString("SELECT AcName FROM lbaAcClass WHERE AcID = " + AccountID + "", DataAccessingType.Local);
            else
                return "";
        }

        public static string AccountLatinName(string AccountID)
        {
            return SpFun.GetString("SELECT AcLatinName FROM lbaAcClass WHERE AcID = " + AccountID + "", DataAccessingType.Local);
        }
    }
}
