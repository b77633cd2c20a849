/*
 * Answers single lookup questions for the DatabaseValues class by building SQL text and running it
 * through SpFun's scalar, reader and table helpers, each call naming its own DataAccessingType.
 * Text values that go inside quotes first pass through EscapeText, while IDs written without
 * quotes are placed into the query exactly as passed. The methods that depend on permissions
 * (GetBills, PricesTable, SecurityLevelForItem, SecurityLevelForStore) branch on the admin flag
 * and otherwise filter by Statics.CurrentGroup. ItemQuantityWithRules reads an item's
 * per-dimension flags before asking for a store balance, and it clears any dimension the item does
 * not track so that dimension plays no part in the balance.
 */
using System;
using System.Data;

namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {
        /// <summary>
        /// Returns the IdFld value of the first FindIn row where any field named in the comma list
        /// InFlds equals TxToFind. If nothing matches, it tries again after splitting TxToFind on
        /// '-', matching every field against every piece. It returns "" when the text is empty or
        /// no row matches. Example: InFlds "Code,Barcode" and TxToFind "A-B" first query "Code =
        /// 'A-B' or Barcode = 'A-B'", then "Code = 'A' or Code = 'B' or Barcode = 'A' or Barcode =
        /// 'B'".
        /// </summary>
        public static string QuickFindData(string IdFld, string FindIn, string InFlds, string TxToFind)
        {
            string[] lst = InFlds.Split(',');
            string Cnd = "";
            string[] Lst = null;
            TBReader Dr = null;
            // Empty search text returns before any query runs, so no condition is ever built from
            // a blank value.
            if (SpFun.NoText(TxToFind))
                return "";
            foreach (string F in lst)
            {
                // Empty entries such as the middle one in "Code,,Name" are skipped, so the
                // condition never holds a term with no field name.
                if (F.Length > 0)
                {
                    // " or " goes only between terms, so a single field yields a bare "Code =
                    // '...'" with no leading operator.
                    if (Cnd.Length > 0)
                        Cnd = Cnd + " or ";
                    Cnd = Cnd + F + " = '" + TxToFind.Replace("'", "''") + "'";
                }
            }

            Dr = SpFun.GetTBReader("Select " + IdFld + " From " + FindIn + " Where " + Cnd, DataAccessingType.TryThanGetOut);
            if (Dr.Read())
            {
                return Dr.GetString(IdFld);
            }
            else
            {
                // Second pass: the pieces come from splitting on '-', and empty pieces from
                // leading, trailing or doubled dashes are dropped by the V.Length test below.
                Lst = TxToFind.Split('-');
                Cnd = "";
                // The outer loop walks the field list lst and the inner loop walks the text pieces
                // Lst. The two names differ only by case, so take care not to swap them when
                // editing.
                foreach (string F in lst)
                {
                    if (F.Length > 0)
                    {
                        foreach (string V in Lst)
                        {
                            if (V.Length > 0)
                            {
                                if (Cnd.Length > 0)
                                    Cnd = Cnd + " or ";
                                Cnd = Cnd + F + " = '" + V.Replace("'", "''") + "'";
                            }
                        }
                    }
                }

                Dr = SpFun.GetTBReader("Select " + IdFld + " From " + FindIn + " Where " + Cnd, DataAccessingType.TryThanGetOut);
                if (Dr.Read())
                {
                    return Dr.GetString(IdFld);
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Counts the Agent_Belong_Groups rows for this agent and group, which GetBoolean reads as
        /// the result. Both IDs go into the SQL without quotes, so they have to be numeric text.
        /// </summary>
        public static bool AgentBelongsToGroup(string Ag, string Gr)
        {
            return SpFun.GetBoolean("Select Count(*) From Agent_Belong_Groups Where (Agent_ID = " + Ag + ") And (Grp_ID = " + Gr + ")", DataAccessingType.TheBest);
        }

        /// <summary>
        /// Reads the account linked to a group code. AgentsGroupAccount further down runs the same
        /// query.
        /// </summary>
        public static string GroupMainAccount(string Grp)
        {
            return SpFun.GetString("Select Acc_ID From Group_Codes Where ID = " + Grp, DataAccessingType.SafeTimes);
        }

        /// <summary>
        /// Finds the most recent Bond row, by Bnd_Date, where the account appears as either Acc_ID
        /// or Other_Acc, skipping the three listed Bnd_Num values. When no row matches, the object
        /// comes back as the constructor built it. The text part is "BnD_Num_" followed by the
        /// number, for example "BnD_Num_17".
        /// </summary>
        public static StringDateAndDouble GetAccountLastPayment(string AcID)
        {
            StringDateAndDouble Result = new StringDateAndDouble();
            TBReader Dr = SpFun.GetTBReader("Select Top (1) 'BnD_Num_' + Convert(Varchar,Bnd_Num) as BN,Out_Money as Pay,Bnd_Date as BD From Bond Where ((Acc_ID = '" + EscapeText(AcID) + "') Or (Other_Acc = '" + EscapeText(AcID) + "')) And (Bnd_Num <> 2) And (Bnd_Num <> 5) And (Bnd_Num <> 154) Order By Bnd_Date Desc", DataAccessingType.TheBest);
            if (Dr.Read())
            {
                Result.Date = Dr.GetDate("BD");
                Result.Double = Dr.GetDouble("Pay");
                Result.Text = Dr.GetString("BN");
            }

            return Result;
        }

        public static TBReader GetDynamicBonds(int BType)
        {
            // In the second language the query reads column Bnd_Name2 but aliases it back to
            // Bnd_Name, so callers always read a single column name.
            string Qr = "Select ID,Bnd_Name" + (ProgramLanguage.IsSecondLang ? "2" : "") + " as Bnd_Name From [-Bond_Types]";
            // Any BType of -1 or below lists every bond type. Values of 0 and above filter on
            // Type_Code.
            if (BType > -1)
                Qr = Qr + " Where Type_Code = " + BType.ToString();
            Qr += " Order By Priority";
            return SpFun.GetTBReader(Qr, DataAccessingType.TheBest);
        }

        public static TBReader GetBills()
        {
            return GetBills("");
        }

        /// <summary>
        /// Db is a database prefix used exactly as given, with "dbo." appended. A caller passing
        /// "Sales." therefore gets "Sales.dbo.Bills", and an empty Db queries Bills in the current
        /// database.
        /// </summary>
        public static TBReader GetBills(string Db)
        {
            if (!SpFun.NoText(Db))
                Db += "dbo.";
            string Qr = "Select ID,Bill_Name,Bill_Name_2,Series,Bill_Code,OnUnCompleted From " + Db + "Bills Order By Priority";
            // Non-admin users see only the bills that have at least one Bill_Permission row for
            // the current group. The Top (1) 1 inside Exists stops the subquery at the first
            // match.
            if (!Statics.IsAdminGroup)
            {
                Qr = "Select Id,Bill_Name,Bill_Name_2,Series,Bill_Code,OnUnCompleted From " + Db + "Bills As bil Where (Exists " + "(Select Top (1) 1 From [" + Db + "Bill_Permission] Where (Bill_ID = bil.Id) And (Grp_ID = " + Statics.CurrentGroup + "))) " + " Order By Priority";
            }

            return SpFun.GetTBReader(Qr, DataAccessingType.SafeTimes);
        }

        public static TBReader GetOperationsBills()
        {
            // A fixed set of Bill_Code values, taken in Priority order. This list has no group
            // permission filter.
            string Qr = "Select ID,Bill_Name,Bill_Name_2,Series,Bill_Code,OnUnCompleted From dbo.Bills Where (Bill_Code = 1) Or (Bill_Code = 2) Or (Bill_Code = 11) Or (Bill_Code = 32) Or (Bill_Code = 33) Or (Bill_Code = 44) Or (Bill_Code = 9) Or (Bill_Code = 7)  Or (Bill_Code = 8) Or (Bill_Code = 51) Or (Bill_Code = 52) Or (Bill_Code = 56) Or (Bill_Code = 72) Or (Bill_Code = 73) Or (Bill_Code = 73) Order By Priority";
            return SpFun.GetTBReader(Qr, DataAccessingType.SafeTimes);
        }

        public static bool IsMainAccount(string AcID)
        {
            // True when at least one Account row has this ID. AcID goes in without quotes.
            return SpFun.GetNumber("Select Count(*) From Account Where ID = " + AcID, DataAccessingType.TheBest) > 0;
        }

        /// <summary>
        /// Unit 0 or 1 is the base unit, with a factor of 1 and no query. Unit 2 and above read the
        /// matching column, so unit 3 reads [Unit3].
        /// </summary>
        public static double ItemUnitVactor(string Itm, byte Unt)
        {
            if (Unt > 1)
                return SpFun.GetNumber("Select [Unit" + Unt.ToString() + "] From Il_Item_Units Where Item_ID = '" + EscapeText(Itm) + "'", DataAccessingType.TheBest);
            else
                return 1;
        }

        public static string POSItemsSource(string POSID)
        {
            // Builds a table name from the POS row's source number, formatted with "#00". A source
            // of 3 gives "Il_Items_Pos_03" and 12 gives "Il_Items_Pos_12".
            return "Il_Items_Pos_" + SpFun.GetNumber("Select Il_Items_Pos_Source From " + "Il_Items_POS Where ID = " + POSID, DataAccessingType.SafeTimes).ToString("#00");
        }

        /// <summary>
        /// The overloads fill in the defaults: ForItem is "" and AllLoad is true.
        /// </summary>
        public static DataTable PricesTable()
        {
            return PricesTable("");
        }

        public static DataTable PricesTable(string ForItem)
        {
            return PricesTable(ForItem, true);
        }

        public static DataTable PricesTable(bool AllLoad)
        {
            return PricesTable("", AllLoad);
        }

        /// <summary>
        /// Maps an Il_Items price column name to its PriceType. The string switch is exact and
        /// case-sensitive, so "cost_price" or any unlisted name gives PriceType.None.
        /// </summary>
        public static PriceType GetPriceType(string ColName)
        {
            switch (ColName)
            {
                case "Cost_Price":
                    {
                        return PriceType.SavedCostPrice;
                    }

                case "Agent_Price":
                    {
                        return PriceType.AgentPrice;
                    }

                case "Whole_Price":
                    {
                        return PriceType.WholePrice;
                    }

                case "Std_Cost":
                    {
                        return PriceType.StanderCost;
                    }

                case "Cost_Ave":
                    {
                        return PriceType.CostAverage;
                    }

                case "Price_5":
                    {
                        return PriceType.Price5;
                    }

                case "Price_6":
                    {
                        return PriceType.Price6;
                    }

                case "Price_7":
                    {
                        return PriceType.Price7;
                    }

                case "Last_Pur_Cost":
                    {
                        return PriceType.LastPurchasePrice;
                    }

                case "FIFO":
                    {
                        return PriceType.FIFO;
                    }

                case "Date_Const_Cost":
                    {
                        return PriceType.CostByDate;
                    }

                case "End_User_Price":
                    {
                        return PriceType.EndUserPrice;
                    }

                default:
                    {
                        return PriceType.None;
                    }
            }
        }

        /// <summary>
        /// When AllLoad is false, only active items (Inactive = 0) are returned. The admin branch
        /// ignores ForItem and queries the fixed ID '*****' in Priority order.
        /// </summary>
        public static DataTable PricesTable(string ForItem, bool AllLoad)
        {
            string Notvisb = "";
            int G;
            if (!AllLoad)
                Notvisb = " And (Il_Items.Inactive = 0)";
            if (Statics.IsAdminGroup)
                return SpFun.GetTable("Select * From Il_Items Where (Il_Items.ID = '*****')" + Notvisb + " Order By Priority", DataAccessingType.SafeTimes);
            else
            {
                // Non-admin users get every item in one item group. That is group 1 by default, or
                // the group of ForItem when it is given. Rows come back only if the current group
                // has an Il_Items_Level row for that group with nonzero Access.
                G = 1;
                if (!SpFun.NoText(ForItem))
                    G = (int)SpFun.GetNumber("Select Item_Group From Il_Items Where (ID = '" + EscapeText(ForItem) + "')", DataAccessingType.TheBest);
                return SpFun.GetTable("Select * From Il_Items Where (Item_Group = " + G.ToString() + ") And (Exists " + "(Select Top (1) 1 From Il_Items_Level As Il Where (Il.Item_Group = Il_Items.Item_Group) And (Il.Access <> 0) And (Il.Grp_ID = " + Statics.CurrentGroup + ")))" + Notvisb, DataAccessingType.SafeTimes);
            }
        }

        public static string BondRelatedBond(string Bnd)
        {
            return SpFun.GetString("Select Other_Bond From Bond_Relations Where ID = " + Bnd, DataAccessingType.SafeTimes);
        }

        public static string GetCardInfoField(ICardType cTp, string src)
        {
            string F;
            string[] Fls;
            F = "";
            Fls = SpFun.GetSearchInformation(cTp).Value1.Split(',');
            foreach (var Fl in Fls)
            {
                if (F.Length > 0)
                    F += " Or ";
                F = F + src + " = " + Fl;
            }

            return F;
        }

        /// <summary>
        /// Reads the major part of SQL Server's ProductVersion (for example "12" from
        /// "12.0.2000.8") and maps 8 through 12 to the release years 2000 through 2014. Any other
        /// major number, such as 15, returns 2016.
        /// </summary>
        public static int GetDatabaseVersion()
        {
            switch ((int)EnCoding.Val(SpFun.GetString("Select Convert(Varchar(128), SERVERPROPERTY('ProductVersion'))", DataAccessingType.TryThanSaft).Split('.')[0]))
            {
                case 8:
                    {
                        return 2000;
                    }

                case 9:
                    {
                        return 2005;
                    }

                case 10:
                    {
                        return 2008;
                    }

                case 11:
                    {
                        return 2012;
                    }

                case 12:
                    {
                        return 2014;
                    }
            }

            return 2016;
        }

        /// <summary>
        /// An empty CID, or a company with no row, gives the fallback of 0 with DateType.Day.
        /// Otherwise the company's Date_Length and Date_Type are returned.
        /// </summary>
        public static DateLength GetDateLendg(string CID)
        {
            TBReader T = null;
            DateLength V = default(DateLength);
            if (CID.Length > 0)
            {
                T = SpFun.GetTBReader("Select Date_Length,Date_Type From Company Where ID = " + CID, DataAccessingType.SafeTimes);
                if (T.Read())
                {
                    V.Count = SpFun.CInt(T["Date_Length"]);
                    V.DateType = (DateType)SpFun.CInt(T["Date_Type"]);
                    return V;
                }
            }

            V.Count = 0;
            V.DateType = DateType.Day;
            return V;
        }

        /// <summary>
        /// TOP(1) has no ordering here, so for an agent in several groups, which group's Alow_Dis
        /// is returned is up to the server.
        /// </summary>
        public static double MaxAllowAgentDiscount(string AgID)
        {
            return SpFun.GetNumber("Select TOP(1) Alow_Dis From Agent_belong_Groups Where (Agent_ID = " + AgID + ")", DataAccessingType.TheBest);
        }

        public static double AgentItemsDiscount(string AgID)
        {
            return SpFun.GetNumber("Select Item_Dis From Agents Where ID = " + AgID, DataAccessingType.TheBest);
        }

        /// <summary>
        /// Looks up the bond type of the bond with this number and reports whether its
        /// Calc_by_Cals_n_Pays value is above 0.
        /// </summary>
        public static bool SingleBondIsPayment(string Bnd)
        {
            return SpFun.GetNumber("Select Calc_by_Cals_n_Pays From " + "Bond_Types as bty Where (Exists (Select * From Bond as bon" + " Where (bty.ID = bon.BType) And (bon.Bnd_Num = " + Bnd + ")))", DataAccessingType.SafeTimes) > 0;
        }

        /// <summary>
        /// Returns the Id of the setup row for this paper grid, converted to int.
        /// </summary>
        public static int NotePaperIsSingleMode(string NtPaperGd)
        {
            return (int)SpFun.GetNumber("Select Id From [-Np_Normal_Setup] Where Paper_Grid = " + NtPaperGd, DataAccessingType.SafeTimes);
        }

        public static string ItemStatementName(string Itm)
        {
            return SpFun.GetString("Select Stmnt_Name From Il_Items Where (ID = '" + EscapeText(Itm) + "')", DataAccessingType.TheBest);
        }

        public static string AgentsGroupAccount(string GrpID)
        {
            return SpFun.GetString("Select Acc_ID From Group_Codes Where ID = " + GrpID, DataAccessingType.SafeTimes);
        }

        /// <summary>
        /// Builds an OR chain of quoted equality tests on one field. For example ["A","B"] with
        /// "Code" gives "(Code = 'A') Or (Code = 'B')", and an empty list gives "".
        /// </summary>
        public static string GetListCondition(System.Collections.Generic.List<string> Lst, string SaveInFields)
        {
            string Cnd = "";
            for (int i = 0; i < Lst.Count; i++)
            {
                if (i > 0)
                    Cnd += " Or ";
                Cnd = Cnd + "(" + SaveInFields + " = '" + EscapeText(Lst[i]) + "')";
            }

            return Cnd;
        }

        /// <summary>
        /// Admin gets 4. Otherwise the result is the highest Access among the group's item-level
        /// rows, where a maximum of 0 counts as 4. Rows of 1 and 3 give 3, and rows that are all 0
        /// give 4.
        /// </summary>
        public static int SecurityLevelForItem()
        {
            if (IsAdminGroup)
                return 4;
            else
                return (int)SpFun.GetNumber("Select (Case Max(Access) When 0 Then 4 Else Max(Access) End) From Il_Items_Level Where (Grp_ID = " + Statics.CurrentGroup + ")", DataAccessingType.GetOut);
        }

        /// <summary>
        /// Returns the account IDs matched by AccountCondition for AccountID. When none match, it
        /// returns a list holding AccountID itself, so a nonempty ID always gives a nonempty list.
        /// An empty ID gives an empty list without any query.
        /// </summary>
        public static System.Collections.Generic.List<string> GetAccountsList(string AccountID)
        {
            if (AccountID.Length > 0)
            {
                System.Collections.Generic.List<string> Lst = SpFun.GetList("Select ID From Account Where " + AccountCondition(AccountID, "ID"));
                if (Lst.Count > 0)
                    return Lst;
                Lst.Add(AccountID);
                return Lst;
            }
            else
                return new System.Collections.Generic.List<string>();
        }

        /// <summary>
        /// Uses the same level rule as SecurityLevelForItem, but applied to the Stores_Level rows.
        /// </summary>
        public static int SecurityLevelForStore()
        {
            if (IsAdminGroup)
                return 4;
            else
                return (int)SpFun.GetNumber("Select (Case Max(Access) When 0 Then 4 Else Max(Access) End) From " + "Stores_Level Where (Grp_ID = " + Statics.CurrentGroup + ")", DataAccessingType.GetOut);
        }

        public static string POSDefaultGroup(string POSID)
        {
            return SpFun.GetString("Select Default_Group From Il_Items_POS Where ID = " + POSID, DataAccessingType.SafeTimes);
        }

        public static double ItemBalance(string ItmID)
        {
            return SpFun.GetNumber("Select Balance From Il_Items Where (ID = '" + EscapeText(ItmID) + "')", DataAccessingType.TheBest);
        }

        /// <summary>
        /// Any Unt above 0 joins Units through the matching Item_Units column, so 2 uses [Unit2].
        /// Zero or a negative Unt reads the name of the item's Main_Unit instead.
        /// </summary>
        public static string GetItemvariableUnit(string Im, int Unt)
        {
            if (Unt > 0)
                return SpFun.GetString("Select Units.Unit From Item_Units Inner Join Units On Units.ID = Item_Units.[Unit" + Unt.ToString() + "] Where (Item_Units.Item_ID = '" + EscapeText(Im) + "')", DataAccessingType.SafeTimes);
            else
                return SpFun.GetString("Select Unit From Units,Il_Items Where (Units.ID = Il_Items.Main_Unit) And (Il_Items.ID = '" + EscapeText(Im) + "')", DataAccessingType.SafeTimes);
        }

        /// <summary>
        /// Item IDs shorter than 8 characters return 0 at once, without ZeroValue. Unt below 1 is
        /// treated as 1. Unit 3 first tries Il_Items.Unit1_Factor, and any unit above 1 still at 0
        /// falls back to Item_Units.Factor. A final 0 becomes ZeroValue. Example: Unt 3 with
        /// Unit1_Factor 0 and Factor 12 gives 12, while Unt 1 runs no query and gives ZeroValue.
        /// </summary>
        public static double GetItemFactor(string Im, int Unt, double ZeroValue = 1)
        {
            double Rst = 0;
            if (Im.Length < 8)
                return 0;
            if (Unt < 1)
                Unt = 1;
            if (Unt == 3)
                Rst = SpFun.GetNumber("Select Unit1_Factor From Il_Items Where (ID = '" + EscapeText(Im) + "')", DataAccessingType.TheBest);
            if (Rst == 0 && Unt > 1)
                Rst = SpFun.GetNumber("Select Factor From Item_Units Where (Item_ID = '" + EscapeText(Im) + "')", DataAccessingType.TheBest);
            if (Rst == 0)
                Rst = ZeroValue;
            return Rst;
        }

        /// <summary>
        /// Each listed price kind reads its own tax column. CostAverage breaks out of the switch,
        /// and it and every unlisted kind fall through to the general Tax column.
        /// </summary>
        public static double GetItemTax(string ItmID, PriceType Prc)
        {
            switch (Prc)
            {
                case PriceType.AgentPrice:
                    {
                        return SpFun.GetNumber("Select Agent_Tax From Il_Items Where (ID = '" + EscapeText(ItmID) + "')", DataAccessingType.TheBest);
                    }

                case PriceType.WholePrice:
                    {
                        return SpFun.GetNumber("Select Whole_Tax From Il_Items Where (ID = '" + EscapeText(ItmID) + "')", DataAccessingType.TheBest);
                    }

                case PriceType.EndUserPrice:
                    {
                        return SpFun.GetNumber("Select End_User_Tax From Il_Items Where (ID = '" + EscapeText(ItmID) + "')", DataAccessingType.TheBest);
                    }

                case PriceType.Price5:
                    {
                        return SpFun.GetNumber("Select Price5_Tax From Il_Items Where (ID = '" + EscapeText(ItmID) + "')", DataAccessingType.TheBest);
                    }

                case PriceType.Price6:
                    {
                        return SpFun.GetNumber("Select Price6_Tax From Il_Items Where (ID = '" + EscapeText(ItmID) + "')", DataAccessingType.TheBest);
                    }

                case PriceType.Price7:
                    {
                        return SpFun.GetNumber("Select Price7_Tax From Il_Items Where (ID = '" + EscapeText(ItmID) + "')", DataAccessingType.TheBest);
                    }

                case PriceType.StanderCost:
                    {
                        return SpFun.GetNumber("Select Std_Cost_TAX From Il_Items Where (ID = '" + EscapeText(ItmID) + "')", DataAccessingType.TheBest);
                    }

                case PriceType.CostAverage:
                    {
                        break;
                    }
            }

            return SpFun.GetNumber("Select Tax From Il_Items Where (ID = '" + EscapeText(ItmID) + "')", DataAccessingType.TheBest);
        }

        /// <summary>
        /// If the item row is missing, the result is 0. With a store ID longer than 5 characters,
        /// each dimension ID is kept only when both of its flags are set. For example, Cat2_Prof
        /// true with Cat2_Count false clears CatID2. The remaining filters then go to
        /// GetItemBalanceWithReserved. With a shorter store ID the result is the item's overall
        /// Balance.
        /// </summary>
        public static double ItemQuantityWithRules(string Itm, string Store, int Unt, string InvID, bool _checkInnerStores, bool _checkReservedGoods, string CostID, string CatID1, string CatID2, string CatID3, string CatID4, string CatID5, double ToDate, int ExprDate, string ptchCode, bool _checkUnPosted, string _exBill, bool readRvs, string varUnt)
        {
            TBReader T = SpFun.GetTBReader("Select Cost_Prof,Cost_Count,Cat1_Prof,Cat1_Count,Cat2_Prof,Cat2_Count,Cat3_Prof,Cat3_Count,Cat4_Prof,Cat4_Count,Cat5_Prof,Cat5_Count,Prch_R,Prch_D From " + "Il_Items Where (ID = '" + EscapeText(Itm) + "')", DataAccessingType.TheBest);
            if (!T.Read())
                return 0;
            if (Itm.Length > 0)
            {
                double N = 0;
                if (Store.Length > 5)
                {
                    if (!T.GetBoolean("Cost_Prof") || !T.GetBoolean("Cost_Count"))
                        CostID = "";
                    if (!T.GetBoolean("Cat1_Prof") || !T.GetBoolean("Cat1_Count"))
                        CatID1 = "";
                    if (!T.GetBoolean("Cat2_Prof") || !T.GetBoolean("Cat2_Count"))
                        CatID2 = "";
                    if (!T.GetBoolean("Cat3_Prof") || !T.GetBoolean("Cat3_Count"))
                        CatID3 = "";
                    if (!T.GetBoolean("Cat4_Prof") || !T.GetBoolean("Cat4_Count"))
                        CatID4 = "";
                    if (!T.GetBoolean("Cat5_Prof") || !T.GetBoolean("Cat5_Count"))
                        CatID5 = "";
                    if (!T.GetBoolean("Prch_R") || !T.GetBoolean("Prch_D"))
                        ptchCode = "";
                    N = GetItemBalanceWithReserved(Itm, Store, InvID, Unt, _checkInnerStores, CostID, CatID1, CatID2, CatID3, CatID4, CatID5, ToDate, ExprDate, ptchCode, -1, _exBill, varUnt, "", "", readRvs, "");
                }
                else
                    N = ItemBalance(Itm);
                return N;
            }
            else
                return 0;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, turning O'Neil
        /// into O''Neil. A null value stays null.
        /// </summary>
        private static string EscapeText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
