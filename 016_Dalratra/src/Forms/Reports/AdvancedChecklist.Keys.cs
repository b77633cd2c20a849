namespace Dalratra.Forms.Reports
{
    public partial class AdvancedChecklist
    {
        /// <summary>The kinds of check list, of filter and of extra-fields table the report reads as numbers.</summary>
        public static class Keys
        {
            public enum CheckListTypes { Preparation = 1, PreparationNC_Report = 2 }
            public enum FilterTypes { Suggestions = 1 }
            public enum DataTables { CheckListExtraFields = 1 }
        }
    }
}
