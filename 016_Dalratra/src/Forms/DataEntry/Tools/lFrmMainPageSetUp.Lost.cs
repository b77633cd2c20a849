// Lost names of lFrmMainPageSetUp: field captions and an option key, which nothing shows under
// another text; they keep the text of their name.
namespace Dalratra.Forms.DataEntry.Tools
{
    partial class lFrmMainPageSetUp
    {
        static class DocL_UpdateOrNew
        {
            internal const string Comment3 = "Comment3";
            internal const string Date1 = "Date1";
            internal const string Date2 = "Date2";
            internal const string Date3 = "Date3";
            internal const string Organ = "Organ";
            internal const string Project = "Project";
        }
        static class OptionLocName
        {
            internal const string LocsEdittingReadOnly = "LocsEdittingReadOnly";
        }
    }
}
