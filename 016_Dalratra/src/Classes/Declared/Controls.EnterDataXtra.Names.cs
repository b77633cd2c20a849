// Declarations of Dalratra.Controls.EnterDataXtra that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Controls.EnterDataXtra
{
    public static class Helper
    {
        public static class IFormatetype
        {
            public const global::Dalratra.IFormatetype Custom = global::Dalratra.IFormatetype.Custom;
        }
    }

    /// <summary>The file type an image control keeps (EnterImageData.FileType): 0 is a picture.</summary>
    public static class XtrDataImageType
    {
        public const int Images = 0;
    }

}
