/*
 * Builds SQL select text for tree views from a source table name and a list of column pairs, maps
 * card types to their top-level key column, pulls a trimmed receipts table out of a bill form, and
 * redirects forms and grids to a group view. The card-source part works in two stages: an
 * ICardType is first turned into a base table name, and then the string overload checks the
 * current user's group option for that table before picking a view through
 * GroupOperations.GetViewName. The three SetCardSource overloads share this lookup, and each
 * leaves its target untouched when it returns empty text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes.Database;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Classes {
    public static partial class DatabaseValues {
        /// <summary>
        /// Returns three strings: a full select with join and order, a select list with no FROM
        /// clause, and a list of the same fields prefixed with "ubnd.". The $fsource and $fvalue
        /// tokens are written into the text as they are and are not replaced here.
        /// </summary>
        public static ThreeStringsValues GetTreeShowStatement(string Src, string MnFLD, List<ThreeStringsValues> Cols) {
            string CompQr = "";
            string Qrya = "";
            string Qry2 = "";
            string Qry3 = "";
            string Qry4 = SpFun.RightChars(Src, 6);
            // When SpFun.RightChars(Src, 6) yields ~Accu~ or ~Case~, a fixed pair of queries keyed
            // on $fvalue is returned at once. In that case Cols and MnFLD are ignored and the
            // third value is just "$fvalue".
            if (Qry4 == "~Accu~" || Qry4 == "~Case~") return new ThreeStringsValues(
                "select " + Src + ".$fvalue, " + Src + ".parentid, " + Src + ".*, " + Src + ".DefItemdataID, " +
                Src + ".$fvalue as id, " + Src + ".parentid as pid, case when " + Src + ".$fvalue = " + Src +
                ".parentid then 0 else 1 end as tree, case when " + Src + ".$fvalue = " + Src +
                ".DefItemdataID then 1 else 0 end as isitem from $fsource left join " + Src +
                " on $fsource.$fvalue = " + Src + ".$fvalue where " + Src + ".DefItemdataID<>0 and " + Src +
                ".$fvalue is not null order by " + Src + ".$fvalue; ",
                "select distinct " + Src + ".$fvalue as code, " + Src + ".DefItemdataID, " + Src + ".$fvalue, " + Src +
                ".parentid as parent, " + Src + ".parentid as pid, case when " + Src +
                ".parentid is null then 0 else 1 end as tree from $fsource",
                "$fvalue");
            // For every source except TOtherCashes and UOtherCashes, the boolean expression
            // DefItemdataID<>0 is added as an extra selected column in both the main select list
            // and the second select list.
            if (Src != "TOtherCashes" && Src != "UOtherCashes") CompQr = ", " + Src + ".DefItemdataID<>0 ";
            Qrya = Src + ".*, " + Src + "." + MnFLD + CompQr;
            Qry2 = "";
            Qry3 = "";
            List<string> ItemFlsT = new List<string>();
            List<string> ItemFls = new List<string>();
            foreach (ThreeStringsValues Sr in Cols) {
                // ItemFls holds the aliases and split field names already emitted, so a second
                // entry whose Value1 matches one of them, ignoring case, is skipped entirely. This
                // keeps duplicate aliases out of the select list.
                if (ItemFls.IndexOf(Sr.Value1.ToLowerInvariant()) >= 0) continue;
                Qrya += ", ";
                // A Value2 that contains ", " names two fields. Both are selected, followed by
                // their concatenation with space(1) aliased as Value1. Only the first two parts of
                // the split are used, and the second part keeps its leading space.
                if (Sr.Value2.IndexOf(", ") > -1) {
                    ItemFls.Add(Sr.Value2.Split(',')[0].ToLowerInvariant());
                    ItemFls.Add(Sr.Value2.Split(',')[1].ToLowerInvariant());
                    Qrya += Src + "." + Sr.Value2.Split(',')[0] + ", " + Src + "." + Sr.Value2.Split(',')[1] +
                            ", " + Src + "." + Sr.Value2.Split(',')[0] + " || space(1) || " + Src + "." +
                            Sr.Value2.Split(',')[1] + " AS " + Sr.Value1;
                } else {
                    ItemFls.Add(Sr.Value1.ToLowerInvariant());
                    // When the names match, one aliased column is enough. Otherwise the raw column
                    // is also selected. For example, with Src "T", Value1 "Name" and Value2
                    // "Code", this appends "T.Code, T.Code AS Name".
                    if (SpFun.IsEqualString(Sr.Value2, Sr.Value1))
                        Qrya += Src + "." + Sr.Value2 + " AS " + Sr.Value1;
                    else Qrya += Src + "." + Sr.Value2 + ", " + Src + "." + Sr.Value2 + " AS " + Sr.Value1;
                }
                // Qry2 and Qry3 collect each distinct source field once, comparing trimmed
                // lowercase names through ItemFlsT. Qry2 prefixes each field with the source table
                // and Qry3 prefixes it with ubnd.
                if (Sr.Value2.IndexOf(", ") < 0) {
                    if (ItemFlsT.IndexOf(Sr.Value2.Trim().ToLowerInvariant()) < 0) {
                        ItemFlsT.Add(Sr.Value2.Trim().ToLowerInvariant());
                        if (Qry2.Length > 0) Qry2 += ", ";
                        Qry2 += Src + "." + Sr.Value2;
                        if (Qry3.Length > 0) Qry3 += ", ";
                        Qry3 += "ubnd." + Sr.Value2;
                    }
                } else {
                    foreach (string Frm in Sr.Value2.Split(',')) {
                        if (ItemFlsT.IndexOf(Frm.Trim().ToLowerInvariant()) >= 0) continue;
                        ItemFlsT.Add(Frm.Trim().ToLowerInvariant());
                        // In the two-field case there is an extra substring test on Qry2, so a
                        // field whose text already appears anywhere in Qry2 is not appended again.
                        if (Qry2.IndexOf(Frm) < 0) {
                            if (Qry2.Length > 0) Qry2 += ", ";
                            Qry2 += Src + "." + Frm;
                            if (Qry3.Length > 0) Qry3 += ", ";
                            Qry3 += "ubnd." + Frm;
                        }
                    }
                }
            }
            Qrya += " from $fsource";
            // The main query keeps only joined rows with a non-null DefItemdataID and sorts them
            // by MnFLD. The second string begins with $fvalue, Src.* and MnFLD, then adds Qry2 and
            // CompQr.
            return new ThreeStringsValues(
                "select " + Qrya + " left join " + Src + " on $fsource.$fvalue = " + Src + ".$fvalue where " + Src +
                ".DefItemdataID is not null order by " + MnFLD,
                "select $fvalue, " + Src + ".*, " + Src + "." + MnFLD + ", " + Qry2 + CompQr,
                Qry3);
        }

        /// <summary>
        /// Returns the name of the top-level parent column for a card type. Many unrelated types
        /// share TopAddressID, and any type not listed gets empty text.
        /// </summary>
        public static string GetMainField(ICardType ForType) {
            switch (ForType) {
                case ICardType.Category:
                    return "TopGroupID";
                case ICardType.Items:
                    return "TopItemdataID";
                case ICardType.MainAccounts:
                case ICardType.NormalAccounts:
                case ICardType.AllAccounts:
                case ICardType.AccountsNoPermissions:
                    return "TopAccountID";
                case ICardType.AgentsCards:
                case ICardType.AllAgents:
                case ICardType.AgentsNoPermissions:
                    return "TopAgentID";
                case ICardType.EntryBills:
                case ICardType.AllBills:
                case ICardType.AddressesCards:
                case ICardType.MainAddress:
                    return "TopAddressID";
                case ICardType.TransferWithEntry:
                    return "TopAddressID";
                case ICardType.AllManufactureMethods:
                    return "TopAddressID";
                case ICardType.EntryBonds:
                    return "TopAddressID";
                case ICardType.AllOperationsBills:
                    return "TopAddressID";
                case ICardType.MunefactureMethod:
                    return "TopAddressID";
                case ICardType.ClosingAccounts:
                    return "TopClosingID";
                case ICardType.HRSectionsGuide:
                    return "TopHierarchyID";
                case ICardType.AgentsGroups:
                    return "TopAddressID";
                case ICardType.ItemsGroups:
                    return "TopAddressID";
                case ICardType.AssetsGroups:
                    return "TopAssetsGroupingID";
                case ICardType.Stores:
                case ICardType.StoresNormal:
                case ICardType.StoresAllWithMain:
                    return "TopStoreID";
                case ICardType.CostCenters:
                case ICardType.CostCentersNormal:
                case ICardType.CostCentersAllWithMain:
                    return "TopCostCenterID";
                case ICardType.Projects:
                case ICardType.ProjectsNormal:
                case ICardType.ProjectsAllWithMain:
                    return "TopProjectID";
                case ICardType.Branches:
                case ICardType.BranchesNormal:
                case ICardType.BranchesAllWithMain:
                    return "TopBranchID";
                case ICardType.CategoriesTypes:
                case ICardType.ArchiveTypes:
                    return "TopAddressID";
                case ICardType.DesignForm:
                    return "TopFormID";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Only a FrmBill gets extra tables. The cast sends the call to the FrmBill overload, and
        /// any other control returns null rather than an empty list.
        /// </summary>
        public static List<DataTable> GetControlExtraTables(Control MCr) {
            List<DataTable> Results = null;
            if (MCr is FrmBill) Results = GetControlExtraTables((FrmBill)MCr);
            return Results;
        }

        /// <summary>
        /// Produces a one-element list holding a copy of the payment tools table, renamed Receipts.
        /// The element is added even when the copy is null.
        /// </summary>
        public static List<DataTable> GetControlExtraTables(FrmBill MCr) {
            List<DataTable> Results = new List<DataTable>();
            DataTable Dt1 = MCr.PaymentTools.MyTbl.CopyFromTable();
            if (Dt1 != null) {
                Dt1.TableName = "Receipts";
                // The loop walks the columns from last to first so that RemoveAt does not shift
                // the index of any column still to be visited. Only the two vault name columns and
                // isconfirmbank survive.
                for (int Ti = Dt1.Columns.Count - 1; Ti >= 0; Ti--) {
                    switch (Dt1.Columns[Ti].ColumnName.ToLowerInvariant()) {
                        case "vaultnameoutof":
                        case "vaultnameintos":
                            // The vault name columns are renamed to their Term() text.
                            // isconfirmbank takes the translated "Confirm payment" label with its
                            // spaces removed.
                            Dt1.Columns[Ti].ColumnName = Dt1.Columns[Ti].ColumnName.Term();
                            break;
                        case "isconfirmbank":
                            Dt1.Columns[Ti].ColumnName = ProgramLanguage.Term("Confirm payment").
                                             Replace(" ", "");
                            break;
                        default:
                            Dt1.Columns.RemoveAt(Ti);
                            break;
                    }

                }
            }
            Results.Add(Dt1);
            return Results;
        }

        /// <summary>
        /// The form's card type is tried first and its SaveInTable name is the fallback. ViewSource
        /// changes only if one of them yields a view name.
        /// </summary>
        public static void SetCardSource(DataForm _frm) {
            string NwSrcName = GetCardSource(_frm.DataCardType);
            if (NwSrcName.NoText()) NwSrcName = GetCardSource(_frm.SaveInTable);
            if (!NwSrcName.NoText()) _frm.ViewSource = NwSrcName;
        }

        /// <summary>
        /// Returns true only when a view name was found. In that case the custom show source is set
        /// first, and then the show statement is rebuilt from the grid and that name.
        /// </summary>
        public static bool SetCardSource(Controls.EnterDataXtra.XtrEnterDataGrid _tv) {
            var NwSrcName = GetCardSource(_tv.SaveinTable);
            if (!NwSrcName.NoText()) {
                _tv.CustomShowSource = NwSrcName;
                _tv.ShowStatement = Controls.EnterDataXtra.RelatedClasses.XtrGridTools.GetShowStatement(_tv, NwSrcName);
                return true;
            }
            return false;
        }

        /// <summary>
        /// ResitStatement is called after ViewSource is replaced, so the grid's statement is
        /// rebuilt against the new source. Nothing happens when no view name is found.
        /// </summary>
        public static void SetCardSource(Controls.XtraControls.XtrGrid.xTreeGrid _tv) {
            var NwSrcName = GetCardSource(_tv.ViewSource);
            if (NwSrcName.NoText()) return;
            _tv.ViewSource = NwSrcName;
            _tv.ResitStatement();
        }

        /// <summary>
        /// Only six card types have a base table here, and the call goes through the string
        /// overload so the same permission check applies. For example, Items becomes "TListOfItem",
        /// which is allowed by the "itemgroup" option and resolves to GetViewName(246). Any other
        /// type returns empty text.
        /// </summary>
        public static string GetCardSource(ICardType Src) {
            switch (Src) {
                case ICardType.ItemsTree:
                case ICardType.Items:
                   return GetCardSource("TListOfItem");
                case ICardType.AllAccounts:
                    return GetCardSource("TListOfCode");
                case ICardType.Stores:
                    return GetCardSource("TListOfStore");
                case ICardType.CostCenters:
                    return GetCardSource("TListOfCenter");
                case ICardType.Projects:
                    return GetCardSource("TListOfProject");
                case ICardType.Branches:
                    return GetCardSource("TListOfBranch");
            }
            return "";
        }

        /// <summary>
        /// The table name is compared in lowercase, so case does not matter. A null Src throws when
        /// ToLowerInvariant is called on it.
        /// </summary>
        public static string GetCardSource(string Src) {
            ICardType RSource = ICardType.None;
            bool Allow = false;
            string LSr = Src.ToLowerInvariant();
            // Each known table sets a target card type and reads its own flag from the current
            // user's group options. Items and its tree table share the "itemgroup" flag with item
            // groups.
            switch (LSr) {
                case "tlistofitemgroup":
                    RSource = ICardType.ItemsGroups;
                    Allow = DatabaseProperties.CurrentUser.GroupOptions.GetBool("itemgroup");
                    break;
                case "tlistofitem":
                case "tlistofitemtree":
                    RSource = ICardType.Items;
                    Allow = DatabaseProperties.CurrentUser.GroupOptions.GetBool("itemgroup");
                    break;
                case "tlistofcode":
                    RSource = ICardType.AllAccounts;
                    Allow = DatabaseProperties.CurrentUser.GroupOptions.GetBool("accountgroup");
                    break;
                case "tlistofcenter":
                    RSource = ICardType.CostCenters;
                    Allow = DatabaseProperties.CurrentUser.GroupOptions.GetBool("costcentergroup");
                    break;
                case "tlistofstore":
                    RSource = ICardType.Stores;
                    Allow = DatabaseProperties.CurrentUser.GroupOptions.GetBool("storegroup");
                    break;
                case "tlistofproject":
                    RSource = ICardType.Projects;
                    Allow = DatabaseProperties.CurrentUser.GroupOptions.GetBool("projectgroup");
                    break;
                case "tlistofbranch":
                    RSource = ICardType.Branches;
                    Allow = DatabaseProperties.CurrentUser.GroupOptions.GetBool("branchgroup");
                    break;
            }
            // An unknown table name leaves Allow false, so it returns empty text here, just as a
            // table whose group option is off does.
            if (!Allow) return "";
            // The allowed card type picks a fixed view number for GroupOperations.GetViewName, and
            // any card type not listed returns empty text.
            switch (RSource) {
                case ICardType.Items:
                    return GroupOperations.GetViewName(246);
                case ICardType.ItemsGroups:
                    return GroupOperations.GetViewName(301);
                case ICardType.AllAccounts:
                    return GroupOperations.GetViewName(1);
                case ICardType.CostCenters:
                    return GroupOperations.GetViewName(303);
                case ICardType.Projects:
                    return GroupOperations.GetViewName(304);
                case ICardType.Branches:
                    return GroupOperations.GetViewName(305);
                case ICardType.Stores:
                    return GroupOperations.GetViewName(306);
                default:
                    return "";
            }
        }
    }
}
