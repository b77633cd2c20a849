namespace Dalratra.Forms.Reports
{
    public partial class DailyActivity
    {
        // Parts the report's conditions are joined from: the first opens the WHERE clause, later
        // ones are added with AND, each closed by ")" at the caller.
        private const string kWord = " WHERE (";
        private const string OpAnd = " AND (";
        private const string Szlgt = " = ";
        private const string kOrEq = " = ";
    }
}
