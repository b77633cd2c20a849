// Lost attribute keys of the report items FastPreview's loaders fill: DataDesc and SourceDesc hold
// a table's, column's or header cell's caption, which the other loaders write under "Text"
// (yFastGrid, yFastGridField, yFastHeaderCell); DataType is that very key.
namespace Dalratra.Controls.Report.ForFastReport
{
    partial class FastPreview
    {
        public const string DataDesc = "Text";
        public const string DataType = "DataType";
        public const string SourceDesc = "Text";
    }
}
