// Declarations of Dalratra.Forms.BaseForms that the program uses and that were lost: a message's term key; nothing shows its words, so it keeps the text of its name.

namespace Dalratra.Forms.BaseForms
{
    public static class MainFormRibbon
    {
        public const string DotNextMsg = "DotNextMsg";
    }

}
