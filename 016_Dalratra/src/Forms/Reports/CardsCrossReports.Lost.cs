namespace Dalratra.Forms.Reports
{
    partial class CardsCrossReports
    {
        const string RepHideZeroBalance = "RepHideZeroBalance";
        const string RepOption = "RepOption";
        const string RepOptionOption = "RepOptionOption";
        const string RepZerosBalRows = "RepZerosBalRows";
        const string Text_EmptyKey = "Text_EmptyKey";
    }
}
