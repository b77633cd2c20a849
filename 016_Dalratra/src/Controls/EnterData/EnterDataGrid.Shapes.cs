using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.EnterData
{
    public partial class EnterDataGrid
    {
        /// <summary>A calculated number column with its caption, width and format only.</summary>
        public iGCol AddNumberViewOnly(string SaveInField, string HeaderText, int wdth, string NFormat)
        {
            return AddNumberViewOnly(SaveInField, HeaderText, wdth, NFormat, "", "", "", "");
        }

        // Columns whose field names are kept hidden under numbers: the hidden texts are not in
        // this build, so each number stands for "".
        public void AddAutoComlated(int SaveInField, string HeaderText, int wdth, bool Needed, string AutoComlateSource) { AddAutoComlated("", HeaderText, wdth, Needed, AutoComlateSource); }
        public void AddText(int SaveInField) { AddText(""); }
        public iGCol AddText(int SaveInField, string HeaderText, int wdth, bool Needed) { return AddText("", HeaderText, wdth, Needed); }
        public iGCol AddNumber(int SaveInField, bool Needed, string NFormat, string OrNeeded, string CalculateStatement, string ReCalcFds) { return AddNumber("", Needed, NFormat, OrNeeded, CalculateStatement, ReCalcFds); }
        public void AddCheckBox(int SaveInField, string HeaderText) { AddCheckBox("", HeaderText); }
        public iGCol AddSearchColumn(int SaveInField, string HeaderText, int SearchSource, int SearchInFields, int ReturnFields, bool Needed, string IDField, System.Windows.Forms.Control DefaulKeyControl, int wdth, SearchControlType SecLevel) { return AddSearchColumn("", HeaderText, "", "", "", Needed, IDField, DefaulKeyControl, wdth, SecLevel); }
    }
}
