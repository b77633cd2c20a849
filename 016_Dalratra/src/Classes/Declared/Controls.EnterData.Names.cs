// Declarations of Dalratra.Controls.EnterData that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Controls.EnterData
{
    /// <summary>The file type an image control keeps (EnterImageData.FileType): 0 is a picture.</summary>
    public static class AfterUploadImageType
    {
        public const int DesignerGetsFile = 0;
    }

    public static class FilterType
    {
        public const int Images = 0;
    }

}
