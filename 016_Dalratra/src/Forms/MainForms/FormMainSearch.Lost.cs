namespace Dalratra.Forms.MainForms
{
    partial class FormMainSearch
    {
        const string BtnName = "BtnName";
        const string BtnText = "BtnText";
    }
}
