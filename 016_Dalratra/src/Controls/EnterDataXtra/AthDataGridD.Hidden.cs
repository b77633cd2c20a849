using System.Collections.Generic;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterDataXtra
{
    // Columns whose field names and captions are kept hidden under numbers: the hidden texts are
    // not in this build, so each number stands for "".
    public partial class AthDataGridD
    {
        public iGCol AddSecurityField(int FldName, int Trm) { return AddSecurityField("", ""); }
        public iGCol AddSecurityField(int FldName, string Trm) { return AddSecurityField("", Trm); }
        public void AddCheckBox(int FldName, int Trm) { AddCheckBox("", ""); }
        public void AddCheckBox(int FldName, string Trm) { AddCheckBox("", Trm); }
        public void AddCheckBox(int FldName, int Trm, bool R90) { AddCheckBox("", "", R90); }
        public void AddCombo(int FldName, int Trm, List<IntAndString> nLst, int MxItm, int LwItm) { AddCombo("", "", nLst, MxItm, LwItm); }
        public iGCol AddFindColumn(int FldName, int Trm, ICardType cTP) { return AddFindColumn("", "", cTP); }
        public void AddNumber(int FldName, int Trm, string Frmt, double MaxDf) { AddNumber("", "", Frmt, MaxDf); }
        public void AddNumber(int FldName, string Trm, string Frmt, double MaxDf) { AddNumber("", Trm, Frmt, MaxDf); }
    }
}
