/*
 * Maps card types to source table numbers, search modes and SQL fragments, and runs small lookups
 * for the search and data-entry code. Most methods are plain switches. GetCardSourceTable builds a
 * table name from GetCardSourceTableNumber, and GetTypeBySourceIndex maps some of those numbers
 * back. The query helpers build SQL by concatenation and double single quotes in values.
 * GetBarcode and BarcodeQTY share a seven-character suffix rule, and GetBarcodeInfos slices a
 * scanned code into named fields. The only shared mutable state used here is a lazily filled cache
 * of which tables have an "_Info" companion table.
 */
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Classes
{
    using System.Collections.Generic;
    using System;
    using System.Data;
    using Dalratra.Properties;
    using Dalratra.Controls;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.NewSearchBox;
    using Dalratra.Classes.Database;
    using static Dalratra.Classes.Database.DatabaseCacheHandler;

    public static partial class DatabaseValues
    {
        /// <summary>
        /// Cache for TableWithUserInfo. Each entry pairs a lower-cased table name with whether its
        /// "_Info" table exists. It is created on first use and only grows.
        /// </summary>
        private static List<StringAndBool> _tablesWithUserInfo = null;

        private static SilentMission GMissions;

        public static int EcxecuteStaticCheckCount = 0;
        private static RegSrKey _rgSKey = null;

        private static GroupStaticOperations _grpOperations = null;
        private static List<TowStringsAndInt> _exGPList = null;
        private static List<StringIntObject> _exPList = null;
        public static double TempNumber;
        /// <summary>
        /// Same as the two-argument overload, with an empty wrapper string.
        /// </summary>
        public static string GetCurrentUserCondition(string TmpF)
        {
            return GetCurrentUserCondition(TmpF, "");
        }
        /// <summary>
        /// Replaces each "$UserCanMd(name)" placeholder for the current user's data items and
        /// returns the rewritten text. Text without the placeholder comes back unchanged. ExChars
        /// is put on both sides of each substituted value.
        /// </summary>
        public static string GetCurrentUserCondition(string TmpF, string ExChars)
        {
            string cndt = "";
            // Lower-cased once, before the loop, so the UserGroup containment test always checks
            // the original text, not the text after earlier replacements.
            var txt = TmpF.ToLowerInvariant();
            if (TmpF.ToLowerInvariant().IndexOf(@"$usercanmd(") >= 0)
            {
                foreach (TowStringsValue item in UserProperties.Group.CurrenctUserData.Items)
                {
                    // Lower-cased placeholder, used only for the containment test against txt.
                    cndt = ("$UserCanMd(" + item.Value1 + ")").ToLowerInvariant();
                    switch (item.Value1)
                    {
                        case "UserGroup":
                            {
                                if (txt.Contains(cndt))
                                {
                                    // The UserGroup value comes from
                                    // DatabaseOperations.UserCanNotEnter for the current database.
                                    // A non-empty result is quoted and wrapped in ExChars before
                                    // the outer wrapping below adds ExChars again. For example,
                                    // with ExChars "#" and result "x", the replacement is
                                    // "##'x'##".
                                    cndt = DatabaseOperations.UserCanNotEnter(DatabaseProperties.DatabaseName, "");
                                    if (SpFun.NoText(cndt)) cndt = ""; else cndt = ExChars + "'" + cndt + "'" + ExChars;
                                }
                                TmpF = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.Replace(TmpF,
                                    "$UserCanMd(" + item.Value1 + ")", ExChars + cndt + ExChars);
                                continue;
                            }
                        default:
                            {
                                // For other items an empty or null value removes the placeholder.
                                // Otherwise the value is inserted with its single quotes doubled,
                                // so "O'Neil" becomes "O''Neil".
                                if (string.IsNullOrEmpty(item.Value2))
                                    TmpF = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.Replace(TmpF,
                                              "$UserCanMd(" + item.Value1 + ")", "");
                                else
                                    TmpF = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.Replace(TmpF,
                                              "$UserCanMd(" + item.Value1 + ")", ExChars + item.Value2.Replace("'", "''") + ExChars);
                                continue;
                            }
                    }
                }
            }
            return TmpF;
        }
        /// <summary>
        /// Reads rows of the fast template table into (FileName, Name, NewCost) triples.
        /// ICardType.None lists every row; any other type filters on the Attached column equal to
        /// the enum's integer value.
        /// </summary>
        public static List<TowStringsAndInt> GetDesignedForms(ICardType tp)
        {
            List<TowStringsAndInt> lst = new List<TowStringsAndInt>();
            var cnd = "SELECT * FROM " + TablesNames.ZFastTmpTable;
            if (tp != ICardType.None) cnd += " WHERE " + CDFileds.Attached + " = " + ((int)tp).ToString();
            var reader = SpFun.GetTBReader(cnd, DataAccessingType.AppDatabase);
            while (reader.Read())
            {
                lst.Add(new TowStringsAndInt(reader.GetString(CDFileds.FileName), reader.GetString(CDFileds.Name), reader.GetInt(CDFileds.NewCost)));
            }
            return lst;
        }

        /// <summary>
        /// Only the address card types use the tree search. Every other type uses the normal
        /// search.
        /// </summary>
        public static SearchType GetDefultSearchType(ICardType Tp)
        {
            switch (Tp)
            {
                case ICardType.AddressesCards:
                case ICardType.MainAddress:
                    return SearchType.Tree;
                default:
                    return SearchType.Normal;
            }
        }

        /// <summary>
        /// Swaps CostCenters, Projects, Branches and Stores for their "Normal" variant when the
        /// matching general database setting is on. Any other type, or a setting that is off,
        /// returns the input unchanged.
        /// </summary>
        public static ICardType GetCardTypeByDBProperties(ICardType Tp)
        {
            switch (Tp)
            {
                case ICardType.CostCenters:
                    if (DatabaseProperties.GeneralProperties.GetBoolean(GeneralProps.CarreidCostsWithBranches))
                        return ICardType.CostCentersNormal;
                    break;
                case ICardType.Projects:
                    if (DatabaseProperties.GeneralProperties.GetBoolean(GeneralProps.CarreidProjectsWithBranches))
                        return ICardType.ProjectsNormal;
                    break;
                case ICardType.Branches:
                    if (DatabaseProperties.GeneralProperties.GetBoolean(GeneralProps.CarreidBranchesWithStores))
                        return ICardType.BranchesNormal;
                    break;
                case ICardType.Stores:
                    if (DatabaseProperties.GeneralProperties.GetBoolean(GeneralProps.StoresGrouped))
                        return ICardType.StoresNormal;
                    break;
            }
            return Tp;
        }

        /// <summary>
        /// Items gets a WHERE clause keeping rows whose items column is above zero. Every other
        /// type gets an empty string.
        /// </summary>
        public static string GetSearchExtraCondition(ICardType Tp)
        {
            switch (Tp)
            {
                case ICardType.Items:
                    return "WHERE " + ICCS._Items + " > 0";
            }
            return "";
        }

        /// <summary>
        /// Formats the table number to four digits: Items maps to 7, which gives "tb0007". A type
        /// with no mapping gets -1 from GetCardSourceTableNumber, so it yields "tb-0001"; only None
        /// is turned into "".
        /// </summary>
        public static string GetCardSourceTable(ICardType Tp)
        {
            switch (Tp)
            {
                case ICardType.None:
                    return "";
                default:
                    return "tb" + GetCardSourceTableNumber(Tp).ToString("0000");
            }
        }

        /// <summary>
        /// Reports whether a user table named as the upper-cased input plus "_Info" exists, using
        /// sysobjects with xtype 'U' in the quick database. Both true and false answers are cached,
        /// so each name is queried at most once. The lookup key is case-insensitive because names
        /// are lower-cased first.
        /// </summary>
        public static bool TableWithUserInfo(string Tb)
        {
            if (_tablesWithUserInfo == null)
                _tablesWithUserInfo = new List<StringAndBool>();
            Tb = Tb.ToLowerInvariant();
            foreach (var item in _tablesWithUserInfo)
            {
                if (item.StringValue == Tb) return item.BoolValue;
            }
            StringAndBool x = new StringAndBool(Tb, false);
            // A positive result from SpFun.GetNumber is taken to mean the companion table was
            // found.
            if (SpFun.GetNumber(" SELECT [name] FROM sysobjects WHERE xtype='U' AND [name] = '" + Tb.ToUpperInvariant().Replace("'", "''") + "_Info'", DataAccessingType.QuickDatabase) > 0)
                x.BoolValue = true;
            _tablesWithUserInfo.Add(x);
            return x.BoolValue;
        }

        /// <summary>
        /// Converts table index to Card Type
        /// </summary>
        public static ICardType GetTypeBySourceIndex(int Tp)
        {
            // Covers only part of the numbers that GetCardSourceTableNumber returns, and returns
            // one type per number. For example, 14 gives HRAddition_Deduction even though several
            // HR types and AllAdministrationCards map to 14. Any other number gives None.
            switch (Tp)
            {
                case 30:
                    return ICardType.AddressesCards;
                case 128:
                    return ICardType.VariableUnits;
                case 14:
                    return ICardType.HRAddition_Deduction;
                case 85:
                    return ICardType.ArchiveCards;
                case 1:
                    return ICardType.Currency;
                case 2:
                    return ICardType.ClosingAccounts;
                case 5:
                    return ICardType.CostCenters;
                case 50:
                    return ICardType.Branches;
                case 49:
                    return ICardType.Projects;
                case 15:
                    return ICardType.AgentsGroups;
                case 6:
                    return ICardType.ItemsGroups;
                case 8:
                    return ICardType.Stores;
                case 7:
                    return ICardType.Items;
                case 16:
                    return ICardType.AllAgents;
                case 4:
                    return ICardType.AllAccounts;
                case 10:
                    return ICardType.EntryBonds;
                case 22:
                    return ICardType.EntryBills;
                case 9:
                    return ICardType.NormalBonds;
                case 81:
                    return ICardType.Category;
                case 20:
                    return ICardType.BillsTypes;
                case 13:
                    return ICardType.Users;
                case 42:
                    return ICardType.UsersGroups;
                case 122:
                    return ICardType.OptionCard;
                case 27:
                    return ICardType.InventoryAdjustment;
                default:
                    return ICardType.None;
            }
        }

        /// <summary>
        /// Each of the four families (stores, cost centers, branches, projects) follows its own
        /// "organize as tree" setting, whatever the variant. Every other type returns false.
        /// </summary>
        public static bool GetSearchAsTree(ICardType Tp)
        {
            switch (Tp)
            {
                case ICardType.Stores:
                case ICardType.StoresNormal:
                case ICardType.StoresAllWithMain:
                case ICardType.StoresNoPermissions:
                    return DatabaseProperties.GeneralProperties.GetBoolean(GeneralProps.StoresOrganizeAsTree);
                case ICardType.CostCenters:
                case ICardType.CostCentersNormal:
                case ICardType.CostCentersAllWithMain:
                case ICardType.CostCentersNoPermissions:
                    return DatabaseProperties.GeneralProperties.GetBoolean(GeneralProps.CostCenterOrganizeAsTree);
                case ICardType.Branches:
                case ICardType.BranchesNormal:
                case ICardType.BranchesAllWithMain:
                case ICardType.BranchesNoPermissions:
                    return DatabaseProperties.GeneralProperties.GetBoolean(GeneralProps.BranchesOrganizeAsTree);
                case ICardType.Projects:
                case ICardType.ProjectsNormal:
                case ICardType.ProjectsAllWithMain:
                case ICardType.ProjectsNoPermissions:
                    return DatabaseProperties.GeneralProperties.GetBoolean(GeneralProps.ProjectsOrganizeAsTree);
            }
            return false;
        }

        /// <summary>
        /// All variants of a family share one table number. Several unrelated types also share
        /// numbers (for example 22, 26, 27, 33 and 14). Types not listed return -1.
        /// </summary>
        public static int GetCardSourceTableNumber(ICardType Tp)
        {
            switch (Tp)
            {
                case ICardType.PayMethod:
                    return 19;
                case ICardType.ProductionOrder:
                case ICardType.InventoryAdjustmentTypes:
                    return 26;
                case ICardType.AddressesCards:
                case ICardType.MainAddress:
                    return 30;
                case ICardType.AllAdministrationCards:
                    return 14;
                case ICardType.Entries:
                    return 11;
                case ICardType.VariableUnits:
                    return 128;
                case ICardType.HRPermanenceCards:
                case ICardType.HRAddition_Deduction:
                case ICardType.HRContracts:
                case ICardType.HRGeneral_Vacation:
                case ICardType.HRVacation_Types:
                    return 14;
                case ICardType.SalarySlipTypes:
                    return 119;
                case ICardType.ArchiveCards:
                    return 85;
                case ICardType.Currency:
                    return 1;
                case ICardType.ClosingAccounts:
                    return 2;
                case ICardType.Stores:
                case ICardType.StoresNormal:
                case ICardType.StoresAllWithMain:
                case ICardType.StoresNoPermissions:
                    return 8;
                case ICardType.CostCenters:
                case ICardType.CostCentersNormal:
                case ICardType.CostCentersAllWithMain:
                case ICardType.CostCentersNoPermissions:
                    return 5;
                case ICardType.Branches:
                case ICardType.BranchesNormal:
                case ICardType.BranchesAllWithMain:
                case ICardType.BranchesNoPermissions:
                    return 50;
                case ICardType.Projects:
                case ICardType.ProjectsNormal:
                case ICardType.ProjectsAllWithMain:
                case ICardType.ProjectsNoPermissions:
                    return 49;
                case ICardType.AgentsGroups:
                    return 15;
                case ICardType.ItemsGroups:
                    return 6;
                case ICardType.Items:
                    return 7;
                case ICardType.Employees:
                case ICardType.AgentsCards:
                case ICardType.AllAgents:
                case ICardType.AgentsNoPermissions:
                    return 16;
                case ICardType.MainAccounts:
                case ICardType.NormalAccounts:
                case ICardType.AllAccounts:
                case ICardType.AccountsNoPermissions:
                    return 4;
                case ICardType.EntryBonds:
                    return 10;
                case ICardType.NormalBills:
                case ICardType.EntryBills:
                case ICardType.AllBills:
                    return 22;
                case ICardType.NormalBonds:
                case ICardType.NotePapers:
                    return 9;
                case ICardType.Category:
                    return 81;
                case ICardType.BillsTypes:
                    return 20;
                case ICardType.DialogWindow:
                    return 33;
                case ICardType.Users:
                    return 13;
                case ICardType.UsersGroups:
                    return 42;
                case ICardType.OptionCard:
                    return 122;
                case ICardType.InventoryAdjustment:
                    return 27;
                case ICardType.StockTransfer:
                    return 22;
                case ICardType.CreditCards:
                    return 25;
                case ICardType.DynamicAccounts:
                case ICardType.DynamicItems:
                    return 75;
                case ICardType.AllOperationsBills:
                    return 27;
                case ICardType.FastTemplate:
                    return 150;
                case ICardType.ReportsOptions:
                    return 33;
                case ICardType.AllOperationsBillsTypes:
                    return 26;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Names longer than six characters lose their first three characters before matching. For
        /// example, a nine-character name ending in "tb0680" is cut to "tb0680", which gives 23.
        /// Names that match no case also give 23.
        /// </summary>
        public static int GetSourceTableIndex(string Src)
        {
            if (Src.Length > 6) Src = Src.Substring(3);
            switch (Src.ToLowerInvariant())
            {
                case "tb0361":
                case "tb0391":
                    return 28;
                case "tb0680":
                    return 23;
                case "tb1257":
                    return 38;
                default:
                    return 23;
            }
        }
        /// <summary>
        /// Returns a fragment that goes after a search's column list, usually starting with a
        /// comma. Types not listed get "".
        /// </summary>
        public static string SearchExtraCols(ICardType CrdTp)
        {
            switch (CrdTp)
            {
                case ICardType.EntryBonds:
                    // Entry bonds expose their date column converted to bigint as SDATE.
                    return " ,CONVERT(bigint," + tbCMJR.str_CDATE + ") AS SDATE ";
                case ICardType.AgentsCards:
                    // Agent cards expose phone and info joined by " .. " as a single CLINFOS
                    // column.
                    return ",(CONVERT(varchar(max)," + tbBGAC.str_PHON + ") + ' .. ' + " + tbBGAC.str_INFO + ") AS CLINFOS";
                case ICardType.ItemUnits:
                    // Item units get a cost column computed by the database function
                    // ITEMUNITS_GET_COST for the item's card, its unit and the current date.
                    return " ,dbo.ITEMUNITS_GET_COST(" + tbItem0007.int_ACARDID + ",0," +
                           tbItem0007.str_UNIT + ",GETDATE()) AS " + ICCS._COST;
                case ICardType.Items:
                    // For items the fragment also carries the FROM clause. The join to Units
                    // depends on the unit mode: a direct join on the unit field, a join through
                    // UnitsGroups for variable units, or just "FROM Items" with no extra column.
                    switch (DatabaseProperties.UnitUsage)
                    {
                        case yUnitUsage.Unit:
                            return " ,Units.[" + UNITs.Name + "] " +
                                 @" FROM Items LEFT OUTER JOIN Units ON Items.IntField03 = Units.NewCost ";
                        case yUnitUsage.VariableUnits:
                            return " ,Units.[" + UNITs.Name + "] " +
                                 @" FROM Items LEFT OUTER JOIN UnitsGroups ON UnitsGroups.NewCost = Items.IntField54 
                                LEFT OUTER JOIN Units ON UnitsGroups.IntField00 = Units.NewCost  ";
                        default:
                            return @" FROM Items ";
                    }
                case ICardType.MainAccounts:
                case ICardType.NormalAccounts:
                case ICardType.AllAccounts:
                    return ",(CONVERT(varchar(max)," + tbAccn0004.str_PHON + ") + ' .. ' + " + tbAccn0004.str_INFO + ") AS CLINFOS";
                case ICardType.EntryBills:
                    // Entry bills split the text of the Prnt column around the localized "-" term.
                    // The part before it becomes Kind, and the text after it becomes BillKind and
                    // BillTyp; the BillTyp length uses a literal '-' position.
                    return " ,SUBSTRING(CONVERT(nvarchar(max)," + tbBill0022.str_Prnt + "),0," +
                           "CHARINDEX('" + ProgramLanguage.Term("-") + "',CONVERT(nvarchar(max)," + tbBill0022.str_Prnt + "))) AS " + ICCS._Kind + "  " +
                        ",SUBSTRING(CONVERT(nvarchar(max)," + tbBill0022.str_Prnt + "),CHARINDEX('" + ProgramLanguage.Term("-") + "',CONVERT(nvarchar(max)," + tbBill0022.str_Prnt + ")) + 1," +
                           "CHARINDEX('" + ProgramLanguage.Term("-") + "',CONVERT(nvarchar(max)," + tbBill0022.str_Prnt + ")) - 1) AS " + ICCS._BillKind + "  " +
                        ",SUBSTRING(CONVERT(nvarchar(max)," + tbBill0022.str_Prnt + "),CHARINDEX('" + ProgramLanguage.Term("-") + "',CONVERT(nvarchar(max)," + tbBill0022.str_Prnt + ")) + 1," +
                           "CHARINDEX('-',CONVERT(nvarchar(max)," + tbBill0022.str_Prnt + ")) - 1) AS " + ICCS._BillTyp + " ";
                default:
                    break;
            }
            return "";
        }
        /// <summary>
        /// Reads a quantity only when the text is longer than seven characters and its first "QTY="
        /// sits after the start and beyond Length - 5. The value is parsed by EnCoding.Val from the
        /// last seven characters. In every other case it returns 0.
        /// </summary>
        public static double BarcodeQTY(string EntredTXT)
        {
            if (EntredTXT.Length > 7)
            {
                int location = EntredTXT.IndexOf("QTY=");
                if (location > 0 && location > EntredTXT.Length - 5)
                {
                    return EnCoding.Val(EntredTXT.Substring(EntredTXT.Length - 7));
                }
            }

            return 0;
        }

        /// <summary>
        /// Cuts off the same seven-character tail that BarcodeQTY parsed, but only when that
        /// quantity is positive. Otherwise the text comes back whole.
        /// </summary>
        public static string GetBarcode(string EnTxt)
        {
            if (DatabaseValues.BarcodeQTY(EnTxt) > 0)
                return EnTxt.Substring(0, EnTxt.Length - 7);
            else
                return EnTxt;
        }

        /// <summary>
        /// Splits a scanned code into named fields using the stored layout for barcode definition
        /// brc. Each layout row gives a type name, a 1-based start and a length, and each value
        /// lands in one row of the returned table under a column named by that type. Returns null
        /// when no definition can be found, and a table with no rows when the definition has no
        /// layout rows.
        /// </summary>
        public static yDataTable GetBarcodeInfos(string Im, string brc, string code)
        {

            // With no definition given, it is looked up from the fast mode table by the Im value,
            // with null treated as empty.
            if (SpFun.NoText(brc))
                brc = SpFun.GetString(@"SELECT " + FMCs.Barcode + @" FROM [" + TablesNames.FastModeTable + @"] 
            WHERE " + FMCs.Imei + @" = '" + (Im ?? "").Replace("'", "''") + @"'",DataAccessingType.OneRowAPP);

            if (SpFun.NoText(brc)) return null;

            yDataTable tb = new yDataTable();
            // Layout rows come in BOrder order. A later row with the same type name overwrites an
            // earlier one.
            var RBl = SpFun.GetTBReader(@" SELECT * FROM [" + TablesNames.ZBarCodesTable + @"] 
            WHERE " + BRCs.BCode + " = '" + brc.Replace("'", "''") + @"' ORDER BY " + BRCs.BOrder, DataAccessingType.QuickDatabase);
            int kval = 0, klen = 0;
            string cstr = "";
            int rn = -1;
            while (RBl.Read())
            {
                // The single data row is created on the first layout row, so rn is 0 from then on.
                if (rn < 0)
                {
                    tb.AddRow(); rn++;
                }
                cstr = RBl.GetString(BRCs.BTypeE);
                kval = RBl.GetInt(BRCs.BStart);
                klen = RBl.GetInt(BRCs.BLen);
                // Segments with a non-positive start or length, or that run past the code, are
                // skipped. For example, start 3 and length 4 on "1234567890" pass (3 + 4 - 1 = 6 ≤
                // 10) and yield "3456".
                if (kval > 0 && klen > 0 && (kval + klen - 1 <= code.Length))
                {
                    string vl = code.Substring(kval - 1, klen);
                    switch (cstr.ToLowerInvariant())
                    {
                        case "date":
                            {
                                // Date segments are parsed with the definition's input format.
                                // When that format is empty, the date column is left unset.
                                var Frmt = SpFun.GetString(@" SELECT " + BRCs.BInpFrmt + @" FROM [" + TablesNames.ZBarCodesTable + @"] 
                        WHERE " + BRCs.BCode + " = '" + brc.Replace("'", "''") + @"'",DataAccessingType.QuickDatabase);
                                if (!SpFun.NoText(Frmt))
                                    tb[rn, cstr] = SpFun.GetDateFromFormatText(vl, Frmt);
                            }
                            continue;
                        default:
                            tb[rn, cstr] = vl;
                            continue;
                    }
                }
            }
            return tb;
        }

        /// <summary>
        /// Same as the fuller overload, with an empty extra condition.
        /// </summary>
        public static string GetRandomSearch(string Txt, string StyleName,
                       ICardType Ctp, bool AnyWay, CustomSecurityFilter cSecrity = CustomSecurityFilter.None)
        {
            return GetRandomSearch(Txt, StyleName, Ctp, AnyWay, "", cSecrity);

        }

        /// <summary>
        /// Returns the first search result, or "" when there is none.
        /// </summary>
        public static string GetRandomSearch(string Txt, string StyleName,
            ICardType Ctp, bool AnyWay, string ExCndt, CustomSecurityFilter cSecrity = CustomSecurityFilter.None)
        {
            string[] tmpSt = GetRandomSearchList(Txt, StyleName, Ctp, AnyWay, ExCndt, cSecrity);
            if (tmpSt.Length > 0) return tmpSt[0]; else return "";
        }

        /// <summary>
        /// Same as the fuller overload, with an empty extra condition.
        /// </summary>
        public static string[] GetRandomSearchList(string Txt, string StyleName,
            ICardType Ctp, bool AnyWay, CustomSecurityFilter cSecrity)
        {
            return GetRandomSearchList(Txt, StyleName, Ctp, AnyWay, "", cSecrity);

        }

        /// <summary>
        /// Runs an XtrSearchClass search keyed on "NewCost". AnyWay selects SearchThisAnyWay
        /// instead of SearchThis. Results count only if the first entry is non-empty; otherwise an
        /// empty array is returned.
        /// </summary>
        public static string[] GetRandomSearchList(string Txt, string StyleName, ICardType Ctp,
            bool AnyWay, string ExCndt, CustomSecurityFilter cSecrity)
        {
            string[] US = new string[0];
            if (AnyWay)
                US = new XtrSearchClass(null, Ctp, ExCndt, cSecrity, StyleName).SearchThisAnyWay(Txt, false, "NewCost");
            else
                US = new XtrSearchClass(null, Ctp, ExCndt, cSecrity, StyleName).SearchThis(Txt, false, "NewCost");
            if (US.Length > 0)
            {
                if (US[0].Length > 0)
                {
                    return US;
                }
            }
            return new string[0];
        }

        /// <summary>
        /// Builds display text for a key value when AllowShowCardValue permits it. String1 is the
        /// comma-separated field list, String3 the source and String2 the key column. Each field's
        /// value from the first matching row is joined with " - ", so fields "Code,Name" give "A1 -
        /// Alpha". If no row matches, the result is "".
        /// </summary>
        public static string GetSeachText(string Sky, CellValueInformation Ctp)
        {
            string Nm = "";
            if (!SpFun.NoText(Sky.Length))
            {
                if (AllowShowCardValue(Ctp.CardType, Sky))
                {
                    TBReader US = SpFun.GetTBReader("SELECT " + Ctp.String1
                        + " FROM " + Ctp.String3
                        + " WHERE " + Ctp.String2 + " = '" + Sky.Replace("'", "''") + "'", DataAccessingType.Normal);
                    if (US.Read())
                    {
                        // Each split piece is used as-is as the reader column name, so the list
                        // must match the reader's column names exactly.
                        foreach (string xx in Ctp.String1.Split(','))
                        {
                            if (Nm.Length > 0) Nm += " - ";
                            Nm += SpFun.CString(US[xx]);
                        }
                    }
                }
            }
            return Nm;
        }
        /// <summary>
        /// Same as the overload above, but the card type and the fields, source and key column
        /// (Value1, Value3, Value2) are passed separately.
        /// </summary>
        public static string GetSeachText(string Sky, ICardType Ctp, FourStringsValues Flds)
        {
            string Nm = "";
            if (!SpFun.NoText(Sky.Length))
            {
                if (AllowShowCardValue(Ctp, Sky))
                {
                    TBReader US = SpFun.GetTBReader("SELECT " + Flds.Value1
                        + " FROM " + Flds.Value3
                        + " WHERE " + Flds.Value2 + " = '" + Sky.Replace("'", "''") + "'", DataAccessingType.Normal);
                    if (US.Read())
                    {
                        foreach (string xx in Flds.Value1.Split(','))
                        {
                            if (Nm.Length > 0) Nm += " - ";
                            Nm += SpFun.CString(US[xx]);
                        }
                    }
                }
            }
            return Nm;
        }

        /// <summary>
        /// Returns an empty string for every card type, including Items.
        /// </summary>
        public static string DefaultSearchSortFields(ICardType CrdTp)
        {
            string cndt = "";
            switch (CrdTp)
            {
                case ICardType.Items:
                    cndt = ""; break;
            }
            return cndt;
        }

        /// <summary>
        /// Every card type currently uses the normal default search source.
        /// </summary>
        public static string DefaultTreeSearchSource(ICardType CrdTp)
        {
            switch (CrdTp)
            {
                default:
                    return DefaultSearchSource(CrdTp);
            }
        }

        /// <summary>
        /// Finds the rtfld value of the first row whose quick-find field equals Vlu. The fields
        /// from QuickFindFields are tried one at a time in order, and the first non-empty result
        /// wins. An empty Vlu, or no match in any field, gives "".
        /// </summary>
        public static string QuiqeFindValue(ICardType ctp, string rtfld, string Src, string Vlu, string ExCndt)
        {
            string cndt = "";
            if (Vlu.Length > 0)
            {
                // The extra condition is bracketed and joined with AND, so an OR inside it cannot
                // widen the match on the quick-find field.
                if (!SpFun.NoText(ExCndt)) ExCndt = " AND (" + ExCndt + ")";
                // An empty source falls back to the card type's default search source.
                if (SpFun.NoText(Src)) Src = DefaultSearchSource(ctp);
                foreach (string strF in QuickFindFields(ctp).Split(','))
                {
                    // The value is sent as an N'' literal with doubled quotes, so non-ASCII text
                    // compares as Unicode.
                    cndt = "SELECT " + rtfld
                        + " FROM " + Src + " WHERE " + strF + "= N'"
                        + Vlu.Replace("'", "''") + "' " + ExCndt;
                    cndt = SpFun.GetString(cndt, DataAccessingType.OneRowAPP);
                    if (cndt.Length > 0) return cndt;
                }
            }
            return cndt;
        }
    }
}
