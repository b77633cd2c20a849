/*
 * Answers permission and rule questions for the data-entry forms by building SQL text and reading
 * single values or rows through SpFun and DataFunctions. Card security levels come from the
 * SecuritySystem row for a table name and the current group. Action permissions compare a level
 * read from a type table against a required level read from CardsPermissions. Form commands and
 * block rules are keyed by a numeric form type from GetFormTypeID, and types of 100 or more are
 * keyed by the form's Name instead of the card ID. Other helpers refresh dynamic account links,
 * record a POS bill as an operation, copy a bill header under a new GUID and check an account
 * balance against its limits.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Windows.Forms;
using Dalratra.Controls.VSControls;
using Dalratra.Forms;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra;
using System.Security.Cryptography;

namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {
        #region CardSecurity

        /// <summary>
        /// Maps the card type to a SecuritySystem TableName and reads one column of the current
        /// group's row, cast to byte. Several card variants share one row: CostCenters,
        /// CostCentersNormal and CostCentersAllWithMain all read TableName 'CostCenters'. Currency
        /// is fixed at 1, and ArchiveCards and unlisted types are fixed at 5.
        /// </summary>
        public static byte CardSecurityLevel(ICardType CrdTp, CustomSecurityFilter SrhTp, string CardKey)
        {
            // A CardUsing filter reads the Coverage column; every other filter value reads Posted.
            String SearchTable = SrhTp == CustomSecurityFilter.CardUsing ? "[Coverage]" : "[Posted]";
            switch (CrdTp)
            {
                case ICardType.Currency:
                    return 1;
                case ICardType.ClosingAccounts:
                    // For example, ClosingAccounts with CardUsing runs "Select [Coverage] FROM
                    // [SecuritySystem] WHERE TableName = 'ClosingAccounts' and [ValueGuid] =
                    // '<current group>'".
                    return (byte)SpFun.GetNumber("Select " + SearchTable + " FROM [SecuritySystem] WHERE TableName = 'ClosingAccounts' and [ValueGuid] = '" + Statics.CurrentGroup + "'");
                case ICardType.CostCenters:
                case ICardType.CostCentersNormal:
                case ICardType.CostCentersAllWithMain:
                    return (byte)SpFun.GetNumber("Select " + SearchTable + " FROM [SecuritySystem] WHERE TableName = 'CostCenters' and [ValueGuid] = '" + Statics.CurrentGroup + "'");
                case ICardType.Branches:
                case ICardType.BranchesNormal:
                case ICardType.BranchesAllWithMain:
                    return (byte)SpFun.GetNumber("Select " + SearchTable + " FROM [SecuritySystem] WHERE TableName = 'InfoBranches' and [ValueGuid] = '" + Statics.CurrentGroup + "'");
                case ICardType.Projects:
                case ICardType.ProjectsNormal:
                case ICardType.ProjectsAllWithMain:
                    return (byte)SpFun.GetNumber("Select " + SearchTable + " FROM [SecuritySystem] WHERE TableName = 'Projects' and [ValueGuid] = '" + Statics.CurrentGroup + "'");
                case ICardType.MainAccounts:
                case ICardType.NormalAccounts:
                case ICardType.AllAccounts:
                    return (byte)SpFun.GetNumber("Select " + SearchTable + " FROM [SecuritySystem] WHERE TableName = 'TypeMain' and [ValueGuid] = '" + Statics.CurrentGroup + "'");
                case ICardType.AgentsGroups:
                    return (byte)SpFun.GetNumber("Select " + SearchTable + " FROM [SecuritySystem] WHERE TableName = 'AgentsGroups' and [ValueGuid] = '" + Statics.CurrentGroup + "'");
                case ICardType.ItemsGroups:
                case ICardType.AssetsGroups:
                    return (byte)SpFun.GetNumber("Select " + SearchTable + " FROM [SecuritySystem] WHERE TableName = 'Groups' and [ValueGuid] = '" + Statics.CurrentGroup + "'");
                case ICardType.Stores:
                case ICardType.StoresNormal:
                case ICardType.StoresAllWithMain:
                    return (byte)SpFun.GetNumber("Select " + SearchTable + " FROM [SecuritySystem] WHERE TableName = 'Stores' and [ValueGuid] = '" + Statics.CurrentGroup + "'");
                case ICardType.Items:
                case ICardType.AssetsItems:
                    return (byte)SpFun.GetNumber("Select " + SearchTable + " FROM [SecuritySystem] WHERE TableName = 'Item' and [ValueGuid] = '" + Statics.CurrentGroup + "'");
                case ICardType.Employees:
                case ICardType.AgentsCards:
                case ICardType.AllAgents:
                    return (byte)SpFun.GetNumber("Select " + SearchTable + " FROM [SecuritySystem] WHERE TableName = 'Agents' and [ValueGuid] = '" + Statics.CurrentGroup + "'");
                case ICardType.DynamicAccounts:
                case ICardType.DynamicItems:
                    return (byte)SpFun.GetNumber("Select " + SearchTable + " FROM [SecuritySystem] WHERE TableName = 'VariousTablesAccounts' and [ValueGuid] = '" + Statics.CurrentGroup + "'");
                case ICardType.MunefactureMethod:
                case ICardType.AllManufactureMethods:
                    return (byte)SpFun.GetNumber("Select " + SearchTable + " FROM [SecuritySystem] WHERE TableName = 'ManufactureMethods' and [ValueGuid] = '" + Statics.CurrentGroup + "'");
                case ICardType.OptionCard:
                case ICardType.FinancialStatementsCards:
                    {
                        return (byte)SpFun.GetNumber("Select " + SearchTable + " FROM [SecuritySystem] WHERE TableName = '' and [ValueGuid] = '" + Statics.CurrentGroup + "'");
                    }
                case ICardType.ArchiveCards:
                    return 5;
                default:
                    break;
            }
            // Types not matched by any case fall out of the switch to the same fixed 5 that
            // ArchiveCards returns.
            return 5;
        }

        /// <summary>
        /// Gives a WHERE fragment only for Items, a positive balance with a null balance counted as
        /// 0. The leading space lets callers append it directly. Every other type gets no
        /// condition.
        /// </summary>
        public static string SearchColorCondition(ICardType tp)
        {
            switch (tp)
            {
                case ICardType.Items:
                    return " isnull(Balance,0) > 0";
            }
            return "";
        }
        #endregion

        public static int WaintingAPIMissions()
        {
            // Under the Syria tax method the count is 0 without querying the database.
            if(DatabaseProperties.TaxMethod == Database.yTaxMethod.Syria)
                return 0;
            // Counts DorsalinTaxMissions rows still in State 0, read through the client-only
            // access path.
            return (int)SpFun.GetNumber("select Count([guide]) FROM [DorsalinTaxMissions] WHERE State = 0", DataAccessingType.ognly_client);
        }



        /// <summary>
        /// Each call returns a new TaxMethodTools instance, so nothing is cached between callers.
        /// </summary>
        public static TaxMethodTools GetTaxMethods()
        {
            TaxMethodTools _d = new TaxMethodTools();

            return _d;
        }

        #region Menu Commands
        /// <summary>
        /// Tests run top-down and the first match wins, so a form that passes two tests gets the
        /// earlier ID. The bond test also matches any form whose SaveInTable is "bonds" in any
        /// letter case. DataFormDesignLoader and DetailsDataEntry both give 100, which callers read
        /// as "key by form name".
        /// </summary>
        public static int GetFormTypeID(DataForm Frm)
        {
            if (Frm is DataFormDesignLoader)
                return 100;
            else if (Frm is SingleNotePaper)
                return 10;
            else if (Frm is FrmBill)
                return 2;
            else if (Frm is Forms.DataEntry.EntryBond)
                return 9;
            else if (Frm is Forms.DataEntry.Gym.FrmSubscriptionsCards)
                return 12;
            else if (Frm is FrmBond || Frm.SaveInTable.ToLowerInvariant() == "bonds")
                return 1;
            else if (Frm is POS)
                return 3;
            else if (Frm is Forms.DataEntry.Manufacture.ManufacturingForm)
                return 4;
            else if (Frm is StockTransfare || Frm is EntryStockTransfer)
                return 5;
            else if (Frm is DetailsDataEntry)
                return 100;
            // Forms that match nothing get 0, which GetBlockRule(int, ...) treats specially.
            return 0;
        }

        /// <summary>
        /// Forms of type 100 or more are keyed by their Name and the rest by the card ID. The
        /// runtime class name is passed as the form name to match against Text5.
        /// </summary>
        public static Int6BoolString4 GetBlockRule(DataForm Frm, string _cardID)
        {
            int _typeGetter = GetFormTypeID(Frm);

            return GetBlockRule(_typeGetter, _typeGetter >= 100 ? Frm.Name : _cardID, Frm.GetType().Name);
        }

        /// <summary>
        /// Reads the current user's DataFormCommand rows matching "_&lt;type&gt;", the card ID or
        /// the form key, ordered by DataFormCmdIndex. Each row's DataFormCmd XML is parsed into a
        /// table. Its rows are grouped by the text of their first column. Each group becomes a
        /// quick command item on the form's MyCont strip.
        /// </summary>
        public static void GetFormMenuCommands(string _cardID, DataForm _frm)
        {
            int _typeGetter = GetFormTypeID(_frm);
            string _formName = _typeGetter >= 100 ? _frm.Name : _cardID;
            // For example, a ManufacturingForm has type 4 and nickname key "_4".
            string Addition = "_" + _typeGetter.ToString();
            string _SelCmd = "SELECT        FormName, FormNickName, UserID, DataFormCmd, DataFormCmdIndex FROM DataFormCommand where ( UserID = '" +
                      Statics.CurrentUser + "') AND (FormNickName = '" +
                      Addition + "' or FormNickName = '" + SqlText(_cardID) + "' or FormName = '" + SqlText(_formName) + "') ORDER BY DataFormCmdIndex";
            StringAndObjectCollection _tableXXmlOxmlTabEntries = new StringAndObjectCollection();
            TBReader _rdr = SpFun.GetTBReader(_SelCmd, DataAccessingType.both_trying);
            // With no matching rows the toolstrip is left untouched.
            if (_rdr.Count < 1)
                return;

            while (_rdr.Read())
            {
                yDataTable _tblTmp = new yDataTable(SpFun.ObjectsTreeFromXMLString(_rdr.GetString("DataFormCmd")));
                if (_tblTmp != null)
                {
                    foreach (yDataRow _row in _tblTmp.Rows)
                    {
                        // The first column's text is the group key. Rows with the same key from
                        // several records accumulate in one table, in DataFormCmdIndex order and
                        // then row order.
                        object _oldXML = _tableXXmlOxmlTabEntries[SpFun.CString(_row[0])];
                        yDataTable _curTable = null;
                        if (_oldXML is yDataTable)
                        {
                            _curTable = (yDataTable)_oldXML;
                        }
                        else
                        {
                            // A key seen for the first time starts its table as a clone of the
                            // parsed table. The row is then cloned into whichever table holds the
                            // group.
                            _curTable = _tblTmp.Clone();
                        }
                        _curTable.Rows.Add(_row.Clone(_curTable));
                        _tableXXmlOxmlTabEntries[SpFun.CString(_row[0])] = _curTable;
                    }
                }
            }

            ObdavoToolStripItem _obdavoItem = null;
            // A "Samples" drop-down is added only when there are at least two groups. A single
            // group goes straight onto the strip.
            if (_tableXXmlOxmlTabEntries.Count > 1)
            {
                _obdavoItem = new ObdavoToolStripItem() { RightToLeft = ProgramProperties.RightToLeft, Text = ProgramLanguage.Term("Xlt_Samples") };
                _frm.MyCont.Items.Add(_obdavoItem);
            }

            foreach (var item in _tableXXmlOxmlTabEntries.Items)
            {
                if (item.Value is yDataTable)
                {
                    SpQuickCommandToolItem _spitem = new SpQuickCommandToolItem()
                    {
                        RightToLeft = ProgramProperties.RightToLeft,
                        Text = item.Name,
                        CommandsList = (yDataTable)item.Value
                    };
                    if (_obdavoItem != null) _obdavoItem.DropDownItems.Add(_spitem); else _frm.MyCont.Items.Add(_spitem);
                }
            }


        }

        /// <summary>
        /// Reads the current user's DataFormXmlStyle row matching the type suffix, card ID and form
        /// class name, or matching by FormNickName/FormName. Only the first row read is used. Bool
        /// is true when a row was found. Otherwise the result keeps its zero and empty defaults
        /// with Bool false, so callers can tell that no rule exists.
        /// </summary>
        public static Int6BoolString4 GetBlockRule(int _cardType, string _cardID, string FrmName)
        {
            string Addition = "_" + _cardType.ToString();
            // Both keys are quote-escaped before being spliced into the query. The type suffix is
            // built from an int, so it needs no escaping.
            _cardID = SqlText(_cardID);
            FrmName = SqlText(FrmName);

            if (_cardType == 0)
            {
                // For type 0 the suffix carries an extra OR on Text4. Wherever Addition is spliced
                // in, including the FormNickName test, that comparison gets a second alternative.
                Addition = Addition + "' OR Text4 = '";
            }

            // SQL binds AND tighter than OR, so each run of ANDs between the ORs is one
            // alternative. The last alternative matches on the user plus FormNickName or FormName
            // alone.
            string Query = "SELECT     Int1, Int2, Int3, Int4, Int6, Text1, Text2, Text3, Text4 FROM DataFormXmlStyle WHERE    (UserName='" + Statics.CurrentUser + "') AND  (Text3='" + Addition + "') AND " +
                "(Text4='" + _cardID + "') AND (Text5='" + FrmName + "') OR " +
                "(UserName='" + Statics.CurrentUser + "') AND  (Text3='" + Addition + "') AND " +
                "(Text4='" + _cardID + "') AND (Text5='" + FrmName + "') OR " +
                "(UserName='" + Statics.CurrentUser + "') AND  (Text3='" + Addition + "') AND " +
                "(Text4='" + _cardID + "') AND (Text5='" + FrmName + "') OR " +
                "(UserName='" + Statics.CurrentUser + "') AND  (Text3='" + Addition + "') AND  " +
                "(Text4='" + _cardID + "') AND (Text5='" + FrmName + "') OR " +
                "(UserName='" + Statics.CurrentUser + "') AND (FormNickName = '" + Addition + "' or FormNickName = '" + _cardID + "' or FormName = '" + FrmName + "')";

            TBReader _rder = SpFun.GetTBReader(Query);

            // This is the result returned when no row matches.
            Int6BoolString4 _Int6BoolString4 = new Int6BoolString4(0, 0, 0, 0, 0, 0, false, "");
            if (_rder.Read())
            {
                _Int6BoolString4.Int1 = _rder.GetInt("Int1");
                _Int6BoolString4.Int2 = _rder.GetInt("Int2");
                _Int6BoolString4.Int3 = _rder.GetInt("Int3");
                _Int6BoolString4.Int4 = _rder.GetInt("Int4");
                _Int6BoolString4.Int6 = _rder.GetInt("Int6");
                _Int6BoolString4.Text = _rder.GetString("Text1");
                _Int6BoolString4.Text2 = _rder.GetString("Text2");
                _Int6BoolString4.Text3 = _rder.GetString("Text3");
                _Int6BoolString4.Text4 = _rder.GetString("Text4");
                _Int6BoolString4.Bool = true;
            }

            return _Int6BoolString4;
        }

        #endregion

        /// <summary>
        /// Runs two statements in one batch for the given Type GUID. The first deletes Type '1'
        /// TypeMain links whose Table_Ref no longer exists in TypeMain, when the Ref is also absent
        /// from Type. The second refreshes Cur_Guide, AccCurNmb and Table_Ref on every link with
        /// this Ref, taking each from the matching Type row with isnull defaults.
        /// </summary>
        public static void CheckAccountInDynamicAccounts(string Tp)
        {
            // Returns without touching the database when SpFun.NoText reports no text.
            if (SpFun.NoText(Tp)) return;
            Tp = SqlText(Tp);
            DataFunctions.ExcuteThis("DELETE From VariousTablesAccounts WHERE (Type = '1') AND (Table_Name = 'TypeMain') AND (Ref = '" + Tp + "') AND (Table_Ref not in (Select Guide from TypeMain)) AND (Ref not in (Select Guide from Type))" +
                " UPDATE [VariousTablesAccounts] SET [Cur_Guide] = (Select isnull(guid,'" + Statics.EmptyGuide + "') from type where type.guid = [VariousTablesAccounts].[ref]) , " +
                "[AccCurNmb] = (select isnull(CurNmb,0) from Type where type.guid = [VariousTablesAccounts].[ref]) , " +
                "[Table_Ref] = (select isnull([accRef],'" + Statics.EmptyGuide + "') from Type where type.guid = [VariousTablesAccounts].[ref]) where [ref] = '" + Tp + "'");
            return;
        }

        /// <summary>
        /// Inserts an Operation row for the bill with the same guide. It is marked posted by
        /// 'admin' at the server's current time. The input GUID is returned unchanged even when no
        /// bill matched and nothing was inserted.
        /// </summary>
        public static string GetOperationBillOfPOS(string POSGuide)
        {
            DataFunctions.ExcuteThis("INSERT INTO Operation (Guide,UserId,OperationsDate,BillGuid,Posted_,PostedUser,PostedDate) SELECT guide, UserID, GETDATE(), guide, 'true', 'admin', GETDATE() FROM bills WHERE guide = '" + SqlText(POSGuide) + "'");
            return POSGuide;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. Null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


        #region Permissions

        /// <summary>
        /// The admin group is always allowed. Otherwise the group's level from GetActionLevel must
        /// be at least the value stored for the card in CardsPermissions, in the column named by
        /// GetCardSourceTable. For example, a level of 2 against a requirement of 3 is refused.
        /// </summary>
        public static bool AllowAction(PermissionsCommand Cmd, string CID, ICardType Tp)
        {
            if (Statics.IsAdminGroup)
                return true;
            else
            {
                int CLevel = -1;
                int COperation = 0;
                CLevel = GetActionLevel(Cmd, CID, Tp);
                COperation = (int)SpFun.GetNumber("Select " + GetCardSourceTable(Tp) + " FROM [CardsPermissions] WHERE GUID = '" + SqlText(CID) + "'");
                return (CLevel >= COperation);
            }
        }




        /// <summary>
        /// Resolves which type row governs the card, then reads the column for the command from
        /// that type's table for the current group. When no type GUID is found the level is 4.
        /// </summary>
        public static int GetActionLevel(PermissionsCommand Cmd, string CID, ICardType Tp)
        {
            string gd = GetCardTypeGuide(Tp, CID);
            if (SpFun.NoText(gd)) return 4;
            return (int)SpFun.GetNumber("SELECT        " + SecurityFieldName(Cmd, Tp) + " FROM  " + SecuritySourceName(Tp) + " WHERE ( [GroupGuide] = '" + Statics.CurrentGroup + "') AND (GUID = '" + SqlText(gd) + "')");
        }

        /// <summary>
        /// Only NormalAccounts and AllAccounts get a real balance, from AccountBalance. Every other
        /// type reports 0.
        /// </summary>
        public static double GetCardBalance(string Gd, ICardType Tp)
        {
            switch (Tp)
            {
                case ICardType.NormalAccounts:
                case ICardType.AllAccounts:
                    return AccountBalance(Gd);
                default:
                    break;
            }
            return 0;
        }


        /// <summary>
        /// Entries return the literal text "null". The GetActionLevel lookup then compares GUID
        /// with that text. Bonds and bills look up their bond or bill type on the client database
        /// by the card GUID. Other types take SecurityCardName(Tp).
        /// </summary>
        private static string GetCardTypeGuide(ICardType Tp, string CID)
        {
            switch (Tp)
            {
                case ICardType.Entries:
                    return "null";
                case ICardType.EntryBonds:
                    return SpFun.GetString("Select bond from EntryBonds where GUID = '" + SqlText(CID) + "'", DataAccessingType.ognly_client);
                case ICardType.EntryBills:
                case ICardType.AllBills:
                    return SpFun.GetString("Select Bill from EntryBills where GUID = '" + SqlText(CID) + "'", DataAccessingType.ognly_client);
                default:
                    break;
            }
            return SecurityCardName(Tp);
        }

        /// <summary>
        /// Must stay in step with SecurityFieldName, because the column it picks has to exist in
        /// the table chosen here: bill types use TypeOfBills, entries and bonds use EntryTypes, and
        /// everything else uses Type.
        /// </summary>
        private static string SecuritySourceName(ICardType Tp)
        {
            switch (Tp)
            {
                case ICardType.EntryBills:
                case ICardType.AllBills:
                    return "[TypeOfBills]";
                case ICardType.Entries:
                case ICardType.EntryBonds:
                    return "[EntryTypes]";
                default:
                    break;
            }
            return "[Type]";
        }

        private static string SecurityFieldName(PermissionsCommand Cmd, ICardType Tp)
        {
            switch (Tp)
            {
                case ICardType.Entries:
                case ICardType.EntryBills:
                case ICardType.EntryBonds:
                case ICardType.AllBills:

                    // Entry and bill types have separate posted and unposted columns. For example,
                    // DeleteUnPosted on EntryBills reads [UnPostedCanDelete] from [TypeOfBills].
                    switch (Cmd)
                    {
                        case PermissionsCommand.Posting:
                            return "[CanPost]";
                        case PermissionsCommand.BrowsePosted:
                            return "[PostedCanBrowse]";
                        case PermissionsCommand.BrowseUnPosted:
                            return "UnPostedCanBrowse";
                        case PermissionsCommand.DeletePosted:
                            return "[PostedCanDelete]";
                        case PermissionsCommand.DeleteUnPosted:
                            return "[UnPostedCanDelete]";
                        case PermissionsCommand.InsertPosted:
                            return "[PostedCanInsert]";
                        case PermissionsCommand.InsertUnPosted:
                            return "[UnPostedCanInsert]";
                        case PermissionsCommand.UpdatePosted:
                            return "[PostedCanUpdate]";
                        case PermissionsCommand.UpdateUnPosted:
                            return "[UnPostedCanUpdate]";
                        default:
                            return "";
                    }
                default:
                    // Other card types have only the posted-style commands plus CardUsing and
                    // ViewBalance. For example, InsertPosted on NormalAccounts reads Adding from
                    // [Type].
                    switch (Cmd)
                    {
                        case PermissionsCommand.CardUsing:
                            return "Coverage";
                        case PermissionsCommand.BrowsePosted:
                            return "[Posted]";
                        case PermissionsCommand.DeletePosted:
                            return "[deleting]";
                        case PermissionsCommand.InsertPosted:
                            return "Adding";
                        case PermissionsCommand.UpdatePosted:
                            return "update";
                        case PermissionsCommand.ViewBalance:
                            return "ViewBalance";

                        default:
                            return "";
                    }
            }
        }


        #endregion

        #region Copy Operations

        /// <summary>
        /// Inserts a copy of the bill row under a new GUID, with ReferenceBill set to the source
        /// GUID and several Extra columns set to null. The INSERT has no column list, so the select
        /// list must match the bills column order position by position. Some slots reuse columns
        /// under aliases, such as InvoiceTimestamp, titlededs and BillDate. Any exception returns
        /// an empty string. When the source is missing, the new GUID is still returned.
        /// </summary>
        public static string CopyBillHeader(string Gd)
        {
            // The GUID is generated before the insert so that the same value goes into the row and
            // back to the caller.
            String _nGid = Guid.NewGuid().ToString();
            Gd = SqlText(Gd);
            try
            {
                DataFunctions.ExcuteThis("INSERT INTO bills SELECT '" + _nGid + "' AS Expr1, UserID, ParentBill, Type, AccountType, Debtor, Creditor, InvoicingMethod, Igenerateallitems, PriceStyle, AddedTax, Total, isnull(Discount,0) as Discount, Tax, Extras, TaxAccount, DiscountAccount, ExtrasAccount, BillDate, BillTime, DelivaryDate, DelivaryTime, InvoiceTime, BillNumber, Cost, IgenerateItems, IgenerateCost, Extra2, Extra3, Extra4, Store, DiscValue, CurrencyGuide, CurrencyRatio, IgenerateItemsCurrency, IgenerateItemsRatio, IgenerateCurrency, IgenerateCurRatio, CurrencyRatioCurrency, CurVal, Period, agent, CostCenter, Project, Branche, InoviceAsDebit, AutoDentolAndSettelment, PosType,CostCenterReverse, ProjectReverse, BrancheReverse, BranchCust, BranchSplrs, BillSalaryPerPart, IAddToBalance,  CostCenterMDL, ProjectMDL, BranchMDL, TaxRounded, TotalRounded, TotalExpenses, '" + Gd + "' AS ReferenceBill, Note, InvoicingBilll, Notes, Extra5, Barcode, AccountCurrencyGuide, AccountCurrencyRatio, ValueMaterial, Posted_, InvoicingBill, SalaryPerPart, income, TaxRatio, DiscRatio, AddValRatio, BillOfEntry, JobOrder, ConvertCurrency, IGenerateExpensesOfItems, ExpensesOfItems, CanEditCost, CanEditNotes,   CanEditJobOrder, InvoiceTimestamp, titlededs, DeductionOfTheSourceVal, isKindTax, IC_Description, CartInfo,  null AS Extra6, IgenerateItemEquivalentBruch, IgenerateItemBruchCurrency, IgenerateEquivalentBruch, IgenerateBruchCurrency, CurrencyRatioBruch, LstEditDate, null AS Extra7, BillBrushDirection, null AS Extra8, null AS Extra9, InvoiceTimestamp AS Expr2, null AS Extra17, null AS Extra18,  Extra19, Extra20, Extra21, Extra22, Extra23, Extra24, Igeneraterecon, titlededs AS Expr3, BillWeight, IgenerateWeight, BillVolume, IgenerateVolume, BillTimeHr, BillCreationDate,  ValueMaterialCur, BillDate AS Expr4, null AS Extra25, null AS Extra26, null AS Extra27, null AS Extra28, null AS Extra29, null AS Extra30, null AS Extra33, null AS Extra35, BillAlarmDate,AmountOfCost FROM bills WHERE (guide = '" + Gd + "')");
            }
            catch { return ""; }
            return _nGid;
        }

        #endregion

        /// <summary>
        /// Returns true when the account has no Type row. Otherwise it checks balance plus amount
        /// against each positive limit and checks the amount against the balance, showing a message
        /// for each failure, so one call can show several. Failures are then overridden for the
        /// admin group, or for users granted "Atr_LowBalance".
        /// </summary>
        public static bool CheckAccountBalance(string Ac, double Nmb)
        {
            bool OK = true;
            TBReader _rdr = SpFun.GetTBReader("SELECT     [Limit], [DebtLimit] FROM         Type WHERE     (guid = '" + SqlText(Ac) + "')", DataAccessingType.ognly_client);
            if (_rdr.Read())
            {
                double Bln = AccountBalance(Ac);
                double Cllct = _rdr.GetDouble("Limit");
                double Debt = _rdr.GetDouble("DebtLimit");
                // A DebtLimit of 0 or less skips this test. For example, with DebtLimit 1000,
                // balance 800 and amount 300, the total is 1100 > 1000, so the check fails.
                if (Debt > 0)
                    if (Bln + Nmb > Debt)
                    {
                        SpFun.MsgBox("Msg_Ac_Bln_Dbt");
                        OK = false;
                    }
                // A Limit of 0 or less skips this test. For example, with Limit 500, balance -400
                // and amount -200, (-600) * -1 = 600 > 500, so the check fails.
                if (Cllct > 0)
                    if ((Bln + Nmb) * -1 > Cllct)
                    {
                        SpFun.MsgBox("Msg_Ac_Bln_Dbt");
                        OK = false;
                    }
                // A negative amount fails when it is below the balance, for example -50 < -20. A
                // positive amount fails when it exceeds the balance, for example 100 > 60.
                if (Nmb < 0)
                {
                    if (Nmb < Bln)
                    {
                        SpFun.MsgBox("Msg_Low_Cs_30");
                        OK = false;
                    }
                }
                else
                {
                    if (Nmb > Bln)
                    {
                        SpFun.MsgBox("Msg_Low_Cs_30");
                        OK = false;
                    }
                }
            }
            // Only a failed check consults the admin flag or OperationIsAllowed. A passing check
            // never calls OperationIsAllowed.
            if (!OK)
            {
                if (Statics.IsAdminGroup)
                    OK = true;
                else
                {
                    OK = OperationIsAllowed("Atr_LowBalance");
                }

            }
            return OK;
        }
    }
}
