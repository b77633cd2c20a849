// value lost: the "" constants stood for pieces of SQL or text that the code does not show.
namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    partial class XtrGridTools
    {
        const string UserFields = "";
        const string UserSettingSaveFields = "";
        const string UserSettingSaveFields2 = "";
        const string UserSettingSaveFields3 = "";
    }
}
