namespace Dalratra.Forms.Reports
{
    public partial class ProfitabilityOfSalesXtr
    {
        /// <summary>Column, option and term keys are written through _(key): the key is the text.</summary>
        private static string _(string Key)
        {
            return Key;
        }
    }
}
