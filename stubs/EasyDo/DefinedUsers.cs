// This maker's EasyDo library, absent from the repo: the members 016 calls, written from its
// callers. EasyDo.IO.DefinedUsers.ColLitrUsingLast: the cards-list column beside StudLitrWaiting
// and StudLitrIsfin that holds the last use.
namespace EasyDo.IO
{
    public static class DefinedUsers
    {
        public const string ColLitrUsingLast = "StudLitrUsingLast";
    }
}
