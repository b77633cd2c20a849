// Lost names of FrmNotesNollows: the columns its grid saves, which nothing shows under another
// name; they keep the text of their name.
namespace Dalratra.Forms.DataEntry.SP.Marketing
{
    partial class FrmNotesNollows
    {
        const string ColAgentTn = "ColAgentTn";
        const string ColDateEntTn = "ColDateEntTn";
        const string ColDateTn = "ColDateTn";
        const string ColMobileTn = "ColMobileTn";
        const string ColNoteTn = "ColNoteTn";
        const string SpColCalledTn = "SpColCalledTn";
        const string SpColCallerTn = "SpColCallerTn";
        const string SpColEnteredByTn = "SpColEnteredByTn";
        const string SpColResponderTn = "SpColResponderTn";
    }
}
