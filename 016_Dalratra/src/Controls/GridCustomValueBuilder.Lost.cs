namespace Dalratra.Controls
{
    partial class GridCustomValueBuilder
    {
        static class XtrColumn
        {
            internal const string CalcExpression = "CalcExpression";
            internal const string CheckBox = "CheckBox";
        }
    }
}
