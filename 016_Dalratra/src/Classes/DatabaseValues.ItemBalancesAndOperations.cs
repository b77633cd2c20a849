/*
 * Reads item quantities, unit factors and stock balances from the PropertyEngin store, and reads
 * group permissions from the per-group SYSTCMD_ and SYSTWFC_ tables. Text ids go into quoted SQL
 * literals through EscapeSqlText, and the current group number is appended to table and column
 * names. Reading the IsAdminGroup property also reloads Statics.SeparateGroup and UserProperties.
 * The balance queries read that flag to choose between GR_{group}_STORE and ITMST_2 and to add the
 * Org_Grp filter. OperationIsAllowedAllow stores each answer in GeneralProperties, so later calls
 * for the same name skip the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dalratra.Controls.Report.DesignCard;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Classes.Database;
using Dalratra.Controls;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for
        /// example, ab'c becomes ab''c. Null stays null, and C# concatenation then inserts nothing.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns null when the item code has no ITEMS_2 row, so callers must check before
        /// reading. Otherwise it builds a store-quantity expression and a WHERE clause on the
        /// derived table b2 from the item's rule flags.
        /// </summary>
        public static TBReader QuantitiesByRules(string ItmID, bool _reservedGoods, bool _byStore, List<TowStringsValue> Cndts, bool _onlyByRules)
        {
            TBReader dr = SpFun.GetTBReader("Select * From ITEMS_2 WHERE ITM_COD='" + EscapeSqlText(ItmID) + "'", DataAccessingType.PropertyEngin);
            if (!dr.Read()) return null;
            else
            {
                string grpInRet = _reservedGoods ? " AND Gorg>0" : "";
                // With _byStore, the quantity starts from the inward stock sum and rows match on
                // item code. Without it, the expression starts empty and "where 0<>0" matches
                // nothing until the rule loop adds OR branches.
                string str = _byStore ? "select ISNULL(SUM(QTY),0) from ITMST_2 where inv_IsIn=1" :
                                       "";
                string whr = _byStore ? " where b2.ITM_COD=b.ITM_COD" : " where 0<>0";
                foreach (ThreeStringsValues tsv in BillStaticTools.ItemsRulesFields)
                {
                    // A rule applies only when both flag columns named in the triple are true on
                    // the item row.
                    if (dr.GetBoolean(tsv.Value1) && dr.GetBoolean(tsv.Value2))
                    {
                        // A "+" joins terms only when the expression already holds something.
                        // Value3 selects which sum term and which OR condition are added, compared
                        // case-insensitively.
                        if (str.Length > 1) str += "+";
                        switch (tsv.Value3.ToLowerInvariant())
                        {
                            case "b6":
                                str += " ISNULL(SUM(telgube6BillToBill),0)";
                                whr += " OR b2.bill_GubrID=ISNULL(b6.bill_ID,'')";
                                break;
                            case "b7":
                                str += " ISNULL(SUM(telgube7BillToBill),0)";
                                whr += " OR b2.bill_GubrID=ISNULL(b7.bill_ID,'')";
                                break;
                            case "b8":
                                str += " ISNULL(SUM(telgube8BillToBill),0)";
                                whr += " OR b2.bill_GubrID=ISNULL(b8.bill_ID,'')";
                                break;
                            case "b9":
                                str += " ISNULL(SUM(telgube9BillToBill),0)";
                                whr += " OR b2.bill_GubrID=ISNULL(b9.bill_ID,'')";
                                break;
                            case "b10":
                                str += " ISNULL(SUM(telgube10BillToBill),0)";
                                whr += " OR b2.bill_GubrID=ISNULL(b10.bill_ID,'')";
                                break;
                            case "b5":
                                str += " ISNULL(SUM(QTY),0)";
                                whr += " OR b2.bill_GubrID=ISNULL(b5.bill_ID,'')";
                                break;
                        }
                        whr = whr + " OR b2.bill_ID=" + tsv.Value3;
                    }
                }
                string whrCndt = "";
                if (Cndts != null)
                {
                    if (Cndts.Count > 0)
                    {
                        // Each condition is appended raw as " And Value1 Value2"; for example,
                        // ("Store", "='S1'") becomes " And Store ='S1'". Callers must supply valid
                        // SQL fragments.
                        foreach (TowStringsValue twsv in Cndts) whrCndt += " And " + twsv.Value1 + " " + twsv.Value2;
                    }
                }
                // An empty expression becomes the literal 0 for the Store column. _reservedGoods
                // adds Gorg>0, and only rows with Inv_Count=1 are read.
                string sql = "Select * From (Select ITM_COD,ITMNAM As ProductName,ROUND(AvgPrice,3) As BuyPrice,Itm_SellPrice As SellPrice,(" + (str.Length > 0 ? str : "0") + ") AS Store From ITEMS_2 Where ITM_COD='" + EscapeSqlText(ItmID) + "'" + grpInRet + " AND Inv_Count=1" + whrCndt + ") As b2" + whr;

                return SpFun.GetTBReader(sql, DataAccessingType.PropertyEngin);
            }
        }
        public static double VariableUnitFactor(string ItmID)
        {
            // The factor is read as a number; callers divide quantities by it to express them in
            // the variable unit.
            return SpFun.GetNumber("Select Inv_Factor From ITEMS_2 WHERE ITM_COD='" + EscapeSqlText(ItmID) + "'", DataAccessingType.PropertyEngin);
        }
        public static double VariableUnitMainFactor(string ItmID)
        {
            return SpFun.GetNumber("Select Inv_MainFactor From ITEMS_2 WHERE ITM_COD='" + EscapeSqlText(ItmID) + "'", DataAccessingType.PropertyEngin);
        }
        public static string VariableUnitByID(string Im, int vu)
        {
            // Looks up the unit text stored for unit number vu of item Im.
            return SpFun.GetString("Select Inv_Unit_Changed FROM ITEM_UNITS WHERE INV_VU=" + vu + " AND ITM_COD='" + EscapeSqlText(Im) + "'", DataAccessingType.PropertyEngin);
        }
        public static string VariableUnitItem(string ItmID)
        {
            return SpFun.GetString("Select ITEM_VU From ITEMS_2 WHERE ITM_COD='" + EscapeSqlText(ItmID) + "'", DataAccessingType.PropertyEngin);
        }
        /// <summary>
        /// DisPrc is capped at 100 in both branches, and rows come largest quantity first.
        /// SeparateGroup adds the Org_Grp filter for the current group.
        /// </summary>
        public static TBReader VariableBalances(string ItmID, bool _reservedGoods)
        {
            string grpInRet = _reservedGoods ? " AND Gorg>0" : "";
            if (DatabaseProperties.GeneralProperties.GetBoolean("VariableUnit")) 
            {
                double fc = VariableUnitFactor(ItmID);
                // Every row's QTY is divided by the item factor formatted to three decimals
                // (factor 12 gives "/12.000") and zeroed when qtyD is negative. The text from
                // VariableUnitItem is appended straight after "as QTY", so it becomes part of the
                // column alias.
                return SpFun.GetTBReader("select h.*,Case when DisPrc<100 Then DisPrc Else 100 End DisPrc,QTY*if(qtyD<0,0,1.000)/" + fc.ToString("0.000") + " as QTY" + VariableUnitItem(ItmID) + " from DSCTM2 h,ITEMS_2 t where h.ITM_COD=t.ITM_COD and h.ITM_COD='" + EscapeSqlText(ItmID) + "'" + grpInRet + (Statics.SeparateGroup ? " AND Org_Grp" + Statics.CurrentGroup + "=1" : "") + " Order By IsNull(QTY,0) DESC", DataAccessingType.PropertyEngin);
            }
            else
            {
                // Without variable units, only the single row with the largest quantity is
                // returned.
                return SpFun.GetTBReader("select TOP 1 h.*,Case when DisPrc<100 Then DisPrc Else 100 End DisPrc,QTY from DSCTM2 h,ITEMS_2 t where h.ITM_COD=t.ITM_COD and h.ITM_COD='" + EscapeSqlText(ItmID) + "'" + grpInRet + (Statics.SeparateGroup ? " AND Org_Grp" + Statics.CurrentGroup + "=1" : "") + " Order By IsNull(QTY,0) DESC", DataAccessingType.PropertyEngin);
            }
        }
        public static TBReader ItemBalances(string ItmID)
        {
            // Uses ItemDefaultUint for the row count and an empty vu.
            return ItemBalances(ItmID, ItemDefaultUint(ItmID),"");
        }
        public static TBReader ItemBalances(string ItmID, int Unt,string vu)
        {
            // With Unt above 1 and no vu, it takes the first Unt rows with QTY2 above 0, earliest
            // DistDate first. For example, Unt 3 gives "Top 3". An empty DistK becomes a date 20
            // years ahead, so undated rows sort last.
            if (Unt>1 && SpFun.NoText(vu))
            {
                String sqlStr = "Select * From(Select Top " + Unt.ToString("0") + " h.*,Case when DisPrc2<100 Then DisPrc2 Else 100 End DisPrc,QTY2*if(qtyD<0,0,1.000)/CPFCTR2 as QTY2,Case When Length(DistK)>0 then CAST(DistK AS DATE) else date(Date('now'),'+20 years') end DistDate From DSCTM2 h,ITEMS_2 t Where h.ITM_COD=t.ITM_COD and h.ITM_COD='" +
                                EscapeSqlText(ItmID) +
                                "' AND QTY2>0" + (Statics.SeparateGroup ? " AND Org_Grp" + Statics.CurrentGroup + "=1" : "") +
                                " ORDER BY DistDate) As H2 Where H2.ITM_COD='" + EscapeSqlText(ItmID) + "'";
                return SpFun.GetTBReader(sqlStr, DataAccessingType.PropertyEngin);
            }
            else
            {
                double fc = 1;
                // The factor is looked up with vu used as the item code. fc stays 1 without vu,
                // which leaves QTY unchanged.
                if (!SpFun.NoText(vu)) fc = VariableUnitFactor(vu);
                return
                    SpFun.GetTBReader("select h.*,Case when DisPrc<100 Then DisPrc Else 100 End DisPrc,QTY*if(qtyD<0,0,1.000)/" + fc +
                        " as QTY,2 as SortOrd from DSCTM2" + GroupOperations.GetViewName(228) + " h,ITEMS_2 t where h.ITM_COD=t.ITM_COD" + (Statics.SeparateGroup ? " AND Org_Grp" + Statics.CurrentGroup + "=1" : "") + " AND h.ITM_COD='" + EscapeSqlText(ItmID) + "'", DataAccessingType.PropertyEngin);
            }
        }
        public static double ItemBalance(string ItmID, string Store)
        {
            // Shorthand with an empty InvID, TD 0 (no TelgoTour filter) and no extra conditions.
            return ItemBalance(ItmID, Store,"",0);
        }
        public static double ItemBalance(string ItmID, string Store, string InvID, int TD)
        {
            return ItemBalance(ItmID, Store, InvID, TD, null);
        }
        public static double ItemBalance(string ItmID, string Store, string InvID, int TD, List<TowStringsValue> Cndts)
        {
            string whrCndt = "";
            if (Cndts != null)
            {
                if (Cndts.Count > 0)
                {
                    foreach (TowStringsValue twsv in Cndts) whrCndt += " And " + twsv.Value1 + " " + twsv.Value2;

                }
            }
            // TD above 0 filters TelgoTour to TD+1, so TD 2 reads TelgoTour=3. SeparateGroup sums
            // the GR_{group}_STORE table filtered by Gorg; otherwise it sums ITMST_2. Conditions
            // are appended raw, as in QuantitiesByRules.
            string sql = Statics.SeparateGroup ? "Select SUM(QTY) FROM GR_" + Statics.CurrentGroup + "_STORE WHERE 1=1" + (TD > 0 ? " AND TelgoTour=" + (TD + 1).ToString() : "") + " AND ITM_COD='" + EscapeSqlText(ItmID) + "' AND Store='" + EscapeSqlText(Store) + "'" + whrCndt + " AND Gorg=" + Statics.CurrentGroup : "Select SUM(QTY) FROM ITMST_2 WHERE 1=1" + (TD > 0 ? " AND TelgoTour=" + (TD + 1).ToString() : "") + " AND ITM_COD='" + EscapeSqlText(ItmID) + "' AND Store='" + EscapeSqlText(Store) + "'" + whrCndt;
            return SpFun.GetNumber(sql, DataAccessingType.PropertyEngin);
        }
        public static double VariableUnitBalance(string ItmID, string Store, string InvID, int TD, bool _reservedGoods)
        {
            string grpInRet = _reservedGoods ? " AND Gorg>0" : "";
            // PreOrderQty is subtracted from the summed quantity. In the separate-group branch
            // with VariableUnitIsFactor, each QTY is divided by the factor and rounded to three
            // decimals; for example, QTY 24, factor 12 and preorder 1 gives 2-1 = 1. The
            // shared-store branch does not divide, and filters on Inv_VU instead of ITM_COD when
            // VariableUnitIsFactor is set.
            string SQLStr = (Statics.SeparateGroup ? (DatabaseProperties.VariableUnitIsFactor ? "SELECT round(SUM(QTY/" + VariableUnitFactor(ItmID).ToString("0.000") + ")-Sum(PreOrderQty),3)" : "SELECT SUM(QTY)-Sum(PreOrderQty)") + " FROM GR_" + Statics.CurrentGroup + "_STORE WHERE 1=1" + grpInRet + (TD > 0 ? " AND TelgoTour=" + (TD + 1).ToString() : "") + " AND INV_Unique='" + EscapeSqlText(ItmID) + "' AND Store='" + EscapeSqlText(Store) + "' AND Gorg=" + Statics.CurrentGroup : "SELECT SUM(QTY)-Sum(PreOrderQty) FROM ITMST_2 WHERE 1=1" + grpInRet + (TD > 0 ? " AND TelgoTour=" + (TD + 1).ToString() : "") + (DatabaseProperties.VariableUnitIsFactor ? " AND Inv_VU='" + EscapeSqlText(VariableUnitItem(ItmID)) : " AND ITM_COD='" + EscapeSqlText(ItmID)) + "' AND Store='" + EscapeSqlText(Store) + "'");
            return SpFun.GetNumber(SQLStr, DataAccessingType.PropertyEngin);
        }
        public static bool TabIsAllowedAllow(string TbName)
        {
            // An admin group whose SYSTCMD_ table has no rows gets every tab. Otherwise the
            // LockTab value for the tab name decides, read through the EnginESC store.
            if (Statics.IsAdminGroup && SpFun.GetNumber("select count(*) from SYSTCMD_" + Statics.CurrentGroup, DataAccessingType.Engin) == 0) return true;
            else return SpFun.GetBoolean("Select LockTab From SYSTCMD_" + Statics.CurrentGroup + " Where CmdID='" + EscapeSqlText(TbName) + "'", DataAccessingType.EnginESC);
        }
        public static string GetInformation(int Tp, string TFormat, CardPrenter Crtp, Form Frm)
        {
            // Tp chooses the value: 7 and 8 are the report title and footer, 6 the form caption, 0
            // the user name, 4 the printer's current page, and 5 always "0". Any other value
            // formats the current time with TFormat.
            switch (Tp)
            {
                case 7:
                    return DatabaseProperties.GeneralProperties.GetText("ReportTitle");
                case 8:
                    return DatabaseProperties.GeneralProperties.GetText("ReportFooter");
                case 6:
                    // Falls back from Frm to the printer's own form and then to a translated fixed
                    // term, so a caption is returned even when both forms are null.
                    if (Frm != null) return Frm.Text;
                    else if (Crtp != null && Crtp.MyForm != null)
                        return Crtp.MyForm.Text;

                    return ProgramLanguage.Term("طرح جدید");
                case 0:
                    return DatabaseProperties.CurrentUserName;
                case 4:
                    if (Crtp != null) return Crtp.CurrentPage.ToString();
                    else return "0";
                case 5:
                    return "0";
                default:
                    return DateTime.Now.ToString(TFormat);
            }

        }
        public static bool OperationIsAllowed(string OpName)
        {
            // Passes CheckAdmin true, so admin groups are allowed without a query unless a boolean
            // answer is already stored.
            return OperationIsAllowedAllow(OpName, true);
        }
        public static bool AdministrationIsAllowed(string OpName)
        {
            // Admin groups bypass DatabaseProperties.AllowCommandAdministration.
            if (Statics.IsAdminGroup) return true;
            else return DatabaseProperties.AllowCommandAdministration(OpName);
        }
        public static bool OperationIsAllowedAllow(string OpName, bool CheckAdmin)
        {
            // Names are normalized first, so both spellings of the four mapped operations share
            // one stored answer.
            OpName = OperationReplacement(OpName);
            object bf = DatabaseProperties.GeneralProperties[OpName];
            // A boolean already stored under the name is returned with no query. The first answer
            // therefore holds until that property is deleted, even if the group changes.
            if (bf is bool) return (bool)bf;
            else
            {
                bf = SpFun.CString(bf).ToLowerInvariant();
                bool retValue = true;
                // Admins with CheckAdmin get true without a query. Admins without CheckAdmin, and
                // all other groups, read RetValue from the group's SYSTCMD_ table.
                if (Statics.IsAdminGroup)
                {
                    if (!CheckAdmin)
                    {
                        retValue = SpFun.GetBoolean("Select RetValue FROM SYSTCMD_" + Statics.CurrentGroup + " WHERE CmdID='" + EscapeSqlText(OpName) + "'", DataAccessingType.EnginESC);
                    }
                    else
                        retValue = true;
                }
                else
                    retValue = SpFun.GetBoolean("Select RetValue FROM SYSTCMD_" + Statics.CurrentGroup + " WHERE CmdID='" + EscapeSqlText(OpName) + "'", DataAccessingType.EnginESC);
                // Any existing entry under the name is removed before the boolean is added, so the
                // stored-answer check above finds a single bool entry next time.
                DatabaseProperties.GeneralProperties.DeleteProperty(OpName);
                DatabaseProperties.GeneralProperties.Items.Add(new PropertyValue(OpName, "",OptionType.Boolean, retValue));
                return retValue;
            }
        }
        public static string OperationReplacement(string Src)
        {
            // Four fixed operation names map to English keys, and any other name is returned
            // unchanged.
            switch (Src)
            {
                case "میانگین موزون خرید":
                    return "AVGWEIGHTED";
                case "مالیات خرید":
                    return "TaxOnBuy";
                case "مالیات فروش":
                    return "TaxOnSell";
                case "مالیات برارزشافزوده":
                    return "TaxOnEnhance";
            }
            return Src;
        }
        public static bool ReportIsAllowedAllow(string TbName)
        {
            TbName = OperationReplacement(TbName);
            // Admin groups see every report. Other groups need a SYSTCMD_ row for the name with
            // Group_Allow=1, and its RetValue decides.
            if (Statics.IsAdminGroup) return true;
            else return SpFun.GetBoolean("Select RetValue from SYSTCMD_" + Statics.CurrentGroup + " WHERE Group_Allow=1 And CmdID='" + EscapeSqlText(TbName) + "'", DataAccessingType.EnginESC);
        }
        public static int SecurityLevelForBill(string BillID)
        {
            // Always returns 4, whatever BillID is.
            return 4;
        }
        public static DataTable ItemsLabels()
        {
            // With Label_IsByInvID, it reads ItmName plus INV_Unique and ExpireDate through an
            // isolated connection, aliasing ItmName to ITMNAM so both shapes share that column
            // name. Both queries list only active items, ordered by name.
            if (DatabaseProperties.GeneralProperties.GetBoolean("Label_IsByInvID")) return
                    SpFun.GetTable("Select Itm_COD As ITM_COD,ItmName As ITMNAM,INV_Unique,ExpireDate,Itm_SellPrice from ITEMS_2 where Itm_Active=1 Order By ITMNAM", DataAccessingType.IsolatedConnection);
            else return
                SpFun.GetTable("Select ITM_COD,ITMNAM,Itm_SellPrice from ITEMS_2 where Itm_Active=1 Order By ITMNAM", DataAccessingType.DefaultConnection);
        }
        public static bool IsAdminGroup
        {
            get
            {
                // A closed database counts as admin, and no query runs.
                if (DatabaseProperties.DatabaseClosed) return true;
                // InShowError is set for the duration of the lookup and cleared on both return
                // paths.
                DatabaseVoids.InShowError = true;
                TBReader tr = SpFun.GetTBReader("Select * From SYSTMBS2 WHERE GROUP_ID=" + Statics.CurrentGroup, DataAccessingType.EnginESC);
                // No SYSTMBS2 row for the current group gives false and leaves
                // Statics.SeparateGroup unchanged.
                if (!tr.Read())
                {
                    DatabaseVoids.InShowError = false;
                    return false;
                }
                else
                {
                    // Every read resets SeparateGroup and re-prepares UserProperties. Reading this
                    // property therefore refreshes the group settings that the balance queries
                    // depend on, and it costs one query each time.
                    Statics.SeparateGroup = false;
                    // The group-specific settings are loaded only when IndexOf reports SepGrpIf at
                    // a position above 0 and its value is true. In every other case the
                    // parameterless PrepareGroup runs.
                    if (tr.Columns.IndexOf("SepGrpIf") > 0)
                    {
                        Statics.SeparateGroup = tr.GetBoolean("SepGrpIf");
                        if (Statics.SeparateGroup)
                        {
                            UserProperties.PrepareGroup(Statics.SeparateGroup, tr.GetInt("TotalGroup2"), tr.GetString("TrdPrt2"), tr.GetString("PrsnLName2"), tr.GetString("CurFRntd2"), tr.GetString("SalesClassID2"), tr.GetString("CRPrjCod2"), tr.GetString("TelgubOrgName2"), tr.GetBoolean("IsPOSUser"), tr.GetBoolean("UserChangePrice"), tr.GetBoolean("UserChangeDetail"), tr.GetBoolean("DesignGCID"), tr.GetBoolean("AccessReportManager"), tr.GetBoolean("AccessServerManager"), tr);
                        }
                    }
                    if (!Statics.SeparateGroup) UserProperties.PrepareGroup();
                    DatabaseVoids.InShowError = false;
                    // Only an IsAdmin value of exactly 1 counts as admin.
                    return tr.GetInt("IsAdmin") == 1;
                }
            }
        }
        public static TBReader UsersOfGroup(string GroupID)
        {
            // GroupID is cast to an integer in SQL and matched against TelgUser, and each user
            // name is returned once.
            return SpFun.GetTBReader("Select Distinct UserName from USERS_2 WHERE TelgUser=Cast('" + EscapeSqlText(GroupID) + "' As Integer)", DataAccessingType.EnginESC);
        }
        public static bool GroupIsAdmin(string Grg)
        {
            // Same IsAdmin test as the IsAdminGroup property but for any group, with no side
            // effects on Statics or UserProperties.
            return SpFun.GetNumber("Select IsAdmin From SYSTMBS2 Where GROUP_ID=Cast('" + EscapeSqlText(Grg) + "' As Integer)", DataAccessingType.EnginESC) == 1;
        }
        public static double ItemTax(string ItmID)
        {
            return SpFun.GetNumber("Select OiVlu From ITEMS_2 WHERE ITM_COD='" + EscapeSqlText(ItmID) + "'", DataAccessingType.PropertyEngin);
        }
        public static bool AgentSubjectToTax(string AgID)
        {
            // Reads the Phone2 column of the agent's ACCOUNT_2 row as a boolean.
            return SpFun.GetBoolean("Select Phone2 From ACCOUNT_2 WHERE ACN_COD='" + EscapeSqlText(AgID) + "'", DataAccessingType.PropertyEngin);
        }
        public static bool BillIsQuickForMainPage(string BillID)
        {
            // BillID must not be null, because Trim is called on it. Both sides are trimmed before
            // comparing; for example, " 7 " matches "12, 7,3".
            BillID = BillID.Trim();
            foreach (string s in SpFun.GetString("Select CMDs From SYSTWFC_" + Statics.CurrentGroup, DataAccessingType.Engin).Split(','))
            {
                if (s.Trim() == BillID) return true;
            }
            return false;
        }
        public static bool IsPOSUser()
        {
            // Reads IsPOSUser straight from the current group's SYSTMBS2 row, without the group
            // reload that the IsAdminGroup property performs.
            return SpFun.GetBoolean("Select IsPOSUser From SYSTMBS2 WHERE GROUP_ID=" + Statics.CurrentGroup, DataAccessingType.EnginESC);
        }
    }
}
