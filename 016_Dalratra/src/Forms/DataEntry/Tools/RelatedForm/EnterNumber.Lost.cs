using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    partial class EnterNumber
    {
        /// <summary>Asks for a number with an empty box, the text box's own password character kept.</summary>
        public StringAndBool ShowMe()
        {
            return ShowMe("", '\0');
        }
    }
}
