// Lost names of FrmBillsTypes: the prefixes of the two unit blocks' field keys. Nothing shows their
// text, so they keep the text of their name.
namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class FrmBillsTypes
    {
        // Prefixes of the field and option keys of the bill type's two unit blocks (unit and
        // variable units), so the same suffix gives two keys.
        private const string Tb = "Tb";
        private const string Tk = "Tk";
    }
}
