// Lost names of DatabaseFactory: the tables, columns and the procedure of the database-update and
// signed-borders statements; their uses show no other names, so each keeps the text of its name.
// value lost: the "" constants stood for pieces of SQL or text that the code does not show; the number of SaveProperties.اعدادات_عامة is lost too (0).
namespace Dalratra.Classes
{
    partial class DatabaseFactory
    {
        const string MainDecimalFormat = "";
        enum SaveProperties { اعدادات_عامة }
        static class DatabasePath
        {
            internal const string BordersSigned = "BordersSigned";
            internal const string SpFIDbUpdtCmps = "SpFIDbUpdtCmps";
            internal const string TblDatabase = "TblDatabase";
            internal const string TblObjects = "TblObjects";
            internal const string TblObjectsText = "TblObjectsText";
            internal const string TblSignedBordersResults = "TblSignedBordersResults";
        }
        static class SpCn
        {
            internal const string DatabaseName = "DatabaseName";
            internal const string GlbID = "GlbID";
            internal const string IDNo = "IDNo";
            internal const string Loc = "Loc";
            internal const string ObjContains = "ObjContains";
            internal const string ObjName = "ObjName";
            internal const string Parameters = "Parameters";
            internal const string SchemaParentText = "SchemaParentText";
            internal const string SignedBordersStep = "SignedBordersStep";
            internal const string TypeObj = "TypeObj";
        }
        static class iIsExpired
        {
            internal const string Balance = "Balance";
        }
    }
}
