// Lost names of GridCustomValueBuilder: the keys of the grid's expression and tick columns; nothing
// shows another key, so they keep the text of their name.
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
