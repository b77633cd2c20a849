/*
 * Decides which cards of a given type the current group may see, from rows of the Permissions
 * table. ToolsForBlockRules folds the many card-type variants into a few base types with
 * CardTypeSwitch and keeps one CustomBlockAllowedCards per base type, built on first request and
 * reused afterwards. Each CustomBlockAllowedCards picks its column constants in GetField and, in
 * its constructor, reads the allowed identifiers into a lowercase list. AllowShowCard then answers
 * by membership in that list, or with true when the type has no rules.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    public class ToolsForBlockRules
    {
        /// <summary>
        /// Cache of per-type entries; it holds at most one per base type because every lookup
        /// passes through CardTypeSwitch before reaching _getCardType.
        /// </summary>
        private List<CustomBlockAllowedCards> AllowByTypes;

        public ToolsForBlockRules()
        {
            this.AllowByTypes = null;

            AllowByTypes = new List<CustomBlockAllowedCards>();
        }

        /// <summary>
        /// Returns true without building any entry when DatabaseProperties reports the base type
        /// outside the rules. Otherwise the indexer switches the type a second time, which changes
        /// nothing because each base type maps to itself.
        /// </summary>
        public bool AllowShowCard(ICardType Tp, string CardID)
        {
            Tp = CardTypeSwitch(Tp);

            if (!DatabaseProperties.BlockRulesProperties.TypeIncludedInRules(Tp))
                return true;

            return this[Tp].AllowShowCard(CardID);
        }

        /// <summary>
        /// Creates the entry, and so runs its queries, if this base type has not been asked for
        /// before.
        /// </summary>
        public bool RuleActivated(ICardType Tp)
        { return GetCardType(Tp).CheckForRules; }

        /// <summary>
        /// Example: ProjectsAllWithMain and ProjectsNoPermissions both become Projects, while types
        /// not listed, such as Items or NormalAccounts itself, come back unchanged.
        /// </summary>
        public ICardType CardTypeSwitch(ICardType Tp)
        {
            switch (Tp)
            {
                case ICardType.MainAccounts:
                case ICardType.AllAccounts:
                case ICardType.AccountsNoPermissions:
                    return ICardType.NormalAccounts;
                case ICardType.CostCentersNormal:
                case ICardType.CostCentersAllWithMain:
                case ICardType.CostCentersNoPermissions:
                    return ICardType.CostCenters;
                case ICardType.ProjectsNormal:
                case ICardType.ProjectsAllWithMain:
                case ICardType.ProjectsNoPermissions:
                    return ICardType.Projects;
                case ICardType.BranchesNormal:
                case ICardType.BranchesAllWithMain:
                case ICardType.BranchesNoPermissions:
                    return ICardType.Branches;
                case ICardType.StoresNormal:
                case ICardType.StoresAllWithMain:
                case ICardType.StoresNoPermissions:
                    return ICardType.Stores;
            }
            return Tp;
        }

        public CustomBlockAllowedCards GetCardType(ICardType iTp)
        { return _getCardType(CardTypeSwitch(iTp)); }

        public CustomBlockAllowedCards this[ICardType iTp]
        {
            get { return GetCardType(iTp); }
        }

        /// <summary>
        /// Linear search over the cache. On a miss the new entry is built, which queries the
        /// database, and is stored so that later calls for the same base type reuse it.
        /// </summary>
        private CustomBlockAllowedCards _getCardType(ICardType iTp)
        {
            CustomBlockAllowedCards Gt;

            foreach (CustomBlockAllowedCards F in this.AllowByTypes)
            {
                if (F.BaseCardType == iTp)
                    return F;
            }

            Gt = new CustomBlockAllowedCards(iTp);

            this.AllowByTypes.Add(Gt);

            return Gt;
        }
    }

    public class CustomBlockAllowedCards
    {
        public ICardType BaseCardType;
        private Strings6 BaseConsts;

        public bool CheckForRules;
        public List<string> Items;

        /// <summary>
        /// Identifiers are stored lowercased with the invariant culture, so the match ignores case.
        /// With CheckForRules false every card is allowed.
        /// </summary>
        public bool AllowShowCard(string Gd)
        {
            if (!CheckForRules)
                return true;

            return (Items.IndexOf(Gd.ToLowerInvariant()) >= 0);
        }

        public CustomBlockAllowedCards(ICardType Tp)
        {
            this.BaseCardType = ICardType.None;
            this.BaseConsts = default(Strings6);
            this.CheckForRules = false;
            this.Items = null;

            BaseCardType = Tp;
            BaseConsts = GetField();

            // Rules are active only when the first three constants all have text. The catch-all in
            // GetField leaves them empty, so unlisted types allow every card; Items then stays
            // null, but AllowShowCard returns before reading it.
            if (SpFun.NoText(BaseConsts.Value1) == false &&
                SpFun.NoText(BaseConsts.Value2) == false &&
                SpFun.NoText(BaseConsts.Value3) == false)
            {
                this.CheckForRules = true;
                this.Items = new List<string>();

                TBReader TReader = null;

                // Value6 takes precedence over Value4. Among GetField's cases, Items and
                // AgentsCards have a Value6 and take this branch; the other listed types have a
                // Value4 and take the next one.
                if (SpFun.NoText(BaseConsts.Value6) == false)
                {
                    TReader = SpFun.GetTBReader("SELECT " + BaseConsts.Value3 + " FROM Permissions " +
                        " WHERE UserName = '" + Statics.CurrentGroup + "' AND " + BaseConsts.Value3 + " IN (" + BaseConsts.Value5 + ") " +
                        " AND (" + BaseConsts.Value3 + " = " + BaseConsts.Value6 + ")",
                        DataAccessingType.UseParent);
                }
                else if (SpFun.NoText(BaseConsts.Value4) == false)
                {
                    // Two queries run here: first every Value3 value for the current group, then
                    // the filtered set. Both result sets are appended, so Items can list an
                    // identifier twice, which does not affect the IndexOf check.
                    TReader = SpFun.GetTBReader("SELECT " + BaseConsts.Value3 + " FROM Permissions " +
                        " WHERE UserName = '" + Statics.CurrentGroup + "' ", DataAccessingType.UseParent);

                    while (TReader.Read())
                        Items.Add(TReader.GetString(0).ToLowerInvariant());

                    TReader = SpFun.GetTBReader("SELECT " + BaseConsts.Value3 + " FROM Permissions " +
                        " WHERE UserName = '" + Statics.CurrentGroup + "' AND " + BaseConsts.Value3 + " IN (" + BaseConsts.Value5 + ") " +
                        " AND (" + BaseConsts.Value3 + " = " + BaseConsts.Value4 + ")",
                        DataAccessingType.UseParent);
                }

                // The reader is null when neither Value4 nor Value6 has text. Items then stays
                // empty, and AllowShowCard rejects every card of that type.
                if (!(TReader == null))
                {
                    while (TReader.Read())
                        Items.Add(TReader.GetString(0).ToLowerInvariant());
                }
            }
        }

        /// <summary>
        /// Maps the base type to six constants. Value3 is the column read from Permissions, and
        /// Value4 to Value6 feed the filters in the constructor. For example, Projects gives Value3
        /// "PrjID", Value4 "PrjDesc" and an empty Value6.
        /// </summary>
        private Strings6 GetField()
        {
            switch (this.BaseCardType)
            {
                case ICardType.NormalAccounts:
                    return new Strings6("Cd_Account", "TB_CdAccount", "A_No", "A_Name", "A_State", "");
                case ICardType.CostCenters:
                    return new Strings6("CostCenter", "TB_CostCenter", "CosNo", "CosName", "CosState", "");
                case ICardType.Projects:
                    return new Strings6("Project", "TB_Project", "PrjID", "PrjDesc", "PrjState", "");
                case ICardType.Branches:
                    return new Strings6("Branch", "TB_Branch", "BraID", "BraDesc", "BraState", "");
                case ICardType.Stores:
                    return new Strings6("Store", "TB_Store", "StoID", "StoDesc", "StoState", "");
                case ICardType.ItemsGroups:
                    return new Strings6("ItemsGroup", "TB_ItemsGroup", "GpCode", "GpDesc", "GpState", "");
                case ICardType.Items:
                    return new Strings6("ItemsGroup", "TB_ItemsGroup", "GpCode", "", "ItemDesc", "ItemState");
                case ICardType.AgentsCards:
                    return new Strings6("Agent", "TB_AGENT", "Ag_Code", "", "Ag_Name", "Ag_State");
                case ICardType.AgentsGroups:
                    return new Strings6("Agent", "TB_AGENT", "Ag_Code", "GpDesc", "Ag_Team", "");
            }

            return new Strings6("", "", "", "", "", "");
        }
    }
}
