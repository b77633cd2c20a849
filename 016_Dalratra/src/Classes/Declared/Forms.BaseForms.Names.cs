// Declarations of Dalratra.Forms.BaseForms that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Forms.BaseForms
{
    public static class MainFormRibbon
    {
        public const string DotNextMsg = "DotNextMsg";
    }

}
