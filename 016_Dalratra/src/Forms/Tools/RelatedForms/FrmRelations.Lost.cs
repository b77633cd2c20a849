// Lost declarations of FrmRelations: the grid's column keys, which are also the columns of the
// statement GetShowStatement stood for (they keep the text of their name); the "" constants and
// GetShowStatement stood for pieces of SQL or text that the code does not show (value lost).
namespace Dalratra.Forms.Tools.RelatedForms
{
    partial class FrmRelations
    {
        const string DG_Code = "DG_Code";
        const string DG_Group_Caption = "DG_Group_Caption";
        const string DG_MixCode = "DG_MixCode";
        const string DG_MixCode_Format = "";
        const string DG_Title_AR = "DG_Title_AR";
        const string DG_Title_EN = "DG_Title_EN";
        string GetShowStatement(int CardTp, string Fld) { return ""; }
    }
}
