// Declarations of Dalratra.Controls.EnterData that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Controls.EnterData
{
    public static class AfterUploadImageType
    {
        public const string DesignerGetsFile = "DesignerGetsFile";
    }

    public static class FilterType
    {
        public const string Images = "Images";
    }

}
