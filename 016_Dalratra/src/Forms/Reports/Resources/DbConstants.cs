// value lost: the pieces of SQL these functions wrote (a field's value, a sum, a right join, a condition or null) are not in the code; each gives "".
namespace Dalratra.Forms.Reports.Resources
{
    /// <summary>Pieces of SQL the report statements are built of, by function (Funcs) and arguments.</summary>
    public static class DbConstants
    {
        public static string GetSql(string Func, params string[] Args)
        {
            return "";
        }
    }
}
