// Declarations of Dalratra.Controls.Grid.Cells that the program uses and that were lost: a named text that nothing in the code reads (Statics.SetMustHided's DTabs.Pages is the main window's tab list), kept as the text of its name.

namespace Dalratra.Controls.Grid.Cells
{
    public static class DTabs
    {
        public const string Pages = "Pages";
    }

}
