using Dalratra.Classes;

namespace Dalratra.Controls.ElnoRa
{
    partial class SpDetailsColCollection
    {
        /// <summary>A combo column whose list is SourceData, its values and texts taken from the columns of those numbers.</summary>
        public SpDetailsCol AddCombo(string ColKey, string ColTerm, bool IsNeeded, yDataTable SourceData, int ValueCol, int DisplayCol)
        {
            string V = SourceData != null && ValueCol >= 0 && ValueCol < SourceData.ColsCount ? SourceData.Cols[ValueCol].Name : "";
            string D = SourceData != null && DisplayCol >= 0 && DisplayCol < SourceData.ColsCount ? SourceData.Cols[DisplayCol].Name : "";
            return AddCombo(ColKey, ColTerm, IsNeeded, SourceData, V, D);
        }
    }
}
