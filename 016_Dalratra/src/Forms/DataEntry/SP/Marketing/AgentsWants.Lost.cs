// Lost name of AgentsWants: the form's guide. Nothing in the code shows it, so it keeps the text
// of its name (value lost).
namespace Dalratra.Forms.DataEntry.SP.Marketing
{
    partial class AgentsWants
    {
        static class Guides
        {
            internal const string AgentsWants = "AgentsWants";
        }
    }
}
