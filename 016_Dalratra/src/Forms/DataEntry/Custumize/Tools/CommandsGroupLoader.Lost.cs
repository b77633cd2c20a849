namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    partial class CommandsGroupLoader
    {
        static class LangText
        {
            internal const string Value = "LangText";
        }
        static class LangTxVal
        {
            internal const string Value = "langtxval";
        }
    }
}
