// Lost resource names: the font, and the key, value and security card of the external-missions screen
// (nothing shows other names, so these keep the text of their name).
// value lost: the "" texts (explorer-bar theme styles and an image state name) are not in the code.
namespace Dalratra.Properties
{
    partial class Resources
    {
        internal const string Go32X32 = "";
        internal const string all_white_Even = "";
        internal const string home = "";
        internal const string ie7 = "";
        internal const string passion = "";
        internal const string TahomaFont = "Tahoma";
        internal const string HRExternalMissionsTypesID = "HRExternalMissionsTypesID";
        internal const string ExternalMissionsTypes = "ExternalMissionsTypes";
        internal const string HHSalaryAllowances = "HHSalaryAllowances";
    }
}
