// Declarations of Dalratra.Forms.DataEntry.Service that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Forms.DataEntry.Service
{
    /// <summary>Column names of the service screens, kept hidden under numbers (the numbers stand for hidden texts).</summary>
    public enum DatabaseColumnsNames
    {
        ArticleNumberHe = 1,
        PPName = 2,
        PrimaryKey = 3,
        PpHeep = 4,
        Remarks = 5,
        Completed = 6,
        ArticlesTable = 7,
        ServedFor = 8,
        ProdRoute = 9,
        ProdRoute12 = 10,
        DefaultOperator = 11,
        DefaultOperatorName = 12,
        QuantityToDistr = 13,
        NameField = 14,
        ZCodeSerialNumber = 15,
        ZCodeArticleFk = 16,
        VarArticle = 17
    }

}
