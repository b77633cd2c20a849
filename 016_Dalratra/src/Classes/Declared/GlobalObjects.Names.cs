// Declarations of Dalratra.GlobalObjects that the program uses and that were lost: the database the
// server-folder browser of backup/restore reads on (a server-level one, as the restore form's
// ConstVal.DefaultDB), worked out from its uses.

namespace Dalratra.GlobalObjects
{
    public static class MyGlobal
    {
        public static class ActiveUser
        {
            public const string ServerName = "master";
        }
    }

}
