// value lost: the piece of the show statement GetColumnStructureV2AddCond gives is not in the code ("").
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Controls.EnterDataXtra
{
    partial class XtrEnterDataGrid
    {
        /// <summary>A date column in the program's date format.</summary>
        public iGCol AddDateColumn(string ColKey, string ColText, int Wdth, bool _IsNeeded)
        {
            return AddDateColumn(ColKey, ColText, Wdth, _IsNeeded, DatabaseProperties.DateFormat);
        }

        /// <summary>A time column (24-hour view) whose caption is a term.</summary>
        public iGCol AddTime(string ColKey, string ColText, int Wdth, bool _IsNeeded, string ColFormat)
        {
            return XtrGridTools.AddTime(this, ColKey, ColText, Wdth, _IsNeeded, ColFormat, false, true);
        }

        /// <summary>A time column 100 wide in the program's time format.</summary>
        public iGCol AddTime(string ColKey, string ColText)
        {
            return AddTime(ColKey, ColText, 100, false, DatabaseProperties.TimeFormat);
        }

        /// <summary>A date-and-time column.</summary>
        public iGCol AddTimeDate(string ColKey, string ColText, int Wdth, bool _IsNeeded)
        {
            return XtrGridTools.AddTimeDate(this, ColKey, ColText, Wdth, _IsNeeded);
        }

        /// <summary>The part of the show statement a column adds to the condition.</summary>
        public string GetColumnStructureV2AddCond(string ColKey)
        {
            return "";
        }
    }
}
