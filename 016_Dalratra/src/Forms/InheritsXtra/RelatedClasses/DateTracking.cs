using Dalratra.Classes;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    /// <summary>Messages of the bill-relations tracking.</summary>
    public static class DateTracking
    {
        /// <summary>The message under that term, in the program's language.</summary>
        public static string MSG(string Trm)
        {
            return ProgramLanguage.Term(Trm);
        }
    }
}
