namespace Dalratra.Controls.Report.ForFastReport
{
    partial class FastPreview
    {
        public const string DataDesc = "DataDesc";
        public const string DataType = "DataType";
        public const string SourceDesc = "SourceDesc";
    }
}
