namespace Dalratra.Classes.Methods.SMXTools
{
    public partial class ClientCommands
    {
        // The device server's message text carries its line breaks and name/value separators as
        // these markers, so that they do not clash with the message's own separators.
        private const string MsgTxtNL = "[NL]";
        private const string MsgTxtEQ = "[EQ]";
    }
}
