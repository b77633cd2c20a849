/*
 * Holds an agent's ten grouping attributes, all lower-cased, taken either from given strings or
 * from the agent's row in the Agents table, and tests whether another agent matches them. Both
 * constructors go through LocalLoad, so every stored value is lower-cased the same way. Contains
 * treats this instance as a filter: its empty fields match anything, and its filled ones must
 * equal the other agent's.
 */
namespace Dalratra
{
    using Classes;

    public class AgentOptions
    {
        public string CostCenter;
        public string Project;
        public string Branch;
        public string Group;
        public string Category01;
        public string Category02;
        public string Category03;
        public string Category04;
        public string Category05;
        public string MainAgent;

        /// <summary>
        /// Every argument must be non-null, because LocalLoad calls ToLowerInvariant on each one.
        /// </summary>
        public AgentOptions(string _costCenter, string _project, string _branch, string _group, string _category01, string _category02, string _category03, string _category04, string _category05, string _mainAgent)
        {
            LocalLoad(_costCenter, _project, _branch, _group, _category01, _category02, _category03, _category04, _category05, _mainAgent);
        }

        private void LocalLoad(string _costCenter, string _project, string _branch, string _group, string _category01, string _category02, string _category03, string _category04, string _category05, string _mainAgent)
        {
            CostCenter = _costCenter.ToLowerInvariant();
            Project = _project.ToLowerInvariant();
            Branch = _branch.ToLowerInvariant();
            Group = _group.ToLowerInvariant();
            Category01 = _category01.ToLowerInvariant();
            Category02 = _category02.ToLowerInvariant();
            Category03 = _category03.ToLowerInvariant();
            Category04 = _category04.ToLowerInvariant();
            Category05 = _category05.ToLowerInvariant();
            MainAgent = _mainAgent.ToLowerInvariant();
        }

        public AgentOptions(string AgentID)
        {
            // An ID with no text becomes the SQL literal null, and Code = null is never true in a
            // where clause, so no row is read. Otherwise the ID is wrapped in quotes, with any
            // embedded quotes doubled.
            if (SpFun.NoText(AgentID)) AgentID = "null"; else AgentID = "'" + AgentID.Replace("'", "''") + "'";

            var C = SpFun.GetTBReader("select CostCenter, Project, BranchCode, GroupCode, DynamicField1, DynamicField2, DynamicField3, DynamicField4, DynamicField5, ParentCode from Agents where Code = " + AgentID);
            // Only the first row is loaded, and ParentCode fills MainAgent. If no row is read,
            // every field stays null.
            if (C.Read()) LocalLoad(C.GetString("CostCenter"), C.GetString("Project"), C.GetString("BranchCode"), C.GetString("GroupCode"), C.GetString("DynamicField1"), C.GetString("DynamicField2"), C.GetString("DynamicField3"), C.GetString("DynamicField4"), C.GetString("DynamicField5"), C.GetString("ParentCode"));
        }

        public bool Contains(AgentOptions Ag)
        {
            foreach (var Txt in new TowStringsValue[] {
                    new TowStringsValue(CostCenter, Ag.CostCenter),
                    new TowStringsValue(Project, Ag.Project),
                    new TowStringsValue(Branch, Ag.Branch),
                    new TowStringsValue(Group, Ag.Group),
                    new TowStringsValue(MainAgent, Ag.MainAgent),
                    new TowStringsValue(Category01, Ag.Category01),
                    new TowStringsValue(Category02, Ag.Category02),
                    new TowStringsValue(Category03, Ag.Category03),
                    new TowStringsValue(Category04, Ag.Category04),
                    new TowStringsValue(Category05, Ag.Category05)
                })
            {
                // Empty fields of this instance are skipped, so they act as wildcards. With only
                // Branch set to b1, an agent in branch b1 matches whatever its other fields hold,
                // and one in b2 does not.
                if (!SpFun.NoText(Txt.Value1))
                {
                    if (!SpFun.IsEqualString(Txt.Value1, Txt.Value2)) return false;
                }
            }
            return true;
        }
    }
}
