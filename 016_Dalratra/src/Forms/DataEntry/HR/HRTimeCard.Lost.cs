// Lost members of HRTimeCard: the columns of HRTimeCardRules the rules grids save, which nothing
// shows under another name (they keep the text of their name), and the record the grids show.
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
