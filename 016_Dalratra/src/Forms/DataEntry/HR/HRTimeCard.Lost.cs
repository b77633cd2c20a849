namespace Dalratra.Forms.DataEntry.HR
{
    partial class HRTimeCard
    {
        const string HrTv_FromTime = "HrTv_FromTime";
        const string HrTv_ToTime = "HrTv_ToTime";
        const string TvC_IfAsFixed = "TvC_IfAsFixed";
        const string TvC_RoundType = "TvC_RoundType";
        const string TvC_Type = "TvC_Type";
        /// <summary>The record the rules grids show: the time card's number.</summary>
        int guideValue { get { return CurrentID; } }
    }
}
