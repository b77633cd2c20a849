// Lost names of FormSearcher: two terms spliced into an image column's alias. Nothing shows them,
// so they keep the text of their name (value lost).
namespace Dalratra.Forms.Tools
{
    partial class FormSearcher
    {
        static class XtrSelectSeperator
        {
            internal const string DalratraKeyWord = "DalratraKeyWord";
            internal const string DalratraOn = "DalratraOn";
        }
    }
}
