namespace Dalratra.Forms.DataEntry.SP.Education
{
    public partial class FrmCustomizeLessons
    {
        /// <summary>Texts of the screen kept hidden in coded form: none is decoded in this build, so every text gives "".</summary>
        private string DecodeText(string Coded)
        {
            return "";
        }
    }
}
