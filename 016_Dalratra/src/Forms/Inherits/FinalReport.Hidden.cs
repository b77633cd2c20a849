namespace Dalratra.Forms.Inherits
{
    public partial class FinalReport
    {
        // Terms and field names kept hidden under a number: the hidden texts are not in this build, so every id gives "".
        internal string Term(int Id)
        {
            return "";
        }

        internal string GetDateCondition(int Id)
        {
            return GetDateCondition("");
        }

        internal string GetPostedRole(int Id)
        {
            return GetPostedRole("");
        }
    }
}
