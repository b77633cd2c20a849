namespace Dalratra.Controls.EnterDataXtra
{
    partial class XtrSearchData
    {
        /// <summary>The table the search compares against (the designer sets it).</summary>
        public string TableCompareInSearch { get; set; } = "";
    }
}
