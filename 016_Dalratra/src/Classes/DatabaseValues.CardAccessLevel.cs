/*
 * Builds an AccessLevel that says what the current user group may do with a given card. The values
 * come from one of three sources: fixed values, an admin grant built in code, or a row read from a
 * security table chosen by the card kind. Control takes the first branch that applies: an empty
 * CardID, then IsAdminGroup, then the SecurityType mode and, under ByLevel, the CardSecurityType
 * kind. Each lookup filters by CardID and Statics.CurrentGroup and reads only the first row
 * returned. When no row comes back, it falls back to SetAll(0).
 * DatabaseProperties.PreventUpdate_Delete is applied after the other values in the admin branch
 * and in the Bill, ExternalSource and OperationBill lookups, so it overrides whatever was set
 * before it.
 */
using System;
using System.Data;

namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {
        /// <summary>
        /// Returns a new AccessLevel on every call, and this method keeps no cache, so each
        /// non-empty, non-admin call issues one GetTable query. Ctp matters only in the admin
        /// branch, for the PreventUpdate_Delete overrides, and under ByLevel. ByAllow ignores Ctp
        /// and reads one shared table. An Stp other than ByLevel or ByAllow, or a Ctp with no case
        /// under ByLevel, returns the AccessLevel as constructed.
        /// </summary>
        public static AccessLevel CardAccessLevel(string CardID, CardSecurityType Ctp, SecurityType Stp)
        {
            // Fields not assigned by the chosen branch keep whatever the AccessLevel constructor
            // gives them, so each branch only sets the fields its own table supplies.
            var Acc = new AccessLevel();
            // An empty CardID returns before the admin check and before any database read. Only
            // Browsing, Deleting, Inserting, Updating and CardUsing are set to 4, and every other
            // field keeps its constructor default. Because Length is read directly, the caller
            // must pass a non-null string.
            if (CardID.Length == 0)
            {
                Acc.Browsing = 4;
                Acc.Deleting = 4;
                Acc.Inserting = 4;
                Acc.Updating = 4;
                Acc.CardUsing = 4;
                // Returning here also skips the PreventUpdate_Delete check, so this case keeps
                // Updating and Deleting at 4 whatever that setting is.
                return Acc;
            }
            // Admin groups never reach the database. Their grant is built in code from SetAll(4)
            // plus the explicit values below, so rows in the security tables have no effect on
            // them.
            if (IsAdminGroup)
            {
                //Assigning the person security level
                Acc.SetAll(4);
                // The ratio fields are assigned one by one after SetAll, each to 100, for the
                // posted, unposted and total variants alike. Whether or not SetAll touches them,
                // these lines fix their value for admins.
                Acc.DiscountRatio = 100;
                Acc.ExtraRatio = 100;
                Acc.TotalDiscountRatio = 100;
                Acc.TotalExtraRatio = 100;
                Acc.UnPostedDiscountRatio = 100;
                Acc.UnPostedExtraRatio = 100;
                Acc.UnPostedTotalDiscountRatio = 100;
                Acc.UnPostedTotalExtraRatio = 100;
                // The chained assignment sets both RelatedNum1 and RelatedNum2 to 0. RelatedNum3
                // is not assigned in this branch and keeps what SetAll or the constructor left.
                Acc.RelatedNum1 = Acc.RelatedNum2 = 0;
                // With PreventUpdate_Delete on, even admins lose update and delete rights on Bill
                // and OperationBill cards, while every other Ctp keeps the full grant. The switch
                // has no default, so unlisted kinds go straight to the return.
                if (DatabaseProperties.PreventUpdate_Delete)
                    switch (Ctp)
                    {
                        case CardSecurityType.Bill:
                        case CardSecurityType.OperationBill:
                            // Here all eight update and delete fields are cleared, including the
                            // UnPosted and second-set variants. The ByLevel bill branches clear
                            // only Updating, Updating2, Deleting and Deleting2, and keep the
                            // UnPosted values read from their tables.
                            Acc.Updating = 0;
                            Acc.Updating2 = 0;
                            Acc.UpdatingUnPosted = 0;
                            Acc.UpdatingUnPosted2 = 0;
                            Acc.Deleting = 0;
                            Acc.Deleting2 = 0;
                            Acc.DeletingUnPosted = 0;
                            Acc.DeletingUnPosted2 = 0;
                            break;
                    }
                return Acc;
            }
            DataTable dt;
            // Stp picks the source. ByLevel uses a table chosen by the card kind, with many
            // columns. ByAllow uses UserGroupAllow, with only a handful of columns.
            switch (Stp)
            {
                case SecurityType.ByLevel:
                    switch (Ctp)
                    {
                        case CardSecurityType.Card:
                            // Passes the CardSecurity table name followed by the column/value
                            // pairs CardID and GroupCode. Only Rows[0] is read below, so if
                            // several rows match the same card and group, the rest are ignored.
                            dt = SpFun.GetTable("CardSecurity", "CardID", CardID, "GroupCode", Statics.CurrentGroup);
                            // A null table and an empty table both lead to SetAll(0). Each column
                            // goes through Convert.ToByte, which throws for DBNull or for a number
                            // outside 0 to 255 rather than clamping; for example, a Browsing value
                            // of 300 raises an OverflowException. This table's unsaved-printing
                            // column is named PrintUnsaved, not the PrintingUnSaved used by the
                            // other tables.
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                //Browsing
                                Acc.Browsing = System.Convert.ToByte(dt.Rows[0]["Browsing"]);
                                //Deleting
                                Acc.Deleting = System.Convert.ToByte(dt.Rows[0]["Deleting"]);
                                //Inserting
                                Acc.Inserting = System.Convert.ToByte(dt.Rows[0]["Inserting"]);
                                //Updating
                                Acc.Updating = System.Convert.ToByte(dt.Rows[0]["Updating"]);
                                //CardUsing
                                Acc.CardUsing = System.Convert.ToByte(dt.Rows[0]["CardUsing"]);
                                //ShowBalance
                                Acc.ShowBalance = System.Convert.ToByte(dt.Rows[0]["ShowBalance"]);
                                //Printing
                                Acc.Printing = System.Convert.ToByte(dt.Rows[0]["Printing"]);
                                //PrintingUnSaved
                                Acc.PrintingUnSaved = System.Convert.ToByte(dt.Rows[0]["PrintUnsaved"]);
                                //ModelDeleting
                                Acc.ModelDelete = System.Convert.ToByte(dt.Rows[0]["mDeleting"]);
                                //ModelInserting
                                Acc.ModelInsert = System.Convert.ToByte(dt.Rows[0]["mInserting"]);
                                //ModelPrinting
                                Acc.ModelPrint = System.Convert.ToByte(dt.Rows[0]["mPrinting"]);
                                //ModelUpdating
                                Acc.ModelUpdate = System.Convert.ToByte(dt.Rows[0]["mUpdating"]);
                            }
                            else
                            {
                                // A card with no CardSecurity row for the current group gets
                                // SetAll(0), instead of the 4 that the admin branch passes.
                                Acc.SetAll(0);
                            }
                            break;
                        // Operation bonds read OpeBondSecurity. CardUsing is forced to 0 instead
                        // of being read, and PrintingUnSaved is not set here, so it keeps its
                        // constructor default.
                        case CardSecurityType.OperationBond:
                            dt = SpFun.GetTable("OpeBondSecurity", "CardID", CardID, "GroupCode", Statics.CurrentGroup);
                            // Same null and empty handling as the Card case: either one leads to
                            // SetAll(0).
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                //Browsing
                                Acc.Browsing = System.Convert.ToByte(dt.Rows[0]["Browsing"]);
                                //Deleting
                                Acc.Deleting = System.Convert.ToByte(dt.Rows[0]["Deleting"]);
                                //Inserting
                                Acc.Inserting = System.Convert.ToByte(dt.Rows[0]["Inserting"]);
                                //Updating
                                Acc.Updating = System.Convert.ToByte(dt.Rows[0]["Updating"]);
                                //CardUsing
                                Acc.CardUsing = 0;
                                //ShowBalance
                                Acc.ShowBalance = System.Convert.ToByte(dt.Rows[0]["ShowBalance"]);
                                //Printing
                                Acc.Printing = System.Convert.ToByte(dt.Rows[0]["Printing"]);
                                //ModelDeleting
                                Acc.ModelDelete = System.Convert.ToByte(dt.Rows[0]["mDeleting"]);
                                //ModelInserting
                                Acc.ModelInsert = System.Convert.ToByte(dt.Rows[0]["mInserting"]);
                                //ModelPrinting
                                Acc.ModelPrint = System.Convert.ToByte(dt.Rows[0]["mPrinting"]);
                                //ModelUpdating
                                Acc.ModelUpdate = System.Convert.ToByte(dt.Rows[0]["mUpdating"]);
                            }
                            else
                            {
                                Acc.SetAll(0);
                            }
                            break;
                        case CardSecurityType.OperationBill:
                            dt = SpFun.GetTable("OpeBillSecurity", "CardID", CardID, "GroupCode", Statics.CurrentGroup);
                            // If no row matches the card and group, SetAll(0) sets the result, the
                            // same fallback as the other kinds.
                            if (dt.Rows.Count > 0)
                            {
                                //Browsing
                                Acc.Browsing = System.Convert.ToByte(dt.Rows[0]["Browsing"]);
                                //Deleting
                                Acc.Deleting = System.Convert.ToByte(dt.Rows[0]["Deleting"]);
                                //Inserting
                                Acc.Inserting = System.Convert.ToByte(dt.Rows[0]["Inserting"]);
                                //Updating
                                Acc.Updating = System.Convert.ToByte(dt.Rows[0]["Updating"]);
                                //Browsing Prices
                                Acc.BrowsePrices = System.Convert.ToByte(dt.Rows[0]["BrowsePrices"]);
                                //ExtraRatio
                                Acc.ExtraRatio = System.Convert.ToDouble(dt.Rows[0]["ExtraRatio"]);
                                //DiscountRatio
                                Acc.DiscountRatio = System.Convert.ToDouble(dt.Rows[0]["DiscountRatio"]);
                                //Browsing UnPosted
                                Acc.BrowsingUnPosted = System.Convert.ToByte(dt.Rows[0]["BrowsingUnPosted"]);
                                //Deleting UnPosted
                                Acc.DeletingUnPosted = System.Convert.ToByte(dt.Rows[0]["DeletingUnPosted"]);
                                //Inserting UnPosted
                                Acc.InsertingUnPosted = System.Convert.ToByte(dt.Rows[0]["InsertingUnPosted"]);
                                //Updating UnPosted
                                Acc.UpdatingUnPosted = System.Convert.ToByte(dt.Rows[0]["UpdatingUnPosted"]);
                                //ExtraRatio UnPosted
                                Acc.UnPostedExtraRatio = System.Convert.ToDouble(dt.Rows[0]["UnPostedExtraRatio"]);
                                //DiscountRatio UnPosted
                                Acc.UnPostedDiscountRatio = System.Convert.ToDouble(dt.Rows[0]["UnPostedDiscountRatio"]);
                                //Total ExtraRatio
                                Acc.TotalExtraRatio = SpFun.CNumber(dt.Rows[0]["TotalExtraRatio"]);
                                //Total DiscountRatio
                                Acc.TotalDiscountRatio =
                                    SpFun.CNumber(dt.Rows[0]["TotalDiscountRatio"]);
                                //Printing
                                Acc.Printing = System.Convert.ToByte(dt.Rows[0]["Printing"]);
                                //Printing UnPosted
                                Acc.PrintingUnPosted = System.Convert.ToByte(dt.Rows[0]["PrintingUnPosted"]);
                                //Printing UnSaved
                                Acc.PrintingUnSaved = System.Convert.ToByte(dt.Rows[0]["PrintingUnSaved"]);
                                //Posting
                                Acc.Posting = System.Convert.ToByte(dt.Rows[0]["Posting"]);
                                //Change Prices Of Store Items
                                Acc.ChangePricesStoreItems =
                                    System.Convert.ToByte(dt.Rows[0]["ChangePricesStoreItems"]);
                                //Change Prices Of Service Items
                                Acc.ChangePricesServiceItems =
                                    System.Convert.ToByte(dt.Rows[0]["ChangePricesServiceItems"]);
                                //Change Qty
                                Acc.ChangeQty = System.Convert.ToByte(dt.Rows[0]["ChangeQty"]);
                                //Change Qty2
                                Acc.ChangeQty2 = System.Convert.ToByte(dt.Rows[0]["ChangeQty2"]);
                                //Minus Out
                                Acc.RelatedNum3 = 1;
                                // RelatedNum3 is set to the constant 1 just above rather than read
                                // from the table, while MinusOut comes from its own column.
                                Acc.MinusOut = System.Convert.ToByte(dt.Rows[0]["MinusOut"]);
                                //ModelDeleting
                                Acc.ModelDelete = System.Convert.ToByte(dt.Rows[0]["mDeleting"]);
                                //ModelInserting
                                Acc.ModelInsert = System.Convert.ToByte(dt.Rows[0]["mInserting"]);
                                //ModelPrinting
                                Acc.ModelPrint = System.Convert.ToByte(dt.Rows[0]["mPrinting"]);
                                //ModelUpdating
                                Acc.ModelUpdate = System.Convert.ToByte(dt.Rows[0]["mUpdating"]);
                                // This check runs only after every column is read, so it overrides
                                // the stored values: with the setting on, a row with Updating = 3
                                // still yields Updating = 0. Updating2 and Deleting2 are not read
                                // from OpeBillSecurity, so for them this only replaces the
                                // constructor default.
                                if (DatabaseProperties.PreventUpdate_Delete)
                                {
                                    Acc.Updating = 0;
                                    Acc.Updating2 = 0;
                                    Acc.Deleting = 0;
                                    Acc.Deleting2 = 0;
                                }
                            }
                            else
                            {
                                Acc.SetAll(0);
                            }
                            break;
                        // Bill and ExternalSource share BillSecurity, the widest table here.
                        // Besides the usual rights, it carries a second set of rights (the fields
                        // ending in 2), the unlimited-extras flags, RelatedNum1 to RelatedNum3 and
                        // four custom boolean flags.
                        case CardSecurityType.Bill:
                        case CardSecurityType.ExternalSource:
                            dt = SpFun.GetTable("BillSecurity", "CardID", CardID, "GroupCode", Statics.CurrentGroup);
                            // CustomValues gets a new collection before the row check, so it is
                            // replaced on every call through this branch, whether or not a row is
                            // found.
                            Acc.CustomValues = new StringAndBoolCollection();
                            if (dt.Rows.Count > 0)
                            {
                                // ChangeQty is fixed at 4 for these kinds rather than read, and
                                // ChangeQty2 is not assigned at all. The two EditItems values go
                                // through SpFun.CInt instead of Convert.ToByte.
                                Acc.ChangeQty = 4;
                                Acc.EditItemsForPosted = SpFun.CInt(dt.Rows[0]["EditItemsForPosted"]);
                                Acc.EditItemsForUnPosted = SpFun.CInt(dt.Rows[0]["EditItemsForUnPosted"]);
                                //Browsing
                                Acc.Browsing = System.Convert.ToByte(dt.Rows[0]["Browsing"]);
                                //Deleting
                                Acc.Deleting = System.Convert.ToByte(dt.Rows[0]["Deleting"]);
                                //Inserting
                                Acc.Inserting = System.Convert.ToByte(dt.Rows[0]["Inserting"]);
                                //Updating
                                Acc.Updating = System.Convert.ToByte(dt.Rows[0]["Updating"]);
                                //Posting
                                Acc.Posting = System.Convert.ToByte(dt.Rows[0]["Posting"]);
                                //Browsing Prices
                                Acc.BrowsePrices = System.Convert.ToByte(dt.Rows[0]["BrowsePrices"]);
                                //Browsing UnPosted
                                Acc.BrowsingUnPosted = System.Convert.ToByte(dt.Rows[0]["BrowsingUnPosted"]);
                                //Deleting UnPosted
                                Acc.DeletingUnPosted = System.Convert.ToByte(dt.Rows[0]["DeletingUnPosted"]);
                                //Inserting UnPosted
                                Acc.InsertingUnPosted = System.Convert.ToByte(dt.Rows[0]["InsertingUnPosted"]);
                                //Updating UnPosted
                                Acc.UpdatingUnPosted = System.Convert.ToByte(dt.Rows[0]["UpdatingUnPosted"]);
                                //ExtraRatio
                                Acc.ExtraRatio = SpFun.CNumber(dt.Rows[0]["ExtraRatio"]);
                                //DiscountRatio
                                Acc.DiscountRatio = SpFun.CNumber(dt.Rows[0]["DiscountRatio"]);
                                //Total ExtraRatio
                                Acc.TotalExtraRatio = SpFun.CNumber(dt.Rows[0]["TotalExtraRatio"]);
                                //Total DiscountRatio
                                Acc.TotalDiscountRatio = SpFun.CNumber(dt.Rows[0]["TotalDiscountRatio"]);
                                //Printing
                                Acc.Printing = System.Convert.ToByte(dt.Rows[0]["Printing"]);
                                //Minus Out
                                Acc.MinusOut = System.Convert.ToByte(dt.Rows[0]["MinusOut"]);
                                //Printing UnPosted
                                Acc.PrintingUnPosted = System.Convert.ToByte(dt.Rows[0]["PrintingUnPosted"]);
                                //Printing UnSaved
                                Acc.PrintingUnSaved = System.Convert.ToByte(dt.Rows[0]["PrintingUnSaved"]);
                                //UnPostedExtraRatio
                                Acc.UnPostedExtraRatio = SpFun.CNumber(dt.Rows[0]["UnPostedExtraRatio"]);
                                //UnPostedDiscountRatio
                                Acc.UnPostedDiscountRatio = SpFun.CNumber(dt.Rows[0]["UnPostedDiscountRatio"]);
                                //UnPostedTotalExtraRatio
                                Acc.UnPostedTotalExtraRatio =
                                    SpFun.CNumber(dt.Rows[0]["UnPostedTotalExtraRatio"]);
                                //UnPostedTotalDiscountRatio
                                Acc.UnPostedTotalDiscountRatio =
                                    SpFun.CNumber(dt.Rows[0]["UnPostedTotalDiscountRatio"]);
                                //Browsing2
                                Acc.Browsing2 = System.Convert.ToByte(dt.Rows[0]["Browsing2"]);
                                //Deleting2
                                Acc.Deleting2 = System.Convert.ToByte(dt.Rows[0]["Deleting2"]);
                                //Inserting2
                                Acc.Inserting2 = System.Convert.ToByte(dt.Rows[0]["Inserting2"]);
                                //Updating2
                                Acc.Updating2 = System.Convert.ToByte(dt.Rows[0]["Updating2"]);
                                //Browsing UnPosted2
                                Acc.BrowsingUnPosted2 = System.Convert.ToByte(dt.Rows[0]["BrowsingUnPosted2"]);
                                //Deleting UnPosted2
                                Acc.DeletingUnPosted2 = System.Convert.ToByte(dt.Rows[0]["DeletingUnPosted2"]);
                                //Inserting UnPosted2
                                Acc.InsertingUnPosted2 = System.Convert.ToByte(dt.Rows[0]["InsertingUnPosted2"]);
                                //Updating UnPosted2
                                Acc.UpdatingUnPosted2 = System.Convert.ToByte(dt.Rows[0]["UpdatingUnPosted2"]);
                                //ExtraRatio2
                                Acc.ExtraRatio2 = SpFun.CNumber(dt.Rows[0]["ExtraRatio2"]);
                                //DiscountRatio2
                                Acc.DiscountRatio2 = SpFun.CNumber(dt.Rows[0]["DiscountRatio2"]);
                                // Printing2
                                Acc.Printing2 = System.Convert.ToByte(dt.Rows[0]["Printing2"]);
                                //Printing UnPosted2
                                Acc.PrintingUnPosted2 = System.Convert.ToByte(dt.Rows[0]["PrintingUnPosted2"]);
                                //Printing UnSaved2
                                Acc.PrintingUnSaved2 = System.Convert.ToByte(dt.Rows[0]["PrintingUnSaved2"]);
                                //Change Prices Of Store Items
                                Acc.ChangePricesStoreItems =
                                    System.Convert.ToByte(dt.Rows[0]["ChangePricesStoreItems"]);
                                //Change Prices Of Service Items
                                Acc.ChangePricesServiceItems =
                                    System.Convert.ToByte(dt.Rows[0]["ChangePricesServiceItems"]);
                                //ModelDeleting
                                Acc.ModelDelete = System.Convert.ToByte(dt.Rows[0]["mDeleting"]);
                                //ModelInserting
                                Acc.ModelInsert = System.Convert.ToByte(dt.Rows[0]["mInserting"]);
                                //ModelPrinting
                                Acc.ModelPrint = System.Convert.ToByte(dt.Rows[0]["mPrinting"]);
                                //ModelUpdating
                                Acc.ModelUpdate = System.Convert.ToByte(dt.Rows[0]["mUpdating"]);
                                //RelatedNum1
                                Acc.RelatedNum1 = System.Convert.ToByte(dt.Rows[0]["RelatedNum1"]);
                                //RelatedNum2
                                Acc.RelatedNum2 = System.Convert.ToByte(dt.Rows[0]["RelatedNum2"]);
                                //RelatedNum3
                                Acc.RelatedNum3 = System.Convert.ToByte(dt.Rows[0]["RelatedNum3"]);
                                //UnlimitedExtrasPosted
                                Acc.UnlimitedExtrasPosted = System.Convert.ToByte(dt.Rows[0]["UnlimitedExtrasPosted"]);
                                //UnlimitedExtrasUnPosted
                                Acc.UnlimitedExtrasUnPosted = System.Convert.ToByte(dt.Rows[0]["UnlimitedExtrasUnPosted"]);
                                //Change Card Number
                                Acc.ChangeCardNumber = System.Convert.ToBoolean(dt.Rows[0]["ChangeCardNumber"]);
                                // Reads the boolean columns CustomValue1 through CustomValue4 into
                                // keys with the same names; for i = 3, both the key and the column
                                // are "CustomValue3". All four columns must exist in the returned
                                // table, or the DataRow indexer throws.
                                for (int i = 1; i <= 4; i++)
                                    Acc.CustomValues["CustomValue" + i.ToString()] = System.Convert.ToBoolean(dt.Rows[0]["CustomValue" + i.ToString()]);
                                // Same late override as OperationBill, clearing only the four
                                // posted update and delete fields. The UnPosted and UnPosted2
                                // values read above stay as stored.
                                if (DatabaseProperties.PreventUpdate_Delete)
                                {
                                    Acc.Updating = 0;
                                    Acc.Updating2 = 0;
                                    Acc.Deleting = 0;
                                    Acc.Deleting2 = 0;
                                }
                            }
                            else
                            {
                                Acc.SetAll(0);
                            }
                            break;

                        // Entries and bonds share TaskSecurity. That table supplies no ratio,
                        // price or quantity columns, so those fields keep their constructor
                        // defaults.
                        case CardSecurityType.Entry:
                        case CardSecurityType.Bond:
                            dt = SpFun.GetTable("TaskSecurity", "CardID", CardID, "GroupCode", Statics.CurrentGroup);
                            if (dt.Rows.Count > 0)
                            {
                                // Both EditItems values are the constant 1 here, whereas the Bill
                                // branch reads them from its table.
                                Acc.EditItemsForPosted = 1;
                                Acc.EditItemsForUnPosted = 1;
                                //Browsing
                                Acc.Browsing = System.Convert.ToByte(dt.Rows[0]["Browsing"]);
                                //Deleting
                                Acc.Deleting = System.Convert.ToByte(dt.Rows[0]["Deleting"]);
                                //Inserting
                                Acc.Inserting = System.Convert.ToByte(dt.Rows[0]["Inserting"]);
                                //Updating
                                Acc.Updating = System.Convert.ToByte(dt.Rows[0]["Updating"]);
                                //Posting
                                Acc.Posting = System.Convert.ToByte(dt.Rows[0]["Posting"]);
                                //BrowsingUnPosted
                                Acc.BrowsingUnPosted = System.Convert.ToByte(dt.Rows[0]["BrowsingUnPosted"]);
                                //DeletingUnPosted
                                Acc.DeletingUnPosted = System.Convert.ToByte(dt.Rows[0]["DeletingUnPosted"]);
                                //InsertingUnPosted
                                Acc.InsertingUnPosted = System.Convert.ToByte(dt.Rows[0]["InsertingUnPosted"]);
                                //UpdatingUnPosted
                                Acc.UpdatingUnPosted = System.Convert.ToByte(dt.Rows[0]["UpdatingUnPosted"]);
                                //Printing
                                Acc.Printing = System.Convert.ToByte(dt.Rows[0]["Printing"]);
                                //PrintingUnPosted
                                Acc.PrintingUnPosted = System.Convert.ToByte(dt.Rows[0]["PrintingUnPosted"]);
                                //PrintingUnPosted
                                Acc.PrintingUnPosted = System.Convert.ToByte(dt.Rows[0]["PrintingUnPosted"]);
                                //PrintingUnSaved
                                Acc.PrintingUnSaved = System.Convert.ToByte(dt.Rows[0]["PrintingUnSaved"]);
                                //ModelDeleting
                                Acc.ModelDelete = System.Convert.ToByte(dt.Rows[0]["mDeleting"]);
                                //ModelInserting
                                Acc.ModelInsert = System.Convert.ToByte(dt.Rows[0]["mInserting"]);
                                //ModelPrinting
                                Acc.ModelPrint = System.Convert.ToByte(dt.Rows[0]["mPrinting"]);
                                //ModelUpdating
                                Acc.ModelUpdate = System.Convert.ToByte(dt.Rows[0]["mUpdating"]);
                                //Change Card Number
                                Acc.ChangeCardNumber = System.Convert.ToBoolean(dt.Rows[0]["ChangeCardNumber"]);
                            }
                            else
                            {
                                Acc.SetAll(0);
                            }
                            break;
                    }
                    // Ends the ByLevel case. A Ctp with no case above reaches this point with Acc
                    // unchanged since construction.
                    break;
                // ByAllow ignores Ctp and reads UserGroupAllow for the card and group. It fills
                // only Browsing, Deleting, Inserting, Updating and, when the column exists,
                // Printing.
                case SecurityType.ByAllow:
                    dt = SpFun.GetTable("UserGroupAllow", "CardID", CardID, "GroupCode", Statics.CurrentGroup);
                    // These values go through SpFun.CNumber and an explicit byte cast instead of
                    // Convert.ToByte, unlike the ByLevel tables.
                    if (dt.Rows.Count > 0)
                    {
                        //Browsing
                        Acc.Browsing = (byte)SpFun.CNumber(dt.Rows[0]["Browsing"]);
                        //Deleting
                        Acc.Deleting = (byte)SpFun.CNumber(dt.Rows[0]["Deleting"]);
                        //Inserting
                        Acc.Inserting = (byte)SpFun.CNumber(dt.Rows[0]["Inserting"]);
                        //Updating
                        Acc.Updating = (byte)SpFun.CNumber(dt.Rows[0]["Updating"]);
                        // DataColumnCollection.IndexOf returns -1 for a missing column, so
                        // Printing is read only when the returned table has that column, and
                        // otherwise keeps its default. The other four columns have no such check
                        // and must be present.
                        if (dt.Columns.IndexOf("Printing") > -1)
                            Acc.Printing = (byte)SpFun.CNumber(dt.Rows[0]["Printing"]);
                    }
                    else
                    {
                        // With no matching UserGroupAllow row, the result falls back to SetAll(0)
                        // like every ByLevel kind.
                        Acc.SetAll(0);
                    }
                    break;
            }
            // Reached by the ByLevel and ByAllow paths and by any other Stp value. For any other
            // Stp, no query runs and the AccessLevel is returned as constructed.
            return Acc;
        }
    }
}
