/*
 * Reads group-level boolean settings from GroupDataRecord in the constructor to decide which kinds
 * of cards have block rules switched on. TypeIncludedInRules then answers that question for a
 * given card type. Each per-kind flag needs two settings to be true: a general block setting and
 * its matching sub-setting. ActivateCustomrCards summarises whether any kind is on. The settings
 * are read only when an instance is built.
 */
using static Dalratra.Classes.Database.UserProperties;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    public class iBlockRulesProperties
    {
        /// <summary>
        /// After construction this is true when at least one per-kind flag is true;
        /// TypeIncludedInRules does not read it.
        /// </summary>
        public bool ActivateCustomrCards;
        public bool ActivateCustomrCards_Accounts;
        public bool ActivateCustomrCards_AgentsGroups;
        public bool ActivateCustomrCards_ItemsGroups;
        public bool ActivateCustomrCards_Stores;
        public bool ActivateCustomrCards_CostCenters;
        public bool ActivateCustomrCards_Projects;
        public bool ActivateCustomrCards_Branchs;

        /// <summary>
        /// A group type and its card type share one flag, so AgentsCards gives the AgentsGroups
        /// flag and Items gives the ItemsGroups flag. Any type not listed returns false.
        /// </summary>
        public bool TypeIncludedInRules(ICardType iTp)
        {
            switch (iTp)
            {
                case ICardType.AgentsGroups:
                case ICardType.AgentsCards:
                    return ActivateCustomrCards_AgentsGroups;
                case ICardType.ItemsGroups:
                case ICardType.Items:
                    return ActivateCustomrCards_ItemsGroups;
                case ICardType.NormalAccounts:
                    return ActivateCustomrCards_Accounts;
                case ICardType.CostCenters:
                    return ActivateCustomrCards_CostCenters;
                case ICardType.Projects:
                    return ActivateCustomrCards_Projects;
                case ICardType.Branches:
                    return ActivateCustomrCards_Branchs;
                case ICardType.Stores:
                    return ActivateCustomrCards_Stores;
                default:
                    return false;
            }
        }

        public iBlockRulesProperties()
        {
            // Every flag starts false. The per-kind flags are overwritten below, while the summary
            // stays false, so the final OR depends only on the kind flags.
            ActivateCustomrCards = false;
            ActivateCustomrCards_Accounts = false;
            ActivateCustomrCards_AgentsGroups = false;
            ActivateCustomrCards_ItemsGroups = false;
            ActivateCustomrCards_Stores = false;
            ActivateCustomrCards_CostCenters = false;
            ActivateCustomrCards_Projects = false;
            ActivateCustomrCards_Branchs = false;

            // A flag is true only when both settings are true. For example, Block_NewCard true
            // with Block_NewCard_Accounts false gives false.
            ActivateCustomrCards_Accounts = GroupDataRecord.GetBoolean("Block_NewCard") && GroupDataRecord.GetBoolean("Block_NewCard_Accounts");
            ActivateCustomrCards_AgentsGroups = GroupDataRecord.GetBoolean("Block_Agents_NewCard") && GroupDataRecord.GetBoolean("Block_Agents_NewCard_New");
            ActivateCustomrCards_ItemsGroups = GroupDataRecord.GetBoolean("Block_Items_NewCard") && GroupDataRecord.GetBoolean("Block_Items_NewCard_New");
            ActivateCustomrCards_Stores = GroupDataRecord.GetBoolean("Block_Stores_NewCard") && GroupDataRecord.GetBoolean("Block_Stores_NewCard_New");
            ActivateCustomrCards_CostCenters = GroupDataRecord.GetBoolean("Block_CostCenter_NewCard") && GroupDataRecord.GetBoolean("Block_CostCenter_NewCard_New");
            ActivateCustomrCards_Projects = GroupDataRecord.GetBoolean("Block_Project_NewCard") && GroupDataRecord.GetBoolean("Block_Project_NewCard_New");
            ActivateCustomrCards_Branchs = GroupDataRecord.GetBoolean("Block_Branch_NewCard") && GroupDataRecord.GetBoolean("Block_Branch_NewCard_New");
            // For example, if only the Stores pair is true, this evaluates to true.
            ActivateCustomrCards = (ActivateCustomrCards || ActivateCustomrCards_Accounts || ActivateCustomrCards_AgentsGroups || ActivateCustomrCards_ItemsGroups || ActivateCustomrCards_Stores || ActivateCustomrCards_CostCenters || ActivateCustomrCards_Projects) || ActivateCustomrCards_Branchs;
        }
    }
}
