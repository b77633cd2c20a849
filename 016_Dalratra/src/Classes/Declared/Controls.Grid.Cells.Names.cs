// Declarations of Dalratra.Controls.Grid.Cells that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Controls.Grid.Cells
{
    public static class DTabs
    {
        public const string Pages = "Pages";
    }

}
