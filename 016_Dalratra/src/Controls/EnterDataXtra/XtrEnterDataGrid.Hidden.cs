using System.Windows.Forms;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.EnterDataXtra
{
    // Columns whose keys, captions or statements are kept hidden under numbers: the hidden texts
    // are not in this build, so each number stands for "".
    public partial class XtrEnterDataGrid
    {
        public iGCol AddSearchColumn(int ColKey, int Txt, bool _IsNeeded, Classes.ICardType CardTp) { return AddSearchColumn("", "", _IsNeeded, CardTp); }
        public iGCol AddSearchColumn(string ColKey, int Txt, bool _IsNeeded, Classes.ICardType CardTp) { return AddSearchColumn(ColKey, "", _IsNeeded, CardTp); }
        public iGCol AddSearchColumn(string ColKey, int Txt, bool _IsNeeded, Classes.ICardType CardTp, int Wdth, string RecalcCols) { return AddSearchColumn(ColKey, "", _IsNeeded, CardTp, Wdth, RecalcCols); }
        public iGCol AddSearchColumn(string ColKey, int Txt, bool _IsNeeded, Classes.ICardType CardTp, int Wdth, string RecalcCols, Control DefaultValueControl) { return AddSearchColumn(ColKey, "", _IsNeeded, CardTp, Wdth, RecalcCols, DefaultValueControl); }
        public iGCol AddNumber(int ColKey, int ColText, bool _IsNeeded, string ClcStatement, string RecalcCols, string ColFormat) { return AddNumber("", "", _IsNeeded, ClcStatement, RecalcCols, ColFormat); }
        public iGCol AddNumber(string ColKey, string ColText, bool _IsNeeded, int Wdth, int ClcStatement, string RecalcCols, Control DefaultValueControl, string ColFormat, double DefaultValue, string OrNeededKey) { return AddNumber(ColKey, ColText, _IsNeeded, Wdth, "", RecalcCols, DefaultValueControl, ColFormat, DefaultValue, OrNeededKey); }
        public iGCol AddTextColumn(string ColKey, int ColText, int Wdth, bool _IsNeeded) { return AddTextColumn(ColKey, "", Wdth, _IsNeeded); }
        public iGCol AddNumberView(string ColKey, string ColText, int Wdth, int CalcStatement, int RecalcFields, string ColFormat, string OrNeaderKey, XtrDataNumber CrEmptyValue, bool ForceRecalc) { return AddNumberView(ColKey, ColText, Wdth, "", "", ColFormat, OrNeaderKey, CrEmptyValue, ForceRecalc); }
        public iGCol AddBoolean(int ColKey, int Coltext) { return AddBoolean("", ""); }
        public iGCol AddDateColumn(string ColKey, int ColText, int Wdth, bool _IsNeeded, string ColFormat) { return AddDateColumn(ColKey, "", Wdth, _IsNeeded, ColFormat); }
    }
}
