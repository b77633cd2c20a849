// Declarations of Dalratra.Controls.XtraControls.XtrRibbon that the program uses and that were lost: the command the days-off types button runs, and the ribbon, command, column, setting and term names, each worked out from its uses; the annual days-off command and its query, whose text nothing shows, keep the text of their name.

namespace Dalratra.Controls.XtraControls.XtrRibbon
{
    /// <summary>
    /// These are nested static classes, so the full reference is
    /// AttributesStore.MyAttributes.InPlan, but the text is only InPlan.
    /// </summary>
    public static class AttributesStore
    {
        public static class MyAttributes
        {
            public const string InPlan = "InPlan";
        }
    }

    /// <summary>Import layouts, numbered as their names say.</summary>
    public enum DataLPath
    {
        /// <summary>
        /// Each member's number matches the suffix of its name, from FrmForm1_8 as 8 up to
        /// FrmForm1_11 as 11. default(DataLPath) is 0, which no member names, and casting any other
        /// int such as 12 also compiles without error.
        /// </summary>
        FrmForm1_8 = 8,
        FrmForm1_9 = 9,
        FrmForm1_10 = 10,
        FrmForm1_11 = 11
    }

    public static class FormHelper
    {
        /// <summary>
        /// The constant is reached as FormHelper.MedicalConnector.SingleHosId, but its text carries
        /// neither outer class name.
        /// </summary>
        public static class MedicalConnector
        {
            public const string SingleHosId = "SingleHosId";
        }
    }

    public static class FormsId
    {
        /// <summary>
        /// Unlike the other constants in these classes, Daysoff has text that differs from its name
        /// and is made of slash-separated parts, so a text search for the name finds only its
        /// references and never the value.
        /// </summary>
        public const string Daysoff = "Commands/HrC/DaysOffTypesManagments";
        /// <summary>
        /// HrDaysOff holds its own name as text, so it and Daysoff are unrelated strings despite
        /// the shared words.
        /// </summary>
        public const string HrDaysOff = "HrDaysOff";
    }

    public static class InheritStrings
    {
        public const string InheritsStrAnnualDaysOff = "InheritsStrAnnualDaysOff";
    }

    /// <summary>
    /// Many names come as a label, a Key and a Description, as AddAgent, AddAgentKey and
    /// AddAgentDescription. Others add a 1, as Arena and Arena1, and these are distinct strings.
    /// </summary>
    public static class Msg
    {
        public const string Cmd = "Cmd";
        public const string CallLog = "CallLog";
        public const string Education = "Education";
        public const string InfoKey = "InfoKey";
        public const string EducationReports = "EducationReports";
        public const string TypeMethodsReport = "TypeMethodsReport";
        /// <summary>
        /// TypeMthodsReportShort keeps this spelling in both its name and its text, so a search for
        /// TypeMethodsReportShort does not find it.
        /// </summary>
        public const string TypeMthodsReportShort = "TypeMthodsReportShort";
        public const string CallsTopicsReport1 = "CallsTopicsReport1";
        public const string LessonAttendance = "LessonAttendance";
        public const string Lesson = "Lesson";
        public const string ClassTable = "ClassTable";
        public const string TreeRoot = "TreeRoot";
        public const string TreeRootKey = "TreeRootKey";
        public const string Arena = "Arena";
        public const string Arena1 = "Arena1";
        public const string ArenaKey = "ArenaKey";
        public const string Students = "Students";
        public const string Student = "Student";
        public const string StudentKey = "StudentKey";
        public const string Teachers = "Teachers";
        public const string Teacher = "Teacher";
        public const string TeacherKey = "TeacherKey";
        public const string ClassInformation = "ClassInformation";
        public const string JoinaCourse = "JoinaCourse";
        public const string ExistKey = "ExistKey";
        public const string JoinaCourseKey = "JoinaCourseKey";
        public const string AddAgent = "AddAgent";
        public const string AddAgentKey = "AddAgentKey";
        public const string AddAgentDescription = "AddAgentDescription";
        public const string DelieveryDocs = "DelieveryDocs";
        public const string DelieveryKey = "DelieveryKey";
        public const string DelieveryDescription = "DelieveryDescription";
        public const string ReciveDocs = "ReciveDocs";
        /// <summary>
        /// ReciveDocs is spelled one way, while ReceiveKey and ReceiveDescription use another. Each
        /// text matches its own name exactly.
        /// </summary>
        public const string ReceiveKey = "ReceiveKey";
        public const string ReceiveDescription = "ReceiveDescription";
        public const string ImpoundmentSession = "ImpoundmentSession";
        public const string ImpoundmentSessionKey = "ImpoundmentSessionKey";
        public const string ImpoundmentSessionDescription = "ImpoundmentSessionDescription";
        public const string ReportAgentStatment = "ReportAgentStatment";
        public const string ReportAgentKey = "ReportAgentKey";
        public const string ReportAgentDescrription = "ReportAgentDescrription";
        public const string ArenaLoans = "ArenaLoans";
        public const string ArenaLoansKey = "ArenaLoansKey";
        public const string ServiceMaintenanceSittings = "ServiceMaintenanceSittings";
        public const string ServiceMaintenanceSittingsKey = "ServiceMaintenanceSittingsKey";
        public const string ServiceMaintenanceSittingsDescription = "ServiceMaintenanceSittingsDescription";
        public const string TypeMethodsReport1 = "TypeMethodsReport1";
        public const string TypeMthodsReportShort1 = "TypeMthodsReportShort1";
        public const string CallTopicReport = "CallTopicReport";
        public const string CallLog1 = "CallLog1";
        public const string StudentsInterests = "StudentsInterests";
        public const string StudentsInterests1 = "StudentsInterests1";
        public const string StudentsInterestsKey = "StudentsInterestsKey";
        public const string StudentsDemands = "StudentsDemands";
        public const string StudentsDemands1 = "StudentsDemands1";
        public const string StudentsDemandsKey = "StudentsDemandsKey";
        public const string Service = "Service";
        public const string Options = "Options";
        public const string CallsLogKey = "CallsLogKey";
        public const string CallsLogDescription = "CallsLogDescription";
    }

    /// <summary>
    /// Six field names. Being const, they can serve as case labels in a switch statement.
    /// </summary>
    public static class SaveFieldName
    {
        public const string DebitAccountSource = "DebitAccountSource";
        public const string CreditAccountSource = "CreditAccountSource";
        public const string Category01 = "Category01";
        public const string Category02 = "Category02";
        public const string CostCenter = "CostCenter";
        public const string Commission = "Commission";
    }

    public static class SpNames
    {
        /// <summary>The number the point-of-sale items update is logged under (SpFun.InsertValues).</summary>
        public const int POSItemsUpdate = 0;
    }

    /// <summary>The point-of-sale build: the program-type number the other builds leave free.</summary>
    public static class TProgramType
    {
        /// <summary>
        /// The cast from the int 2 to StaticClasses.TypeProgram compiles whether or not that enum
        /// names the value 2. Being const, POS is fixed at compile time in every caller.
        /// </summary>
        public const StaticClasses.TypeProgram POS = (StaticClasses.TypeProgram)2;
    }

    /// <summary>What a copy does when the target file exists.</summary>
    public enum TypeReplace
    {
        /// <summary>
        /// AskForReplace is the only member, so it is also the value 0 and default(TypeReplace).
        /// </summary>
        AskForReplace
    }

}
