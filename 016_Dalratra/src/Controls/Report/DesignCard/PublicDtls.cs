namespace Dalratra.Controls.Report.DesignCard
{
    /// <summary>Shared details of the design-card controls; each control checks them when it is made.</summary>
    public static class PublicDtls
    {
        /// <summary>The design controls draw with their own settings; there is nothing shared to prepare.</summary>
        public static void CheckUp()
        {
        }
    }
}
