/*
 * Defines small value structs that bundle strings, ints, doubles and a flag, plus MvInfo, and a
 * cache of access rules for the current group. AccessLevelCollection loads rules lazily: the
 * indexer and GetRules call CheckType, which runs LoadType once per rule type, querying through
 * SpFun.GetTBReader with Statics.CurrentGroup and turning each row into an AccessLevel with a
 * lowercased CardName. Lookups scan Items for a matching type and name, and fall back to a level
 * built with SetAll(0). ActionLevel builds on this by resolving a name from an ICardType when none
 * is given and reducing the posted, unposted and second-tier permissions of one action to their
 * largest value. Clear empties both lists so the next lookup queries again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Web;
using System.Text;
using System.Net.Mail;
using System.Net.Sockets;
using System.ComponentModel;
using System.Management;
using System.IO.Compression;
using Microsoft.Office.Interop;
using Microsoft.Win32;
using FastReport;
using VelviVan;
using ComponentFactory.Krypton.Toolkit;
using System.Runtime.CompilerServices;
using Dalratra.Classes;

namespace Dalratra
{
    #region Structs

    /// <summary>
    /// Holds two strings, a flag and a number as one value.
    /// </summary>
    public struct TowStringsIntBoolean
    {
        public string Value1, Value2;
        public bool BoolValue;
        public int Number;
        /// <summary>
        /// Sets every field from its own argument.
        /// </summary>
        public TowStringsIntBoolean(String V1, String V2, bool Bl, int Nmb)
        {
            Value1 = V1;
            Value2 = V2;
            BoolValue = Bl;
            Number = Nmb;
        }

        /// <summary>
        /// Needed when no number is known; Number is set to 0 because C# before version 11 requires
        /// a struct constructor to assign every field before it returns.
        /// </summary>
        public TowStringsIntBoolean(String V1, String V2, bool Bl)
        {
            Value1 = V1;
            Value2 = V2;
            BoolValue = Bl;
            Number = 0;
        }
    }

    /// <summary>
    /// Holds three strings as one value; each constructor argument goes to the field with the same
    /// position.
    /// </summary>
    public struct ThreeStringsValues
    {
        public string Value1, Value2, Value3;
        public ThreeStringsValues(String Vl1, String Vl2, String Vl3)
        {
            Value1 = Vl1;
            Value2 = Vl2;
            Value3 = Vl3;
        }
    }

    /// <summary>
    /// Pairs a display text with an integer value.
    /// </summary>
    public struct ChoiceValue
    {
        public string Text;
        public int Value;
        public ChoiceValue(string Txt, int Vlu)
        {
            Text = Txt;
            Value = Vlu;
        }
    }

    /// <summary>
    /// Holds two integers, the first used as a key.
    /// </summary>
    public struct IntAndInt
    {
        public int IntKey, IntValue;
        public IntAndInt(int V1, int V2)
        {
            IntKey = V1;
            IntValue = V2;
        }
    }

    /// <summary>
    /// Pairs an integer key with a double value.
    /// </summary>
    public struct IntAndDouble
    {
        public int IntKey;
        public double Value;
        public IntAndDouble(int intky, double vlu)
        {
            IntKey = intky;
            Value = vlu;
        }
    }

    /// <summary>
    /// Pairs an integer key with two double values.
    /// </summary>
    public struct IntTowDouble
    {
        public int IntKey;
        public double Value1, Value2;
        public IntTowDouble(int intky, double vlu1, double vlu2)
        {
            IntKey = intky;
            Value1 = vlu1;
            Value2 = vlu2;
        }
    }

    /// <summary>
    /// Holds an integer key, a double value and a text as one value.
    /// </summary>
    public struct IntDoubleString
    {
        public int IntKey;
        public double Value;
        public string Text;
        public IntDoubleString(int intky, double vlu, string Txt)
        {
            IntKey = intky;
            Value = vlu;
            Text = Txt;
        }
    }

    #endregion

    #region MV Classes ======================

    /// <summary>
    /// Groups three string guides with a SourceType; the constructor takes them in the order source
    /// guide, source type guide, account guide, type.
    /// </summary>
    public struct MvInfo
    {
        public string SourceGuide;
        public string SourceTypeGuide;
        public string AccountGuide;
        public SourceType Type;
        public MvInfo(string Sgd, string Stp, string Acc, SourceType Tp)
        {
            SourceGuide = Sgd;
            SourceTypeGuide = Stp;
            AccountGuide = Acc;
            Type = Tp;
        }
    }

    /// <summary>
    /// Caches AccessLevel entries per rule type, loading each type from the database the first time
    /// it is asked for and answering later lookups from memory until Clear is called.
    /// </summary>
    public class AccessLevelCollection
    {
        /// <summary>
        /// Every AccessLevel loaded so far, across all rule types; GetRules scans it in insertion
        /// order, so for a duplicate type and name the earlier row wins.
        /// </summary>
        private List<AccessLevel> Items;
        /// <summary>
        /// Rule type codes already queried; a code is added even when its query returns no rows, so
        /// an empty type is not queried again.
        /// </summary>
        private List<int> LoadedTypes;

        /// <summary>
        /// Maps a card type to a resource name; several related card types share one name, for
        /// example all three cost center variants return the same string, so they share one rule
        /// entry.
        /// </summary>
        public string GetCardTypeName(ICardType CrdTp)
        {
            switch (CrdTp)
            {
                case ICardType.Currency: return "#resources.global::(744)";
                case ICardType.FinancialStatementsCards: return "#resources.global::(750)";
                case ICardType.OptionCard: return "#resources.global::(802)";
                case ICardType.ClosingAccounts: return "#resources.global::(826)";

                case ICardType.CostCenters: return "#resources.global::(860)";
                case ICardType.CostCentersNormal: return "#resources.global::(860)";
                case ICardType.CostCentersAllWithMain: return "#resources.global::(860)";

                case ICardType.Branches: return "#resources.global::(886)";
                case ICardType.BranchesNormal: return "#resources.global::(886)";
                case ICardType.BranchesAllWithMain: return "#resources.global::(886)";
                case ICardType.Projects: return "#resources.global::(904)";
                case ICardType.ProjectsNormal: return "#resources.global::(904)";
                case ICardType.ProjectsAllWithMain: return "#resources.global::(904)";

                case ICardType.MainAccounts: return "#resources.global::(924)";
                case ICardType.NormalAccounts: return "#resources.global::(924)";
                case ICardType.AllAccounts: return "#resources.global::(924)";

                case ICardType.AgentsGroups: return "#resources.global::(954)";
                case ICardType.ItemsGroups: return "#resources.global::(982)";
                case ICardType.AssetsGroups: return "#resources.global::(982)";

                case ICardType.Stores: return "#resources.global::(1008)";
                case ICardType.StoresNormal: return "#resources.global::(1008)";
                case ICardType.StoresAllWithMain: return "#resources.global::(1008)";

                case ICardType.AgentsCards: return "#resources.global::(1032)";
                case ICardType.AllAgents: return "#resources.global::(1032)";

                case ICardType.Items: return "#resources.global::(1058)";
                case ICardType.AssetsItems: return "#resources.global::(1058)";

                case ICardType.DynamicAccounts: return "#resources.global::(1082)";
                case ICardType.DynamicItems: return "#resources.global::(1082)";

                case ICardType.MunefactureMethod: return "#resources.global::(1116)";
                case ICardType.AllManufactureMethods: return "#resources.global::(1116)";
                // Archive cards get an empty name, which makes ActionLevel return 5 for them.
                case ICardType.ArchiveCards: return "";

                // These card types have no name; they leave the switch and reach the empty-string
                // return below.
                case ICardType.ItemsTree: break;
                case ICardType.NormalBonds: break;
                case ICardType.Contracts: break;
                case ICardType.ItemUnits: break;
                case ICardType.CreditCards: break;
                case ICardType.GeneralLedger: break;
                case ICardType.Category: break;
                case ICardType.ArchiveCostCards: break;
                case ICardType.CategoriesTypes: break;
                case ICardType.AllBonds: break;
                case ICardType.Users: break;
                case ICardType.Entries: break;
                case ICardType.DesignForm: break;
                case ICardType.Periods: break;
                case ICardType.UsersGroups: break;
                case ICardType.InventoryAdjustment: break;
                case ICardType.VariableUnits: break;
                case ICardType.HrSectionCards: break;
                case ICardType.HrSalariesPeriods: break;
                case ICardType.ManufactureModules_SingleOutput: break;
                case ICardType.HrRefinementCards: break;
                case ICardType.DesignedReport: break;
                case ICardType.AllBills: break;
                case ICardType.AllOperationsBills: break;
                case ICardType.StockTransfer: break;
            }
            // Reached for every card type that is not listed above as well as for the break cases.
            return "";
        }

        /// <summary>
        /// Returns the permission level for one action on one card; the name lookup only happens
        /// when CardName has no text, so a caller-supplied name bypasses GetCardTypeName.
        /// </summary>
        public int ActionLevel(CustomSecurityFilter Cmd, RulesForType Tp, ICardType CrdTp, string CardName)
        {
            if (Dalratra.Classes.SpFun.NoText(CardName))
            {
                // An empty result returns 5 and a one-character result returns 1, both before any
                // rules are loaded; longer names go on to the lookup.
                CardName = GetCardTypeName(CrdTp);
                if (CardName.Length < 1) return 5;
                if (CardName.Length < 2) return 1;
            }

            // Through the indexer this loads the rule type on first use and yields the level built
            // with SetAll(0) when no row matches.
            AccessLevel AL = this[Tp, CardName];
            // None is treated as Browsing, so a caller with no specific command gets the browsing
            // level.
            if (Cmd == CustomSecurityFilter.None) Cmd = CustomSecurityFilter.Browsing;
            switch (Cmd)
            {
                // Taking the largest of the four values means a user allowed at any tier, posted
                // or unposted, counts as allowed; for example 2, 0, 3 and 1 give 3.
                case CustomSecurityFilter.Browsing: return MaxValue(new int[] { AL.Browsing, AL.Browsing2, AL.BrowsingUnPosted, AL.BrowsingUnPosted2 });
                // Card use has only one field, so it is returned unchanged.
                case CustomSecurityFilter.CardUsing: return AL.CardUsing;
                case CustomSecurityFilter.Inserting: return MaxValue(new int[] { AL.Inserting, AL.Inserting2, AL.InsertingUnPosted, AL.InsertingUnPosted2 });
                case CustomSecurityFilter.Updating: return MaxValue(new int[] { AL.Updating, AL.Updating2, AL.UpdatingUnPosted, AL.UpdatingUnPosted2 });
                case CustomSecurityFilter.Deleting: return MaxValue(new int[] { AL.Deleting, AL.Deleting2, AL.DeletingUnPosted, AL.DeletingUnPosted2 });
            }
            // Any other command, such as one not listed in this switch, yields 0.
            return 0;
        }

        /// <summary>
        /// Returns the largest element, never below 0 because the running maximum starts there; an
        /// empty array or all negative values give 0.
        /// </summary>
        private int MaxValue(int[] Arr)
        {
            int Mx = 0;
            foreach (int Vl in Arr)
            {
                if (Vl > Mx) Mx = Vl;
            }
            return Mx;
        }

        /// <summary>
        /// Dropping LoadedTypes with Items forces every type to be queried again on its next
        /// lookup, for instance after the current group changes.
        /// </summary>
        public void Clear()
        {
            Items.Clear();
            LoadedTypes.Clear();
        }

        /// <summary>
        /// Read-only lookup by rule type and card name; the type is narrowed to its byte code
        /// before being passed to GetRules as an int.
        /// </summary>
        public AccessLevel this[RulesForType Tp, string CName]
        {
            get
            {
                return GetRules((byte)Tp, CName);
            }
        }

        public AccessLevelCollection()
        {
            Items = new List<AccessLevel>();
            LoadedTypes = new List<int>();
        }

        /// <summary>
        /// Ensures the type is loaded, then does a linear, case-insensitive match on name; the name
        /// is lowercased here because LoadType stores names lowercased.
        /// </summary>
        public AccessLevel GetRules(int Tp, string CName)
        {
            CheckType(Tp);

            // Throws on a null name, since ToLowerInvariant is called on it.
            CName = CName.ToLowerInvariant();
            foreach (AccessLevel AL in Items)
            {
                if (AL.CardType == Tp && AL.CardName == CName) return AL;
            }
            // No match gives a new level passed through SetAll(0), so an unknown card reads as
            // level 0 for every action rather than failing.
            AccessLevel Res = new AccessLevel();
            Res.SetAll(0);
            return Res;
        }

        /// <summary>
        /// Loads the rule type only if its code is not yet in LoadedTypes.
        /// </summary>
        private void CheckType(int Tp)
        {
            if (!TypeLoaded(Tp)) LoadType((RulesForType)(byte)Tp);
        }

        /// <summary>
        /// Queries the rules of one type for the current group and appends one AccessLevel per
        /// returned row to Items.
        /// </summary>
        private void LoadType(RulesForType CTp)
        {
            // This numeric code is what GetRules compares against CardType and what TypeLoaded
            // looks up afterwards.
            int CardTypeCode = (byte)CTp;
            // The query text is assembled from resource strings, the type code formatted with a
            // resource format string, and Statics.CurrentGroup, so the loaded rows depend on the
            // group current at the time of the first lookup.
            string Qry = "#resources.global::(1156)" + CardTypeCode.ToString("#resources.global::(1194)") + "#resources.global::(1204)" + Dalratra.Classes.Statics.CurrentGroup + "#resources.global::(12)";

            Dalratra.Classes.TBReader B = Dalratra.Classes.SpFun.GetTBReader(Qry, DataAccessingType.ClosureSnapshot);
            // Each row read becomes one entry; rows keep the order the reader returns them in.
            while (B.Read())
            {
                AccessLevel AL = new AccessLevel();
                // The name is lowercased to match the lowercased name GetRules searches with.
                AL.CardName = B.GetString("#resources.global::(1246)").ToLowerInvariant();
                AL.CardType = CardTypeCode;

                // The columns read depend on the rule type; fields a case does not assign keep
                // whatever the new AccessLevel holds.
                switch (CTp)
                {
                    // Card rules read the basic actions, model actions, balance display and card
                    // use from the row.
                    case RulesForType.Cards:
                        {
                            AL.Browsing = B.GetByte("#resources.global::(1268)");
                            AL.Inserting = B.GetByte("#resources.global::(1288)");
                            AL.Updating = B.GetByte("#resources.global::(1310)");
                            AL.Deleting = B.GetByte("#resources.global::(1330)");
                            AL.Printing = B.GetByte("#resources.global::(1350)");

                            AL.ModelPrint = B.GetByte("#resources.global::(1370)");
                            AL.ModelDelete = B.GetByte("#resources.global::(1394)");
                            AL.ModelInsert = B.GetByte("#resources.global::(1420)");
                            AL.ModelUpdate = B.GetByte("#resources.global::(1440)");

                            AL.ShowBalance = B.GetByte("#resources.global::(1466)");

                            AL.CardUsing = B.GetByte("#resources.global::(1492)");
                        }
                        break;
                    // Bill rules are the widest set, with posted, unposted and second-tier values
                    // for each action, plus ratio limits as doubles.
                    case RulesForType.Bills:
                        {
                            // Quantity change for bills is fixed at 4 rather than read from the
                            // row.
                            AL.ChangeQty = 4;

                            AL.EditItemsForPosted = B.GetInt("#resources.global::(1514)");
                            AL.EditItemsForUnPosted = B.GetInt("#resources.global::(1548)");
                            AL.Browsing = B.GetByte("#resources.global::(1586)");
                            AL.Deleting = B.GetByte("#resources.global::(1618)");
                            AL.Inserting = B.GetByte("#resources.global::(1650)");
                            AL.Updating = B.GetByte("#resources.global::(1684)");
                            AL.Posting = B.GetByte("#resources.global::(1716)");
                            AL.BrowsePrices = B.GetByte("#resources.global::(1734)");

                            AL.BrowsingUnPosted = B.GetByte("#resources.global::(1762)");
                            AL.DeletingUnPosted = B.GetByte("#resources.global::(1798)");
                            AL.InsertingUnPosted = B.GetByte("#resources.global::(1834)");
                            AL.UpdatingUnPosted = B.GetByte("#resources.global::(1872)");

                            AL.ExtraRatio = B.GetDouble("#resources.global::(1908)");
                            AL.DiscountRatio = B.GetDouble("#resources.global::(1944)");
                            AL.TotalExtraRatio = B.GetDouble("#resources.global::(1986)");
                            AL.TotalDiscountRatio = B.GetDouble("#resources.global::(2030)");

                            AL.Printing = B.GetByte("#resources.global::(2080)");
                            AL.MinusOut = B.GetByte("#resources.global::(2112)");
                            AL.PrintingUnPosted = B.GetByte("#resources.global::(2144)");
                            AL.PrintingUnSaved = B.GetByte("#resources.global::(2180)");

                            AL.UnPostedExtraRatio = B.GetDouble("#resources.global::(2214)");
                            AL.UnPostedDiscountRatio = B.GetDouble("#resources.global::(2254)");
                            AL.UnPostedTotalExtraRatio = B.GetDouble("#resources.global::(2300)");
                            AL.UnPostedTotalDiscountRatio = B.GetDouble("#resources.global::(2348)");

                            AL.Browsing2 = B.GetByte("#resources.global::(2402)");
                            AL.Deleting2 = B.GetByte("#resources.global::(2436)");
                            AL.Inserting2 = B.GetByte("#resources.global::(2470)");
                            AL.Updating2 = B.GetByte("#resources.global::(2506)");

                            AL.BrowsingUnPosted2 = B.GetByte("#resources.global::(2540)");
                            AL.DeletingUnPosted2 = B.GetByte("#resources.global::(2578)");
                            AL.InsertingUnPosted2 = B.GetByte("#resources.global::(2616)");
                            AL.UpdatingUnPosted2 = B.GetByte("#resources.global::(2656)");

                            AL.ExtraRatio2 = B.GetDouble("#resources.global::(2694)");
                            AL.DiscountRatio2 = B.GetDouble("#resources.global::(2732)");
                            AL.Printing2 = B.GetByte("#resources.global::(2776)");
                            AL.PrintingUnPosted2 = B.GetByte("#resources.global::(2810)");
                            AL.PrintingUnSaved2 = B.GetByte("#resources.global::(2848)");

                            AL.ChangePricesStoreItems = B.GetByte("#resources.global::(2884)");
                            AL.ChangePricesServiceItems = B.GetByte("#resources.global::(2930)");

                            AL.ModelDelete = B.GetByte("#resources.global::(1394)");
                            AL.ModelInsert = B.GetByte("#resources.global::(1420)");
                            AL.ModelPrint = B.GetByte("#resources.global::(1370)");
                            AL.ModelUpdate = B.GetByte("#resources.global::(1440)");

                            AL.RelatedNum1 = B.GetByte("#resources.global::(2980)");
                            AL.RelatedNum2 = B.GetByte("#resources.global::(3008)");
                            AL.RelatedNum3 = B.GetByte("#resources.global::(3036)");

                            AL.UnlimitedExtrasPosted = B.GetByte("#resources.global::(3070)");
                            AL.UnlimitedExtrasUnPosted = B.GetByte("#resources.global::(3116)");
                        }
                        break;
                    // Bond rules have no item-level columns, so both item-edit permissions are
                    // fixed at 1.
                    case RulesForType.Bonds:
                        {
                            AL.EditItemsForPosted = 1;
                            AL.EditItemsForUnPosted = 1;
                            AL.Browsing = B.GetByte("#resources.global::(1586)");
                            AL.Deleting = B.GetByte("#resources.global::(1618)");
                            AL.Inserting = B.GetByte("#resources.global::(1650)");
                            AL.Updating = B.GetByte("#resources.global::(1684)");
                            AL.Posting = B.GetByte("#resources.global::(1716)");

                            AL.BrowsingUnPosted = B.GetByte("#resources.global::(1762)");
                            AL.DeletingUnPosted = B.GetByte("#resources.global::(1798)");
                            AL.InsertingUnPosted = B.GetByte("#resources.global::(1834)");
                            AL.UpdatingUnPosted = B.GetByte("#resources.global::(1872)");

                            AL.Printing = B.GetByte("#resources.global::(2080)");
                            AL.PrintingUnPosted = B.GetByte("#resources.global::(2144)");
                            AL.PrintingUnSaved = B.GetByte("#resources.global::(2180)");

                            AL.ModelDelete = B.GetByte("#resources.global::(1394)");
                            AL.ModelInsert = B.GetByte("#resources.global::(1420)");
                            AL.ModelPrint = B.GetByte("#resources.global::(1370)");
                            AL.ModelUpdate = B.GetByte("#resources.global::(1440)");
                        }
                        break;
                    // Operation bills read two quantity-change columns and fix RelatedNum3 at 1.
                    case RulesForType.OperationBills:
                        {
                            AL.Browsing = B.GetByte("#resources.global::(1586)");
                            AL.Deleting = B.GetByte("#resources.global::(1618)");
                            AL.Inserting = B.GetByte("#resources.global::(1650)");
                            AL.Updating = B.GetByte("#resources.global::(1684)");
                            AL.BrowsePrices = B.GetByte("#resources.global::(1734)");
                            AL.ExtraRatio = B.GetDouble("#resources.global::(1908)");
                            AL.DiscountRatio = B.GetDouble("#resources.global::(1944)");

                            AL.BrowsingUnPosted = B.GetByte("#resources.global::(1762)");
                            AL.DeletingUnPosted = B.GetByte("#resources.global::(1798)");
                            AL.InsertingUnPosted = B.GetByte("#resources.global::(1834)");
                            AL.UpdatingUnPosted = B.GetByte("#resources.global::(1872)");
                            AL.UnPostedExtraRatio = B.GetDouble("#resources.global::(2214)");
                            AL.UnPostedDiscountRatio = B.GetDouble("#resources.global::(2254)");

                            AL.Printing = B.GetByte("#resources.global::(2080)");
                            AL.PrintingUnPosted = B.GetByte("#resources.global::(2144)");
                            AL.PrintingUnSaved = B.GetByte("#resources.global::(2180)");

                            AL.Posting = B.GetByte("#resources.global::(1716)");

                            AL.ChangePricesStoreItems = B.GetByte("#resources.global::(2884)");
                            AL.ChangePricesServiceItems = B.GetByte("#resources.global::(2930)");
                            AL.ChangeQty = B.GetByte("#resources.global::(3166)");
                            AL.ChangeQty2 = B.GetByte("#resources.global::(3198)");
                            AL.RelatedNum3 = 1;
                            AL.MinusOut = B.GetByte("#resources.global::(2112)");
                            AL.ModelDelete = B.GetByte("#resources.global::(1394)");
                            AL.ModelInsert = B.GetByte("#resources.global::(1420)");
                            AL.ModelPrint = B.GetByte("#resources.global::(1370)");
                            AL.ModelUpdate = B.GetByte("#resources.global::(1440)");
                        }
                        break;
                    // Administration cards reuse the card column names for the four basic actions
                    // only.
                    case RulesForType.AdministrationCards:
                        {
                            AL.Browsing = B.GetByte("#resources.global::(1268)");
                            AL.Inserting = B.GetByte("#resources.global::(1288)");
                            AL.Updating = B.GetByte("#resources.global::(1310)");
                            AL.Deleting = B.GetByte("#resources.global::(1330)");
                        }
                        break;
                    // Reports read the card browse column, and Inserting is filled from a separate
                    // column of its own.
                    case RulesForType.Reports:
                        {
                            AL.Browsing = B.GetByte("#resources.global::(1268)");
                            AL.Inserting = B.GetByte("#resources.global::(3232)");
                        }
                        break;
                }
                // Types with no case in the switch still get an entry holding only CardName and
                // CardType.
                Items.Add(AL);
            }
            // Marked loaded only after every row is read; if reading throws, the type stays
            // unmarked and is queried again on the next lookup.
            LoadedTypes.Add(CardTypeCode);
        }

        /// <summary>
        /// Linear search over the loaded codes; the list stays short because each code is added
        /// once per load.
        /// </summary>
        private bool TypeLoaded(int Tp)
        {
            return LoadedTypes.IndexOf(Tp) >= 0;
        }
    }

    #endregion
}
