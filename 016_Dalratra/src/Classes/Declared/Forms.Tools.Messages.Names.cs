// Declarations of Dalratra.Forms.Tools.Messages that the program uses and that were lost: attendance status keys and a caption;
// nothing shows their values, so each keeps the text of its name.

namespace Dalratra.Forms.Tools.Messages
{

    public static class HREnumTools
    {
        public const string fldAttstatusAbsence = "fldAttstatusAbsence";
        public const string fldAttstatusAttendance = "fldAttstatusAttendance";
        public const string fldAttStatusVacation = "fldAttStatusVacation";
        public const string fldAttstatusOfficialWork = "fldAttstatusOfficialWork";
        public const string fldAttstatusOfficial = "fldAttstatusOfficial";
    }

    public static class MainStatics
    {
        public static class Administration
        {
            public const string Table_Name = "Table_Name";
        }
    }

}
