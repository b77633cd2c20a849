// Declarations of Dalratra.Controls.Report.DesignCard that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Controls.Report.DesignCard
{
    public enum AlignType
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public enum BorderLines
    {
        None,
        Left,
        Right,
        Up,
        Down,
        Bottom,
        Top
    }

    public enum DataType
    {
        Text,
        Number,
        Date,
        FromFunction
    }

    public enum ImageType
    {
        None,
        Stretch,
        Zoom
    }

}
