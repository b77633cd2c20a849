/*
 * Reads what the current user group may see for bills, bonds, transactions, attendance types and
 * card balances, and adds account and agent lookups and tax field lists to the DatabaseValues
 * class. Most readers return every row for the admin group and otherwise join a permissions source
 * keyed by MyKey, filtered on the current group's Permission value. Balance visibility compares
 * two numbers: the user's level from the group's permission rows and the card's required level
 * from its own group record. Reader methods return SpFun's TBReader for the caller to iterate, and
 * UserBillsToShow changes that reader's rows in place before returning it.
 */
using System;
using System.Collections.Generic;

namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {
        /// <summary>
        /// Returns every Bill row except BillType 8, ordered by OperationNumber, through the
        /// DirectStrings access path.
        /// </summary>
        public static TBReader UserOperationBillToShow(PermissionsCommand Cm)
        {
            if (IsAdminGroup)
            {
            }
            return SpFun.GetTBReader("SELECT   BillType, OperationNumber, BillID  FROM Bill  WHERE BillType <> 8  ORDER BY OperationNumber", DataAccessingType.DirectStrings);
        }

        /// <summary>
        /// Builds attendance sign choices as key/label pairs. The first part is sign names whose
        /// key has a nonzero permission for the group. The second part is the fixed keys 29 to 33
        /// with English labels, used only when no translation exists for the current language. The
        /// third part is translated names for permitted signs. UNION drops duplicate pairs. The
        /// #GetViewName(25), #CurrentGroup and #LanguageID markers are sent as written, and this
        /// method does no substitution.
        /// </summary>
        public static List<TowStringsValue> UserAttendanceTypes()
        {
            List<TowStringsValue> ListRes = new List<TowStringsValue>();
            TBReader Rd = SpFun.GetTBReader(
                @"SELECT MEYER_KWK.SignsNames.SignNumbr AS MyKey, MEYER_KWK.SignsNames.SignName AS Val
FROM            MEYER_KWK.SignsNames INNER JOIN
                #GetViewName(25) AS ViewPermissions_Name ON MEYER_KWK.SignsNames.SignNumbr = ViewPermissions_Name.MyKey
WHERE        (ViewPermissions_Name.UserGroup = #CurrentGroup) AND (ViewPermissions_Name.Permission <> 0)
UNION
SELECT        MyKey, Val
FROM            (SELECT        IDs.MyKey AS MyKey, IDs.Val AS Val
                          FROM            (SELECT        29 AS MyKey, N'Leave Of absence' AS Val
                                                    UNION SELECT        30 AS MyKey, N'Cancellation' AS Val
                                                     UNION SELECT        31 AS MyKey, N'Remote work' AS Val
                                                    UNION SELECT        32 AS MyKey, N'From home' AS Val
                                                    UNION SELECT        33 AS MyKey, N'Remote home' AS Val) AS IDs
                          WHERE        (NOT EXISTS
                                                        (SELECT        signsNamesLanguages.Id, signsNamesLanguages.SignId, signsNamesLanguages.LanguageId, signsNamesLanguages.SignValue, MEYER_KWK.SignsNames.SignNumbr, MEYER_KWK.SignsNames.SignName
                                                          FROM            MEYER_KWK.signsNamesLanguages INNER JOIN
                                                                                   MEYER_KWK.SignsNames ON MEYER_KWK.signsNamesLanguages.SignId = MEYER_KWK.SignsNames.SignNumbr
                                                          WHERE        (MEYER_KWK.signsNamesLanguages.SignId = IDs.MyKey) AND (MEYER_KWK.signsNamesLanguages.LanguageId = N'#LanguageID')))
                          UNION
                          SELECT        MEYER_KWK.signsNamesLanguages.SignId AS MyKey, MEYER_KWK.signsNamesLanguages.SignValue AS Val
                          FROM            MEYER_KWK.signsNamesLanguages INNER JOIN
                                                   MEYER_KWK.SignsNames ON MEYER_KWK.signsNamesLanguages.SignId = MEYER_KWK.SignsNames.SignNumbr
                          WHERE        (MEYER_KWK.signsNamesLanguages.LanguageId = N'#LanguageID') AND(EXISTS
                                                       (SELECT        *
                                                         FROM            #GetViewName(25) AS ViewPermissions_Name
                                                         WHERE        (MyKey = MEYER_KWK.SignsNames.SignNumbr) AND (UserGroup = #CurrentGroup) AND (Permission <> 0)))) AS temp_table_alias", DataAccessingType.DirectStrings);
            // Column 0 holds the key and column 1 the label, matching the MyKey and Val aliases of
            // every branch of the union.
            while (Rd.Read())
                ListRes.Add(new TowStringsValue(Rd.GetString(0), Rd.GetString(1)));
            return ListRes;
        }
        /// <summary>
        /// Admin gets every bond. Other users get only bonds whose bill's BillType has a nonzero
        /// Permission row for the current group in view 25. Here the group value is quoted as a
        /// string.
        /// </summary>
        public static TBReader UserBonds()
        {
            if (IsAdminGroup) //If the user is Adminstrator Group => Show all
                return SpFun.GetTBReader("SELECT BondID, BillID, BondType, BondDate, AccountName, CostCenter, BondValue, BondCurrency, CurrencyValue, DueDate, Beneficiary , Drawer, DrawingPlace, Annotation, Endorse, OperationNumber  FROM Bond  ORDER BY OperationNumber", DataAccessingType.DirectStrings);
            return SpFun.GetTBReader(@"SELECT Bond.BondID, Bond.BillID, Bond.BondType, Bond.BondDate, Bond.AccountName, Bond.CostCenter, Bond.BondValue, Bond.BondCurrency, Bond.CurrencyValue, Bond.DueDate, Bond.Beneficiary , Bond.Drawer, Bond.DrawingPlace, Bond.Annotation, Bond.Endorse, Bond.OperationNumber FROM Bond INNER JOIN
Bill ON Bond.BillID = Bill.BillID INNER JOIN
" + GroupOperations.GetViewName(25) + " AS ViewPermissions_Name ON Bill.BillType = ViewPermissions_Name.MyKey and ViewPermissions_Name.UserGroup = '"+Statics.CurrentGroup+@"'
and  ViewPermissions_Name.Permission <> 0 ORDER BY Bond.OperationNumber", DataAccessingType.DirectStrings);
        }
        /// <summary>
        /// Walks the bill rows by index. Rows of type 8 get the two backend card columns filled
        /// from the CardTypes row matched by ComplexType. Rows of type 9 are removed without
        /// advancing i, so the next row moves into the same slot. Example: types [8,9,9,1] end as
        /// [8,1]. The loop bound is read again on every pass, so removals shorten it.
        /// </summary>
        public static TBReader UserBillsToShow(PermissionsCommand Cm)
        {
            TBReader Rd = UserBills(Cm);
            int i = 0;
            while (i < Rd.Count)
            {
                switch (SpFun.CInt(Rd.Rows[i]["BillType"]))
                {
                    case 8:
                        TBReader R222 = SpFun.GetTBReader(@"SELECT CardTypes.BackEndSide, CardTypes.UnLinkedCards FROM System WITH(NOLOCK) INNER JOIN CardTypes ON System.UniGlobalID = CardTypes.CardTypeID WITH(NOLOCK)  WHERE   System.UniGlobalID =" + SpFun.CString(Rd.Rows[i]["ComplexType"]) + "", DataAccessingType.DirectStrings);
                        if (R222.Read())
                        {
                            Rd.Rows[i]["BackendCardSideCardType"] = R222["BackEndSide"];
                            Rd.Rows[i]["BackendCardSideCardIsNotLinked"] = R222["UnLinkedCards"];
                        }
                        i++;
                        break;
                    case 9:
                        Rd.Rows.RemoveAt(i);
                        break;
                    default:
                        i++;
                        break;
                }
            }
            return Rd;
        }
        /// <summary>
        /// Both branches return every Trans row ordered by TransactionNumber.
        /// </summary>
        public static TBReader UserTransactions(PermissionsCommand Cm)
        {
            if (Statics.IsAdminGroup) //If the user is Adminstrator Group => Show all
                return SpFun.GetTBReader("SELECT TransactionNumber, AccID, CostCentreNo, DocType, DocNo, SourceFileDocIndex, SourceFileIndex, AccountValue, CurrencyValue, DocDate, AccountLineNotes, LineBaseCurrency FROM Trans ORDER BY TransactionNumber", DataAccessingType.DirectStrings);
            return SpFun.GetTBReader("SELECT TransactionNumber, AccID, CostCentreNo, DocType, DocNo, SourceFileDocIndex, SourceFileIndex, AccountValue, CurrencyValue, DocDate, AccountLineNotes, LineBaseCurrency FROM Trans ORDER BY TransactionNumber", DataAccessingType.DirectStrings);
        }
        /// <summary>
        /// Admin gets every bill. Other users get bills whose type has Permission = 2, excluding
        /// type 9, with the current group value used as the name of the joined permission source.
        /// The two branches return different column sets, and the group branch adds ComplexType,
        /// UniqueID and BillID.
        /// </summary>
        public static TBReader UserBills(PermissionsCommand Cm)
        {
            if (Statics.IsAdminGroup) //If the user is Adminstrator Group => Show all
                return SpFun.GetTBReader("SELECT BillNumber, BillType, BillDate, BillHeaderDescription, AccID, AccountName, CostCentreCode, CostCenterName, BillValue, BillCurancy, BillReference FROM Bill ORDER BY BillNumber", DataAccessingType.DirectStrings);
            string Cmd = @"SELECT Bill.BillNumber, Bill.BillType, Bill.BillDate, Bill.BillHeaderDescription, Bill.AccID, Bill.AccountName, Bill.CostCentreCode, Bill.CostCenterName, Bill.BillValue, Bill.BillCurancy, Bill.BillReference, Bill.ComplexType, Bill.UniqueID, Bill.BillID  FROM Bill INNER JOIN " + Statics.CurrentGroup + @" AS ViewPermissions_Name ON Bill.BillType = ViewPermissions_Name.MyKey WHERE Bill.BillType <> 9 AND ViewPermissions_Name.Permission = 2  ORDER BY Bill.BillNumber";
            return SpFun.GetTBReader(Cmd, DataAccessingType.DirectStrings);
        }
        /// <summary>
        /// Shows a balance when the user's level is at least the card's required level. A user
        /// level of 2 against a card level of 3 hides it. A card level of 0 is passed by every
        /// level.
        /// </summary>
        public static bool AllowShowCardBalance(ICardType CTp, string CardID)
        {
            if (Statics.IsAdminGroup) //If the user is Adminstrator Group => Allow showing all balances
                return true;
            return CardShowBalanceCurrentUserLevel(CTp) >= CardShowBalanceLevel(CTp, CardID);
        }
        /// <summary>
        /// True for admin, or when the group's permission row for key 69 is above 0.
        /// </summary>
        public static bool AllowShowReportPrices()
        {
            if (IsAdminGroup) //If the user is Adminstrator Group => Allow Printing all prices
                return true;
            return SpFun.GetNumber("SELECT Permission  FROM  " + Statics.CurrentGroup + " WHERE MyKey = 69", DataAccessingType.CachedQuery) > 0;
        }
        /// <summary>
        /// Returns the date value of the latest reconciled DocDate for the account, plus 1. It
        /// returns 0 when the account has no reconciliation rows.
        /// </summary>
        public static double AccountLastReconciliationDate(string Account)
        {
            var LastDateObj = SpFun.GetObject(@"SELECT Max(DocDate)  FROM TransRecon WITH(INDEX(Ind_Trans_AccID)) WHERE  AccID = '" + EscapeSqlValue(Account) + "'", DataAccessingType.DirectQuery);
            if (!SpFun.NoText(LastDateObj))
                return SpFun.GetDateValue(Convert.ToDateTime(LastDateObj)) + 1;

            return 0;
        }
        /// <summary>
        /// Takes the latest DocDate of the account's Trans lines that come from bills of type 7 or
        /// 18 whose UnPosted flag equals ReadUnPosted (true becomes 1, false becomes 0). It returns
        /// that date value plus 1, or 0 when there are no such lines.
        /// </summary>
        public static double AccountLastCloseDate(string Account, bool ReadUnPosted)
        {
            var LastDateObj = SpFun.GetObject(@"SELECT    Max(Trans.DocDate) AS MaxDate
 FROM            Bill WITH(INDEX(Ind_Bill_BillType)) INNER JOIN
Trans WITH(INDEX(Ind_Trans_AccID)) ON Bill.BillID = Trans.SourceFileDocIndex
WHERE (Bill.BillType = 7 OR Bill.BillType = 18)  And Trans.AccID = '" + EscapeSqlValue(Account) + "' And Bill.UnPosted = " + Convert.ToByte(ReadUnPosted) + "", DataAccessingType.DirectQuery);

            if (!SpFun.NoNumber(LastDateObj))
                return SpFun.GetDateValue(Convert.ToDateTime(LastDateObj)) + 1;

            return 0;
        }
        /// <summary>
        /// Each family of card types reads the group's Permission for one fixed key, and grouped
        /// enum cases share that key. Admin and any card type not listed get 4.
        /// </summary>
        public static int CardShowBalanceCurrentUserLevel(ICardType CTp)
        {
            if (Statics.IsAdminGroup) //If the user is Adminstrator Group => Allow showing all balances
                return 4;
            switch (CTp)
            {
                case ICardType.Employees:
                case ICardType.AgentsCards:
                    return (int)SpFun.GetNumber("SELECT Permission FROM " + Statics.CurrentGroup + " WHERE MyKey = 35", DataAccessingType.CachedQuery);
                case ICardType.AgentsGroups:
                    return (int)SpFun.GetNumber("SELECT Permission FROM " + Statics.CurrentGroup + " WHERE MyKey = 36", DataAccessingType.CachedQuery);
                case ICardType.ClosingAccounts:
                    return (int)SpFun.GetNumber("SELECT Permission FROM " + Statics.CurrentGroup + " WHERE MyKey = 37", DataAccessingType.CachedQuery);
                case ICardType.CostCenters:
                case ICardType.CostCentersNormal:
                case ICardType.CostCentersAllWithMain:
                    return (int)SpFun.GetNumber("SELECT Permission FROM " + Statics.CurrentGroup + " WHERE MyKey = 38", DataAccessingType.CachedQuery);
                case ICardType.Projects:
                case ICardType.ProjectsNormal:
                case ICardType.ProjectsAllWithMain:
                    return (int)SpFun.GetNumber("SELECT Permission FROM " + Statics.CurrentGroup + " WHERE MyKey = 57", DataAccessingType.CachedQuery);
                case ICardType.Branches:
                case ICardType.BranchesNormal:
                case ICardType.BranchesAllWithMain:
                    return (int)SpFun.GetNumber("SELECT Permission FROM " + Statics.CurrentGroup + " WHERE MyKey = 70", DataAccessingType.CachedQuery);
                case ICardType.CreditCards:
                    return (int)SpFun.GetNumber("SELECT Permission FROM " + Statics.CurrentGroup + " WHERE MyKey = 39", DataAccessingType.CachedQuery);
                case ICardType.Currency:
                    return (int)SpFun.GetNumber("SELECT Permission FROM " + Statics.CurrentGroup + " WHERE MyKey = 40", DataAccessingType.CachedQuery);
                case ICardType.Items:
                    return (int)SpFun.GetNumber("SELECT Permission FROM " + Statics.CurrentGroup + " WHERE MyKey = 41", DataAccessingType.CachedQuery);
                case ICardType.ItemsGroups:
                    return (int)SpFun.GetNumber("SELECT Permission FROM " + Statics.CurrentGroup + " WHERE MyKey = 42", DataAccessingType.CachedQuery);
                case ICardType.MainAccounts:
                case ICardType.NormalAccounts:
                    return (int)SpFun.GetNumber("SELECT Permission FROM " + Statics.CurrentGroup + " WHERE MyKey = 43", DataAccessingType.CachedQuery);
                case ICardType.Stores:
                case ICardType.StoresNormal:
                case ICardType.StoresAllWithMain:
                    return (int)SpFun.GetNumber("SELECT Permission FROM " + Statics.CurrentGroup + " WHERE MyKey = 44", DataAccessingType.CachedQuery);
            }
            return 4;
        }
        /// <summary>
        /// Admin gets 0, so any user level passes AllowShowCardBalance. Agents read their agent
        /// group's ShowBalances and accounts read their accounting group's. Every other card type
        /// requires 4, so only a user level of 4 or more shows it.
        /// </summary>
        public static int CardShowBalanceLevel(ICardType CTp, string CardID)
        {
            if (Statics.IsAdminGroup) //If the user is Adminstrator Group => Allow showing all balances
                return 0;
            switch (CTp)
            {
                case ICardType.AgentsCards:
                    return (int)SpFun.GetNumber("SELECT AgentsGroups.ShowBalances FROM AgentsGroups INNER JOIN Agent ON AgentsGroups.AgGrpId = Agent.AgGrpId WHERE Agent.AgID = '" + EscapeSqlValue(CardID) + "'", DataAccessingType.DirectQuery);
                case ICardType.MainAccounts:
                case ICardType.NormalAccounts:
                    return (int)SpFun.GetNumber("SELECT AccountingGroups.ShowBalances FROM AccountingGroups INNER JOIN Acc ON AccountingGroups.AccGrpID = Acc.AccGrpID WHERE Acc.AccID = '" + EscapeSqlValue(CardID) + "'", DataAccessingType.DirectQuery);
            }
            return 4;
        }

        public static string AgentGroup(string AgID)
        {
            return SpFun.GetString(@"SELECT AgGrpID FROM Agent WHERE  AgID = '" + EscapeSqlValue(AgID) + "'", DataAccessingType.DirectQuery);
        }
        /// <summary>
        /// First gets the agent's group ID, then lists the AccID values of AccountingGroups rows
        /// with that AccGrpID. Empty group text gives an empty list without a second query.
        /// </summary>
        public static List<String> GetAgentAccounts(string AgID)
        {
            string AgGrpID = SpFun.GetString(@"SELECT AgGrpID FROM Agent WHERE  AgID = '" + EscapeSqlValue(AgID) + "'", DataAccessingType.DirectQuery);
            if (AgGrpID.Length > 0)
            {
                return SpFun.GetList(@"SELECT AccID FROM AccountingGroups WHERE AccGrpID = '" + EscapeSqlValue(AgGrpID) + "'");
            }
            return new List<string>();
        }

        /// <summary>
        /// When the auto-create property is off, an account group with this exact name is looked up
        /// first. When no ID results, which is always the case while the property is on, a new GUID
        /// becomes the ID. The closing account and the next code under InAcc are then read, and the
        /// row is inserted with fixed level and flag values. The returned ID is either the found
        /// one or the new GUID.
        /// </summary>
        public static String BuidAccount(string AcName, string InAcc)
        {
            String AccID = "";
            if (!DatabaseProperties.GeneralProperties.GetBoolean(SC.AccountsAutoCreateIfNoExist))
                AccID = SpFun.GetString(@"SELECT AccID FROM AccountingGroups WHERE AccGrpName = '" + EscapeSqlValue(AcName) + "'", DataAccessingType.DirectQuery);
            if (SpFun.NoText(AccID))
            {
                AccID = Guid.NewGuid().ToString();
                string AccGrp = AccountClosingAccount(InAcc);
                string AccCode = NewAccountCode(InAcc, 1);
                DataFunctions.ExcuteThis(@"INSERT INTO [AccountingGroups]([Level], [NodeOrder], [AccGrpID], [AccGrpParent], [AccGrpCode], [AccGrpName], [Debit], [Credit], [Nature], [MainAccGrp], [PublicAccount], [TotalsLevel], [ThereExtra] ,[ShowBalances], [ShowReport], [IsDeleted], [IsMainAccount]) VALUES(2, 7, " + AccID + @", " + AccGrp + @", " + AccCode + @", '" + EscapeSqlValue(AcName) + @"', 0, 5, '" + EscapeSqlValue(InAcc) + @"', 1, 0, 0, 0, 3, 1, 0, 0)");
            }
            return AccID;
        }

        
        /// <summary>
        /// Reads the Value column from GetLastPatchCode, the highest ColorCode for this ColorID. It
        /// returns 0 when no row is read.
        /// </summary>
        public static double GetPatchLastPrice(string Ptch)
        {
            TBReader tmpTbl = GetLastPatchCode(Ptch);
            if (tmpTbl.Read())
                return tmpTbl.GetDouble("Value");
            return 0;
        }
        public static TBReader GetLastPatchCode(string Ptch)
        {
            return SpFun.GetTBReader(@"Select Max(ColorCode) As Value From ProductsColors Where ColorID = '" + EscapeSqlValue(Ptch) + "'", DataAccessingType.DirectQuery);
        }
        /// <summary>
        /// Returns the fixed tax field types as code/label pairs. The codes are not continuous,
        /// since 4 and 6 to 10 are absent. Codes above 10 are the ones GetTaxFieldsByType treats as
        /// bill-level. Entries 5 and 15 join a term with the quick translation of another label.
        /// </summary>
        public static List<IntAndString> GetTaxFieldsTypes()
        {
            List<IntAndString> ListRes = new List<IntAndString>();
            ListRes.Add(new IntAndString(1, ProgramLanguage.Term("Tax Value")));
            ListRes.Add(new IntAndString(2, ProgramLanguage.Term("Number Format")));
            ListRes.Add(new IntAndString(3, ProgramLanguage.Term("Text Format")));
            ListRes.Add(new IntAndString(5, ProgramLanguage.Term("Tax % Of") + ": " + DatabaseProperties.QuickTranslate("Tax Value")));
            ListRes.Add(new IntAndString(11, ProgramLanguage.Term("Re Calculated Value")));
            ListRes.Add(new IntAndString(12, ProgramLanguage.Term("Special Tax Value")));
            ListRes.Add(new IntAndString(13, ProgramLanguage.Term("Considred in Profit")));
            ListRes.Add(new IntAndString(14, ProgramLanguage.Term("Source Document Date")));
            ListRes.Add(new IntAndString(15, ProgramLanguage.Term("Tax % Of") + ": " + DatabaseProperties.QuickTranslate("Considred in Profit")));
            return ListRes;
        }
        /// <summary>
        /// Each pair holds a SQL expression first and its translated label second. Tp above 10,
        /// such as 12, gives bill total columns. Anything else, such as 5, gives item line
        /// expressions: price plus the three discount columns, alone or multiplied by Quantity,
        /// Quantity2 or Quantity3.
        /// </summary>
        public static List<TowStringsValue> GetTaxFieldsByType(int Tp)
        {
            List<TowStringsValue> ListRes = new List<TowStringsValue>();
            if (Tp > 10)
            {
                ListRes.Add(new TowStringsValue("Bill.BillValuePaid", ProgramLanguage.Term("Bill.BillValuePaid")));
                ListRes.Add(new TowStringsValue("Bill.BillDiscount", ProgramLanguage.Term("Bill.BillDiscount")));
                ListRes.Add(new TowStringsValue("Bill.BillSubTotal", ProgramLanguage.Term("Bill.BillSubTotal")));
                ListRes.Add(new TowStringsValue("Bill.BillAddition", ProgramLanguage.Term("Bill.BillAddition")));
                ListRes.Add(new TowStringsValue("Bill.BillRAddition", ProgramLanguage.Term("Bill.BillRAddition")));
                ListRes.Add(new TowStringsValue("Bill.BillValue", ProgramLanguage.Term("Bill.BillValue")));
            }
            else
            {
                ListRes.Add(new TowStringsValue("Bill.BillValuePaid", ProgramLanguage.Term("Bill.BillValuePaid")));
                ListRes.Add(new TowStringsValue("Item.ItemPrice + Item.ItemDisc1 + Item.ItemDisc2 + Item.ItemDisc3", ProgramLanguage.Term("Item.ItemTotal")));
                ListRes.Add(new TowStringsValue("(Item.ItemPrice + Item.ItemDisc1 + Item.ItemDisc2 + Item.ItemDisc3) * Item.Quantity", ProgramLanguage.Term("Item.Value")));
                ListRes.Add(new TowStringsValue("(Item.ItemPrice + Item.ItemDisc1 + Item.ItemDisc2 + Item.ItemDisc3) * Item.Quantity2", ProgramLanguage.Term("Item.Value2")));
                ListRes.Add(new TowStringsValue("(Item.ItemPrice + Item.ItemDisc1 + Item.ItemDisc2 + Item.ItemDisc3) * Item.Quantity3", ProgramLanguage.Term("Item.Value3")));
                ListRes.Add(new TowStringsValue("Bill.BillValuePaid", ProgramLanguage.Term("Bill.BillValue")));
            }
            return ListRes;
        }

    }
}
