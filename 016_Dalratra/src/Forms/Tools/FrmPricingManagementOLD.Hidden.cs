namespace Dalratra.Forms.Tools
{
    public partial class FrmPricingManagementOLD
    {
        /// <summary>Hidden text kept under a number (the designer's captions and member names): none is in this build, so every id gives "".</summary>
        private static string Str(string Id)
        {
            return "";
        }
    }
}
