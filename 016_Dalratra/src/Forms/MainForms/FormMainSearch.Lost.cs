// Lost names of FormMainSearch: the two columns of the commands table the form builds itself; they
// keep the text of their name.
namespace Dalratra.Forms.MainForms
{
    partial class FormMainSearch
    {
        const string BtnName = "BtnName";
        const string BtnText = "BtnText";
    }
}
