namespace Dalratra.Forms.Tools.Institutions
{
    /// <summary>The firm using the program: its details are general properties of the company database, read by key.</summary>
    public static class Firm
    {
        public static string GetInfo(string Key)
        {
            return DatabaseProperties.GeneralProperties.GetText(Key);
        }
    }
}
