/*
 * Defines three nested constant groups for EnterImageData, each holding a single value of 0.
 */
namespace Dalratra.Controls.EnterData
{
    partial class EnterImageData
    {
        public static class ImageFileType
        {
            public const int Picture = 0;
        }
        public static class ImageType
        {
            public const int Images = 0;
        }
        public static class SavingFileType
        {
            public const int None = 0;
        }
    }
}
