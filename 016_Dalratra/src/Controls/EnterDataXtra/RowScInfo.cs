/*
 * A value stored in a grid row's Tag that holds that row's custom level list and the highest level
 * it allows.
 */
namespace Dalratra.Controls.EnterDataXtra
{
    public struct RowScInfo
    {
        public Dalratra.Forms.DataEntry.Tools.RelatedForm.SecurityItemCoolection CustomSecurity;
        public bool WithCustomSecurity;
        public int MaxLevel;

        /// <summary>
        /// MaxLevel is read from the last entry only, and a null or empty collection gives 4.
        /// </summary>
        public RowScInfo(Dalratra.Forms.DataEntry.Tools.RelatedForm.SecurityItemCoolection _customSecurity)
        {
            CustomSecurity = _customSecurity;
            WithCustomSecurity = CustomSecurity != null && CustomSecurity.Count > 0;
            //-------
            if (WithCustomSecurity) MaxLevel = CustomSecurity[CustomSecurity.Count - 1].Level;
            else MaxLevel = 4;
        }
    }
}
