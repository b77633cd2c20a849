using System.Collections.Generic;

namespace Dalratra.Classes
{
    /// <summary>A grid column as the exporters write it: key, place, width, heading, format and the heading cells above it.</summary>
    public class ExportCol
    {
        public string ClKey = "";
        public int ColIndex;
        public int ColOrder;
        public int ColWidth;
        public string ClText = "";
        public string ClFormat = "";
        public List<TowIntAndString> HeaderCells;
    }
}
