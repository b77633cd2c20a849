// Declarations of Dalratra.Forms.DataEntry.Service that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Forms.DataEntry.Service
{
    public static class DatabaseColumnsNames
    {
        public const string ArticleNumberHe = "ArticleNumberHe";
        public const string PPName = "PPName";
        public const string PrimaryKey = "PrimaryKey";
        public const string PpHeep = "PpHeep";
        public const string Remarks = "Remarks";
        public const string Completed = "Completed";
        public const string ArticlesTable = "ArticlesTable";
        public const string ServedFor = "ServedFor";
        public const string ProdRoute = "ProdRoute";
        public const string ProdRoute12 = "ProdRoute12";
        public const string DefaultOperator = "DefaultOperator";
        public const string DefaultOperatorName = "DefaultOperatorName";
        public const string QuantityToDistr = "QuantityToDistr";
        public const string NameField = "NameField";
        public const string ZCodeSerialNumber = "ZCodeSerialNumber";
        public const string ZCodeArticleFk = "ZCodeArticleFk";
        public const string VarArticle = "VarArticle";
    }

}
