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

    /// <summary>Sides of a border, combined as flags (ObdavoBorders: 8 right, 4 left, 2 down, 1 up).</summary>
    [System.Flags]
    public enum BorderLines
    {
        None = 0,
        Up = 1,
        Top = 1,
        Down = 2,
        Bottom = 2,
        Left = 4,
        Right = 8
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
