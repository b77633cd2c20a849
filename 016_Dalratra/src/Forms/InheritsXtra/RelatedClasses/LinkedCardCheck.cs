// Stand-ins for the lost LinkedCardCheck and DefaultSizeOfControls helpers (what they hooked to the form is not in the code): each only keeps the form.
namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    /// <summary>The check of a card's linked cards that a data form creates for itself.</summary>
    public class LinkedCardCheck
    {
        public DataForm MyForm { get; private set; }

        public LinkedCardCheck(DataForm Frm)
        {
            MyForm = Frm;
        }
    }
}

namespace Dalratra.Forms.InheritsXtra
{
    /// <summary>The default sizes of a form's controls, created before the form builds its controls.</summary>
    public class DefaultSizeOfControls
    {
        public System.Windows.Forms.Form MyForm { get; private set; }

        public DefaultSizeOfControls(System.Windows.Forms.Form Frm, bool Disconnected, string Key)
        {
            MyForm = Frm;
        }
    }
}
