namespace Dalratra.Controls.Forms
{
    public partial class XtrForm
    {
        /// <summary>A term kept hidden under a number: the hidden texts are not in this build, so every id gives "".</summary>
        internal string Term(int Id)
        {
            return "";
        }
    }
}
