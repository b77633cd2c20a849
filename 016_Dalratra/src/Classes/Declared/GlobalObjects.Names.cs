// Declarations of Dalratra.GlobalObjects that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.GlobalObjects
{
    public static class MyGlobal
    {
        public static class ActiveUser
        {
            public const string ServerName = "ServerName";
        }
    }

}
