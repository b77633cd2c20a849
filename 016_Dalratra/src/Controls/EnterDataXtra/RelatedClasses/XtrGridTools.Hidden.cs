using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrGrid;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    // Columns whose source or caption is kept hidden under a number: the hidden texts are not in
    // this build, so each number stands for "".
    public static partial class XtrGridTools
    {
        public static void AddExtraCol(xGrid Tv, string ClName, string ClText, int FDataSource, string Paramtr)
        {
            AddExtraCol(Tv, ClName, ClText, "", Paramtr);
        }

        public static iGCol AddSearchOnlyCol(XtrEnterDataGrid Cr, string ColKey, string ColName, int ColText, string ValueFld, ICardType CardTp, int Wdth, string RecalcCols, string SrhCndt)
        {
            return AddSearchOnlyCol(Cr, ColKey, ColName, "", ValueFld, CardTp, Wdth, RecalcCols, SrhCndt);
        }
    }
}
