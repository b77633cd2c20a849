/*
 * Maps source table names to card types, builds the column list a tree grid loads for a card type,
 * creates an agent card from an agent group row, and applies per-type tree grid settings.
 * GetSourceType turns a table name into an ICardType. TreeLoadCols starts every list with a CardID
 * column taken from the type's search information, then adds columns for a few types.
 * AddAgentAccount reads the group row, returns early when that row already holds a code, and
 * otherwise builds and runs an INSERT from the group's columns. AddtreeGeneralTools changes the
 * passed grid in place according to its CardType.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Forms;
using Dalratra.Controls.XtraControls.XtrGrid;

#endregion

namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {
        /// <summary>
        /// Matching ignores case because Src is upper-cased with the invariant culture, so
        /// "itemcards" and "ItemCards" both give Items; any name not listed gives None, and a null
        /// Src throws on ToUpperInvariant.
        /// </summary>
        public static ICardType GetSourceType(string Src)
        {
            switch (Src.ToUpperInvariant())
            {
                case "TAXMETHOD":
                    return ICardType.TaxMethod;
                case "BLOCKS":
                    return ICardType.BlockCards;
                case "ADLTYPES":
                    return ICardType.InventoryAdjustmentTypes;
                case "BILLTYPES":
                    return ICardType.ManufatureBillType;
                case "PRODORDER":
                    return ICardType.ProductionOrder;
                case "HRQSETTING":
                    return ICardType.Entries;
                case "ITEMASSET":
                    return ICardType.AssetsItems;
                case "ITEMCARDS":
                    return ICardType.Items;

                case "OMANUBIT":
                    return ICardType.EntryManufatureBill;


                // DYNAMICS
                case "DYNAMIC_ACCOUNTS":
                // Both spellings of the dynamic accounts source fall through to the same card
                // type.
                case "FROMDYNAMICACCOUNTS":
                    return ICardType.DynamicAccounts;

                case "DYNAMIC_ITEMS":
                    return ICardType.DynamicItems;

                #region

                case "CURRENCIES":
                    return ICardType.Currency;
                case "ACCOUNT":
                    return ICardType.ClosingAccounts;
                case "HRACCSETTING":
                    return ICardType.AllAccounts;
                case "COSTCENTERS":
                    return ICardType.CostCenters;
                case "ITEMSGROUPS":
                    return ICardType.ItemsGroups;

                // ITEMS and ITEMCARDS both resolve to ICardType.Items, so the mapping back from
                // card type to table name is not unique.
                case "ITEMS":
                    return ICardType.Items;
                case "STORES":
                    return ICardType.Stores;
                case "VOUCHERS":
                    return ICardType.NormalBonds;
                case "VOUGROUPSEFFE":
                    return ICardType.EntryBonds;
                case "USERS":
                    return ICardType.Users;
                case "AGENTGROUPS":
                    return ICardType.AgentsGroups;
                case "AGENTCARDS":
                    return ICardType.AgentsCards;
                case "BILLS":
                    return ICardType.NormalBills;
                case "BILLGROUPSEFFE":
                    return ICardType.EntryBills;
                case "CHEQUEBOOKEFFE":
                    return ICardType.CreditCards;
                case "PROJECTS":
                    return ICardType.Projects;
                case "BRANCH":
                    return ICardType.Branches;
                case "CATEGORIESTYPES":
                    return ICardType.Category;
                case "ARCHIVETYPES":
                    return ICardType.ArchiveCards;
                case "TABLES":
                    return ICardType.AllAdministrationCards;

                default:
                    return ICardType.None;

                #endregion
            }
        }

        /// <summary>
        /// Returns triples of field name, source column and heading; the caller gets at least the
        /// CardID entry for every type, plus up to three more for the types handled by the second
        /// switch.
        /// </summary>
        public static List<ThreeStringsValues> TreeLoadCols(ICardType ForType)
        {
            var lstTn = new List<ThreeStringsValues>();

            // Value1 of the search information supplies the source column used for the CardID
            // entry below.
            FourStringsValues ssi = SpFun.GetSearchInformation(ForType);

            string ThName = "";
            // Picks the translator key for the CardID heading; types not listed leave ThName empty
            // and still get a CardID entry.
            switch (ForType)
            {
                case ICardType.MunefactureMethod:
                case ICardType.AllManufactureMethods:
                    ThName = "618";
                    break;
                // AgentsGroups, ItemsGroups and AssetsGroups share the same heading key, so
                // changing one key here changes the heading for all three.
                case ICardType.AgentsGroups:
                    ThName = "137";
                    break;
                case ICardType.ItemsGroups:
                case ICardType.AssetsGroups:
                    ThName = "137";
                    break;
                case ICardType.Stores:
                case ICardType.StoresNormal:
                case ICardType.StoresAllWithMain:
                    ThName = "398";
                    break;
                case ICardType.CostCenters:
                case ICardType.CostCentersNormal:
                case ICardType.CostCentersAllWithMain:
                    ThName = "760";
                    break;
                case ICardType.Projects:
                case ICardType.ProjectsNormal:
                case ICardType.ProjectsAllWithMain:
                    ThName = "581";
                    break;
                case ICardType.Branches:
                case ICardType.BranchesNormal:
                case ICardType.BranchesAllWithMain:
                    ThName = "584";
                    break;
                case ICardType.ClosingAccounts:
                case ICardType.MainAccounts:
                case ICardType.AllAccounts:
                    ThName = "192";
                    break;
                case ICardType.CategoriesTypes:
                    ThName = "46";
                    break;
                case ICardType.ArchiveTypes:
                    ThName = "11";
                    break;
                case ICardType.HRSectionsGuide:
                    ThName = "838";
                    break;
            }

            // Added before the type switch so CardID is always the first column in the list.
            lstTn.Add(new ThreeStringsValues("CardID", ssi.Value1, Translator.Term(ThName)));

            // Only manufacture methods, AllAccounts and ItemsGroups get extra columns. In the
            // AllAccounts and ItemsGroups entries the third value is literal text rather than a
            // translated term, unlike the manufacture method entries.
            switch (ForType)
            {
                case ICardType.MunefactureMethod:
                case ICardType.AllManufactureMethods:
                    lstTn.Add(new ThreeStringsValues("CardName", "CardName", ProgramLanguage.Term("281")));
                    lstTn.Add(new ThreeStringsValues("MethodName", "MethodName", ProgramLanguage.Term("275")));
                    break;
                case ICardType.AllAccounts:
                    lstTn.Add(new ThreeStringsValues("ExAccountID", "CardCode", "192"));
                    lstTn.Add(new ThreeStringsValues("CardName", "CardName", "CardName"));
                    break;
                case ICardType.ItemsGroups:
                    lstTn.Add(new ThreeStringsValues("MethodName", "MethodName", ProgramLanguage.Term("275")));
                    lstTn.Add(new ThreeStringsValues("ComponentQty", "ComponentQty", ProgramLanguage.Term("230")));
                    lstTn.Add(new ThreeStringsValues("CardName", "CardName", "CardName"));
                    break;
            }
            return lstTn;
        }

        /// <summary>
        /// Passes an empty job ID, so the job is taken from the group row when it has one.
        /// </summary>
        public static string AddAgentAccount(string AgName, string LAgName, string GrpID)
        {
            return AddAgentAccount(AgName, LAgName, GrpID, "");
        }

        /// <summary>
        /// Returns the new card GUID after inserting; returns "" when the group ID or name is
        /// empty, the group is not found, or the insert throws; returns the group's existing code
        /// instead of inserting when one is present.
        /// </summary>
        public static string AddAgentAccount(string AgName, string LAgName, string GrpID, string JbID)
        {
            if (SpFun.NoText(GrpID) || SpFun.NoText(AgName)) return "";
            // GrpID goes through SqlText before being concatenated into the query.
            var AgGrpRe = SpFun.GetTBReader("SELECT * FROM AGENTGROUPS WHERE CardID='" + SqlText(GrpID) + "'",
                DataAccessingType.Select);
            
            if (!AgGrpRe.Read()) return "";
            
            // When this column of the group row has text, that value is returned and no agent card
            // is created.
            if (!SpFun.NoText(AgGrpRe[AgentsCardsColumns.CardCode]))
                return AgGrpRe.GetString(AgentsCardsColumns.CardCode);
            
            string AgGuid = Guid.NewGuid().ToString();
            if (SpFun.NoText(AgGuid)) return "";
            
            try
            {
                // ySql1 collects column names and ySql2 the quoted values; each optional block
                // below appends to both in the same order so names and values stay aligned.
                string ySql1 = "INSERT INTO AGENTCARDS (CardGuid,AgentGrpID,QuickRec";
                // The new card's code comes from NewAccountCode seeded with the group's GroupCode
                // and 1, and the group code itself is also stored.
                string ySql2 = "'" + AgGuid + "','" + SqlText(SpFun.CString(AgGrpRe[AgentsGroupsColumns.AccountID])) +
                               "','" +
                               SqlText(NewAccountCode(
                                   SpFun.CString(AgGrpRe[AgentsGroupsColumns.GroupCode]), 1)) + "','" +
                               SqlText(AgName) + "','" + SqlText(LAgName) + "','" + SqlText(SpFun.CString(
                                   AgGrpRe[AgentsGroupsColumns.GroupCode])) + "'";
                // The currency is copied from the group only when the group has one.
                if (!SpFun.NoText(AgGrpRe[AgentsGroupsColumns.Currency]))
                {
                    ySql1 += ",AgentCurrency";
                    ySql2 += ",'" + SqlText(SpFun.CString(AgGrpRe[AgentsGroupsColumns.Currency])) + "'";
                }
                // An explicit JbID wins over the group's JobID; for example, JbID "7" is written
                // even when the group row holds a different job.
                if (!SpFun.NoText(JbID))
                {
                    ySql1 += ",JobID";
                    ySql2 += ",'" + SqlText(JbID) + "'";
                }
                else if (!SpFun.NoText(AgGrpRe[AgentsGroupsColumns.JobID]))
                {
                    ySql1 += ",JobID";
                    ySql2 += ",'" + SqlText(SpFun.CString(AgGrpRe[AgentsGroupsColumns.JobID])) + "'";
                }
                // The group's ShowWay value is stored in the card's ShowAt column.
                if (!SpFun.NoText(AgGrpRe[AgentsGroupsColumns.ShowWay]))
                {
                    ySql1 += ",ShowAt";
                    ySql2 += ",'" + SqlText(SpFun.CString(AgGrpRe[AgentsGroupsColumns.ShowWay])) + "'";
                }
                if (!SpFun.NoText(AgGrpRe[AgentsGroupsColumns.MainLink]))
                {
                    ySql1 += ",MainLink";
                    ySql2 += ",'" + SqlText(SpFun.CString(AgGrpRe[AgentsGroupsColumns.MainLink])) + "'";
                }
                // The two halves are passed separately to InsertValues; the GUID is returned only
                // if that call does not throw.
                SpFun.InsertValues(4, ySql1, ySql2, true);
                return AgGuid;
            }
            catch
            {
                // Any exception yields "", the same result as an empty name or a missing group, so
                // callers cannot tell these cases apart.
                return "";
            }
        }

        /// <summary>
        /// Only AllAccounts and DesignForm grids are changed; every other card type leaves the grid
        /// untouched.
        /// </summary>
        public static void AddtreeGeneralTools(xTreeGrid Tv)
        {
            switch (Tv.CardType)
            {
                case ICardType.AllAccounts:
                    // Adds the agent image to the grid's image list and points the second image
                    // column at "CardImage2 ", trailing space included as written.
                    Tv.Imgs.Images.Add(ProgramResource.Agent2);
                    Tv.ColImage2 = "CardImage2 ";
                    break;
                case ICardType.DesignForm:
                    // Design form trees set MainISTerm and get no extra image.
                    Tv.MainISTerm = true;
                    break;
            }
        }
    }
}
