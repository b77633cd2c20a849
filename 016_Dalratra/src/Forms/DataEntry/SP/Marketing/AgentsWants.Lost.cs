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
