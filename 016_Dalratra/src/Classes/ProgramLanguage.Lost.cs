namespace Dalratra.Classes
{
    partial class ProgramLanguage
    {
        /// <summary>The right-to-left mark, put before a format so the text reads right to left.</summary>
        public const string RightToLeftMark = "\u200F";
    }
}
