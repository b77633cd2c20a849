namespace Dalratra.Forms.DataEntry.Gym
{
    partial class FrmSubscriptionsReport
    {
        /// <summary>The report's grid.</summary>
        Dalratra.Controls.ViewData.ObdavoReportGrid iGDetails { get { return eTv; } }
    }
}
