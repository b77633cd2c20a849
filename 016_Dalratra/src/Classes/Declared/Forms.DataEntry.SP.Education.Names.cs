// Declarations of Dalratra.Forms.DataEntry.SP.Education that the program uses and that were lost: column, table, procedure and key names, each worked out from its uses; those whose value nothing shows keep the text of their name.

namespace Dalratra.Forms.DataEntry.SP.Education
{
    public static class AccSystems
    {
        public static class Levels
        {
            public const string _1_EducationalSituation = "_1_EducationalSituation";
        }
    }

    /// <summary>Account attributes of the education accounts.</summary>
    public enum AccountType
    {
        StudentAccounts = 1,
        EducationAccountsTotal = 2,
        Halls = 3,
        ceylon = 4
    }

    public static class DataBaseCommand
    {
        public const string EducationAttendances = "EducationAttendances";
        public const string TabulatedLedgers = "TabulatedLedgers";
        public const string EducationSetCources = "EducationSetCources";
        public const string EducationStRegisterLedger = "EducationStRegisterLedger";
        public const string StForigenKey = "StForigenKey";
        public const string EducationMarksLedgers = "EducationMarksLedgers";
        public const string EducatiohDeleteLessonsBeforDateChange = "EducatiohDeleteLessonsBeforDateChange";
    }

    public static class DataBaseTable
    {
        public const string EducationLessons = "EducationLessons";
        public const string SetCourceLedgers = "SetCourceLedgers";
        public const string Bonds = "Bonds";
    }

    public static class DatabaseDefaultValues
    {
        public const string RegisterStNumberKey = "RegisterStNumberKey";
    }

    public static class GeneralParamName
    {
        public const string PaperRuntimeUse = "PaperRuntimeUse";
    }

    public static class Param
    {
        public const string ApardehStatePart = "ApardehStatePart";
    }

    /// <summary>The file type an image control keeps (EnterImageData.FileType): 0 is a picture.</summary>
    public static class SavedImageType
    {
        public const int Normal = 0;
    }

    public static class SpParamName
    {
        public const string ItemNumCedit = "ItemNumCedit";
        public const string ItemNumDepit = "ItemNumDepit";
        public const string ItemStateColname = "NZ_PostedChek";
        public const string UpdDateColname = "UpdDateColname";
        public const string SorohParam = "SorohParam";
        public const string AgentsCardscolname = "AgentsCardscolname";
        public const string Descolname = "Descolname";
        public const string DescIDColName = "DE_DescID";
    }


    public static class Text_Fields
    {
        public const string Factory5 = "Factory5";
    }

    public static class Word_Title
    {
        public const string Section = "Section";
    }

}
