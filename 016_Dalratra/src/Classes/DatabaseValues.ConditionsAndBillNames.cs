/*
 * Builds SQL text for a legacy data layer and reads names, prices and permission flags through
 * SpFun. The tree-based condition builders query each parent's direct children and recurse,
 * joining one equality test per node with Or, so a whole subtree becomes one filter. Permission
 * checks read the current group's LinksCoding row. Name lookups choose between a first- and
 * second-language column using ProgramLanguage. UnitPrice reads an item's ItmUnit flags, blanks
 * out the dimensions those flags exclude, then asks the database function FindPrice for the price.
 * MyMissions, ClearConsts and IsTmpCheck share the GMissions field.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Dalratra.Classes.Database;

namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and passes
        /// null through. Concatenating that null gives an empty literal, so a null ID becomes Field
        /// = ''.
        /// </summary>
        static string SqlValue(string Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }
        /// <summary>
        /// Returns a depth-first chain of tests for the category and every descendant. Children of
        /// A, B and C, with D under B, give Par = 'A' Or Par = 'B' Or Par = 'D' Or Par = 'C'. The
        /// child lookup always filters on Par, while the output uses CatField. The Or chain has no
        /// outer parentheses, so callers combining it with And must wrap it.
        /// </summary>
        public static string CategoriesCondition(string CatID, string CatField = "Par")
        {
            string Stmnt = CatField + " = '" + SqlValue(CatID) + "'";
            DataTable Rslt = SpFun.GetTable("Select CatID FROM Categories Where Par = '" + SqlValue(CatID) + "'", DataAccessingType.Hierarchy);
            foreach (DataRow Dr in Rslt.Rows)
            {
                Stmnt = Stmnt + " Or " + CategoriesCondition(Dr[0].ToString(), CatField);
            }
            return Stmnt;
        }
        /// <summary>
        /// Same depth-first expansion as CategoriesCondition, over the CostCenters tree. Each
        /// parent costs one query, so a deep or wide tree means many round trips.
        /// </summary>
        public static string BranchsCondition(string AcID, string CostField)
        {
            string Stmnt = CostField + " = '" + SqlValue(AcID) + "'";
            DataTable Rslt = SpFun.GetTable("Select CosID FROM CostCenters Where Par = '" + SqlValue(AcID) + "'", DataAccessingType.Hierarchy);
            foreach (DataRow Dr in Rslt.Rows)
            {
                Stmnt = Stmnt + " Or " + BranchsCondition(Dr[0].ToString(), CostField);
            }
            return Stmnt;
        }
        public static string DatabaseUserGroup()
        {
            return DatabaseUserGroup(Statics.CurrentUser);
        }
        /// <summary>
        /// Reads the user's encoded Groups value, then decodes it with the user name through
        /// EnCoding.
        /// </summary>
        public static string DatabaseUserGroup(string Usg)
        {
            string Rslt = SpFun.GetString("Select Groups FROM Users Where UserName = '" + SqlValue(Usg) + "'", DataAccessingType.Security);
            return EnCoding.GroupIDFromCoding(Rslt, Usg);
        }
        public static bool AllowBtnNotePaper(string GrdID)
        {
            if (IsAdminGroup) return true;
            // With flags stored as 0 or 1, the difference is 1 only when CoSelect is set and the
            // five other flags are clear. If any other flag is also set, the result is 0 or less,
            // and the check fails.
            return SpFun.GetNumber("Select Cast(CoSelect AS Int) - Cast(CoInsert AS Int) - Cast(CoUpdate AS Int) - Cast(CoDelete AS Int) - Cast(CoPrint AS Int) - Cast(CoMaker AS Int) FROM LinksCoding WHERE GrpID = '" + Statics.CurrentGroup + "' And GrdCoding = '" + SqlValue(GrdID) + "'", DataAccessingType.Security) > 0;
        }
        /// <summary>
        /// Substitutes the quoted store ID for every {{Store}} placeholder and parenthesises each
        /// copy. The template is then repeated for each descendant store, joined with Or.
        /// </summary>
        public static string StoreReplaceCondition(string StoreID, string Stmnt)
        {
            string TmpStmnt = "(" + Stmnt.Replace("{{Store}}", "'" + SqlValue(StoreID) + "'") + ") ";
            DataTable Rslt = SpFun.GetTable("Select StoID FROM Stores Where StoPar = '" + SqlValue(StoreID) + "'", DataAccessingType.Hierarchy);
            foreach (DataRow Dr in Rslt.Rows)
            {
                TmpStmnt = TmpStmnt + " Or " + StoreReplaceCondition(Dr[0].ToString(), Stmnt);
            }
            return TmpStmnt;
        }
        /// <summary>
        /// Store version of the tree expansion, walking the StoPar links.
        /// </summary>
        public static string StoreCondition(string StoreID, string StoreField)
        {
            string Stmnt = StoreField + " = '" + SqlValue(StoreID) + "'";
            DataTable Rslt = SpFun.GetTable("Select StoID FROM Stores Where StoPar = '" + SqlValue(StoreID) + "'", DataAccessingType.Hierarchy);
            foreach (DataRow Dr in Rslt.Rows)
            {
                Stmnt = Stmnt + " Or " + StoreCondition(Dr[0].ToString(), StoreField);
            }
            return Stmnt;
        }
        public static int BillType(string BillID)
        {
            // An empty ID returns -1 without a query. BillID must not be null, because Length is
            // read first.
            if (BillID.Length > 0) return (int)SpFun.GetNumber("Select BilType FROM Bills Where BilID = '" + SqlValue(BillID) + "'", DataAccessingType.Settings);
            else return -1;
        }
        /// <summary>
        /// Creates the SilentMission on first access and reuses it until ClearConsts drops it.
        /// </summary>
        public static SilentMission MyMissions
        {
            get
            {
                if (GMissions == null)
                {
                    GMissions = new SilentMission();
                }
                return GMissions;
            }
        }
        public static void ClearConsts()
        {
            GMissions = null;
        }
        /// <summary>
        /// Unlike MyMissions, this reports false without creating a SilentMission when none exists
        /// yet.
        /// </summary>
        static bool IsTmpCheck
        {
            get
            {
                if (GMissions == null) return false;
                else return GMissions.Working;
            }
        }
        public static bool ClearCostCenterOnNewBill(string POSID)
        {
            return SpFun.GetNumber("Select ClearCostCenterOnNewBill FROM POSIDs Where POSID = '" + SqlValue(POSID) + "'", DataAccessingType.Settings) > 0;
        }
        public static bool CanCloseCash(string POSID)
        {
            // Uses the same flag arithmetic as AllowBtnNotePaper, with the POS ID as the coding.
            // Unlike that method, there is no admin shortcut.
            return SpFun.GetNumber("Select Cast(CoSelect AS Int) - Cast(CoInsert AS Int) - Cast(CoUpdate AS Int) - Cast(CoDelete AS Int) - Cast(CoPrint AS Int) - Cast(CoMaker AS Int) FROM LinksCoding WHERE GrpID = '" + Statics.CurrentGroup + "' And GrdCoding = '" + SqlValue(POSID) + "'", DataAccessingType.Security) > 0;
        }
        public static bool CanPayExpense(string POSID)
        {
            return SpFun.GetNumber("Select Cast(CoSelect AS Int) - Cast(CoInsert AS Int) - Cast(CoUpdate AS Int) - Cast(CoDelete AS Int) - Cast(CoPrint AS Int) - Cast(CoMaker AS Int) FROM LinksCoding WHERE GrpID = '" + Statics.CurrentGroup + "' And GrdCoding = '" + SqlValue(POSID) + "'", DataAccessingType.Security) > 0;
        }
        public static bool CardRelatedToMainCard(ICardType Tp, string CardID, string InCardID)
        {
            int Tble = GetCardSourceTableNumber(Tp);
            // The table name is built from a number; for example, 3 gives Cards3. The test counts
            // rows linking the card to the main card.
            return SpFun.GetBoolean("Select Count(CMID) FROM Cards" + Tble.ToString() + " Where CardCode = '" + SqlValue(CardID) + "' And InMainCard = '" + SqlValue(InCardID) + "'", DataAccessingType.General);
        }
        public static string OperationBillName(string BID)
        {
            string TmpRslt = "";
            TBReader Dr = SpFun.GetTBReader("Select BilName,BilName2 FROM Bills WHERE BilID = '" + SqlValue(BID) + "'", DataAccessingType.Settings);
            // Only the first matching row is read; with no row, an empty string is returned.
            if (Dr.Read())
            {
                if (!ProgramLanguage.IsSecondLang)
                {
                    TmpRslt = SpFun.CString(Dr["BilName"]);
                }
                else
                {
                    // In the second language, BilName is used whenever BilName2 is empty per
                    // NoText.
                    if (SpFun.NoText(Dr["BilName2"])) TmpRslt = SpFun.CString(Dr["BilName"]);
                    else TmpRslt = SpFun.CString(Dr["BilName2"]);
                }
            }
            return TmpRslt;
        }
        /// <summary>
        /// The caller must pass a reader already positioned on a row with BilName and BilName2.
        /// Each language falls back to the other column when its own is empty.
        /// </summary>
        public static string StockTransfareName(TBReader Dr)
        {
            string Rslt = "";
            if (!ProgramLanguage.IsSecondLang)
            {
                Rslt = Dr["BilName"].ToString();
                if (Rslt.Length == 0) Rslt = Dr["BilName2"].ToString();
            }
            else
            {
                Rslt = Dr["BilName2"].ToString();
                if (Rslt.Length == 0) Rslt = Dr["BilName"].ToString();
            }
            return Rslt;
        }
        /// <summary>
        /// Same fallback as StockTransfareName, but on the BillName and BillName2 columns.
        /// </summary>
        public static string BillName(TBReader Dr)
        {
            string Rslt = "";
            if (!ProgramLanguage.IsSecondLang)
            {
                Rslt = Dr["BillName"].ToString();
                if (Rslt.Length == 0) Rslt = Dr["BillName2"].ToString();
            }
            else
            {
                Rslt = Dr["BillName2"].ToString();
                if (Rslt.Length == 0) Rslt = Dr["BillName"].ToString();
            }
            return Rslt;
        }
        /// <summary>
        /// Looks up the entry and applies the same two-way language fallback; an unknown guide
        /// yields an empty string.
        /// </summary>
        public static string BillName(string EntryGuide)
        {
            TBReader Dr = SpFun.GetTBReader("Select BillName,BillName2 FROM Entries WHERE EntryGuide = '" + SqlValue(EntryGuide) + "'", DataAccessingType.Settings);
            string Rslt = "";
            if (Dr.Read())
            {
                if (!ProgramLanguage.IsSecondLang)
                {
                    Rslt = Dr["BillName"].ToString();
                    if (Rslt.Length == 0) Rslt = Dr["BillName2"].ToString();
                }
                else
                {
                    Rslt = Dr["BillName2"].ToString();
                    if (Rslt.Length == 0) Rslt = Dr["BillName"].ToString();
                }
            }
            return Rslt;
        }
        public static bool PriceIsCost(PriceType _prc)
        {
            // These seven cost-based price types return true; every other type falls through to
            // false.
            switch (_prc)
            {
                case PriceType.CostAverage:
                case PriceType.LastPurchasePrice:
                case PriceType.CostByDate:
                case PriceType.FIFO:
                case PriceType.MaxPurchasePrice:
                case PriceType.MinPurchasePrice:
                case PriceType.SavedCostPrice:
                    return true;
            }
            return false;
        }
        public static PriceType GetPriceType(object Tp)
        {
            // An empty value maps to AgentPrice. Otherwise the integer is cast directly, so an
            // undefined number still becomes a PriceType.
            if (SpFun.NoText(Tp)) return PriceType.AgentPrice;
            return (PriceType)Convert.ToInt32(Tp);
        }
        public static double UnitPrice(int Un, string Im, PriceType tp, int TDate, string Store, string CostID, string CatID1, string CatID2, string CatID3, string CatID4, string CatID5, string ptchCode)
        {
            // An empty item code or a missing ItmUnit row gives a price of 0 without calling
            // FindPrice.
            if (SpFun.NoText(Im)) return 0;
            TBReader Dr = SpFun.GetTBReader("Select * FROM ItmUnit Where ItmCode = '" + SqlValue(Im) + "'", DataAccessingType.General);
            if (!Dr.Read()) return 0;
            // A dimension is kept only if both of its flags are true. For example,
            // Add_CatID1_in_Price true with the for_All flag false still clears CatID1, which is
            // then sent as 0.
            if (!Dr.GetBoolean("Add_CatID1_in_Price") || !Dr.GetBoolean("Add_CatID1_in_Price_for_All_Price_Type")) CatID1 = "";
            if (!Dr.GetBoolean("Add_CatID2_in_Price") || !Dr.GetBoolean("Add_CatID2_in_Price_for_All_Price_Type")) CatID2 = "";
            if (!Dr.GetBoolean("Add_CatID3_in_Price") || !Dr.GetBoolean("Add_CatID3_in_Price_for_All_Price_Type")) CatID3 = "";
            if (!Dr.GetBoolean("Add_CatID4_in_Price") || !Dr.GetBoolean("Add_CatID4_in_Price_for_All_Price_Type")) CatID4 = "";
            if (!Dr.GetBoolean("Add_CatID5_in_Price") || !Dr.GetBoolean("Add_CatID5_in_Price_for_All_Price_Type")) CatID5 = "";
            if (!Dr.GetBoolean("Add_Cost_Center") || !Dr.GetBoolean("Add_Cost_Center_for_All_Price_Type")) CostID = "";
            if (!Dr.GetBoolean("Add_ptchCode") || !Dr.GetBoolean("Add_ptchCode_for_All_Price_Type")) ptchCode = "";
            // Empty dimensions go to FindPrice as an unquoted 0 rather than a quoted string. The
            // price type is passed as its byte value, and the default currency comes from
            // DatabaseProperties.
            string Stmt = @"Select dbo.FindPrice(" + (byte)tp + "," + Un + ",'" + SqlValue(Im) + "'," + TDate + ",'" + SqlValue(DatabaseProperties.DefaultCurrency) + "'," + (SpFun.NoText(CostID) ? "0" : "'" + SqlValue(CostID) + "'") + @",
            " + (SpFun.NoText(Store) ? "0" : "'" + SqlValue(Store) + "'") + "," + (SpFun.NoText(CatID1) ? "0" : "'" + SqlValue(CatID1) + "'") + "," + (SpFun.NoText(CatID2) ? "0" : "'" + SqlValue(CatID2) + "'") + "," + (SpFun.NoText(CatID3) ? "0" : "'" + SqlValue(CatID3) + "'") + "," + (SpFun.NoText(CatID4) ? "0" : "'" + SqlValue(CatID4) + "'") + "," + (SpFun.NoText(CatID5) ? "0" : "'" + SqlValue(CatID5) + "'") + "," + (SpFun.NoText(ptchCode) ? "0" : "'" + SqlValue(ptchCode) + "'") + @")
             from ItmUnit WHERE ItmCode = '" + SqlValue(Im) + "'";
            return SpFun.GetNumber(Stmt, DataAccessingType.General);
        }
    }
}
