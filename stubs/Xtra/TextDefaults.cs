// This maker's Xtra library, absent from the repo: the members 016 calls, written from its
// callers. Xtra.Enums.TextDefaults: the words, table and column names of the enter-marks form
// (FrmEnterMarks). Words are their own names; the column suffixes name the grid's columns; the
// label template is the program's usual one. The form's own statements (DataUpdating, Results,
// Registeration, Order1, BCard1Guid) are hidden text that the callers do not show: they are "".
namespace Xtra.Enums
{
    public static class TextDefaults
    {
        public const string Student = "Student";
        public const string TeachInstructor = "TeachInstructor";
        public const string Method = "Method";
        public const string Course = "Course";
        public const string M1 = "M1";
        public const string M2 = "M2";
        public const string M3 = "M3";
        public const string M4 = "M4";
        public const string Date = "Date";
        public const string EnterMarks = "EnterMarks";
        public const string LabelAreaTemplate = "xxxxxxxxxxx";
        public const string FormFontName = "Tahoma";
        public const string MarksTable = "EducationMarks";
        public const string MarksMainField = "ID";
        public const string ColumnName = ".BICode";
        public const string Teacher = ".CAccreditationCode";
        public const string Course2 = ".CReasonGuid";
        public const string MethodCol = ".CCostCenterGuid";
        public const string DataUpdating = "";
        public const string Results = "";
        public const string Registeration = "";
        public const string Order1 = "";
        public const string BCard1Guid = "";
    }
}
