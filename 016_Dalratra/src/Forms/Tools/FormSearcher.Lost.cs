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
