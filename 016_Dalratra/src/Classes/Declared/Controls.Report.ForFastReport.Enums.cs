// Declarations of Dalratra.Controls.Report.ForFastReport that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Controls.Report.ForFastReport
{
    /// <summary>
    /// None of these enums gives explicit numbers, so members count from 0 in declaration order:
    /// here Missed_Login is 0, Missed_Logout 1 and Missed_Login_Logout 2. Inserting a member ahead
    /// of others renumbers every later member.
    /// </summary>
    public enum AttendanceType
    {
        Missed_Login,
        Missed_Logout,
        Missed_Login_Logout
    }

    public enum FastCategoryObject
    {
        ReportTitle,
        ReportFooter,
        DataBand,
        TableDataSource,
        PageHeader,
        ColumnHeaderBand,
        PageFooter,
        FormReportConsts,
        FormReportFooter,
        OtherInformations
    }

    public enum FastContentAlignment
    {
        NotSet,
        MiddleLeft,
        MiddleCenter,
        TopCenter,
        TopLeft,
        TopRight,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public enum FastControlObject
    {
        TextObject,
        BarcodeObject,
        Column,
        TableCell
    }

    public enum FastFooterType
    {
        None,
        CrossData,
        CustomTableData
    }

    public enum FastHorzAlign
    {
        None,
        Center,
        Left,
        Right
    }

    /// <summary>
    /// None is 0 and NotSet is 10, so they are different values. default(FastObjectType) is None.
    /// </summary>
    public enum FastObjectType
    {
        None,
        TableDataSource,
        Column,
        ColumnHeaderBand,
        ReportTitleBand,
        PageHeaderBand,
        PageFooterBand,
        ReportSummaryBand,
        DataBand,
        TextObject,
        NotSet,
        DataHeaderBand,
        TableObject,
        TableColumn,
        TableRow
    }

    /// <summary>
    /// Numbering follows declaration order, so here Top is 3 and Center is 1. FastHorzAlign uses a
    /// different order, with Left as 2.
    /// </summary>
    public enum FastVertAlign
    {
        None,
        Center,
        Bottom,
        Top
    }

}
