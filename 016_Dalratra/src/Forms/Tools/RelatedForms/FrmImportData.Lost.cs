// Lost declarations of FrmImportData: the table and column names of the imported data set, which
// nothing shows under another name (they keep the text of their name); the "" constants stood for
// pieces of text that the code does not show (value lost).
namespace Dalratra.Forms.Tools.RelatedForms
{
    partial class FrmImportData
    {
        const string F1 = "F1";
        const string F10 = "F10";
        const string F11 = "F11";
        const string F12 = "F12";
        const string F13 = "F13";
        const string F14 = "F14";
        const string F15 = "F15";
        const string F16 = "F16";
        const string F2 = "F2";
        const string F3 = "F3";
        const string F4 = "F4";
        const string F5 = "F5";
        const string F6 = "F6";
        const string F7 = "";
        const string F8 = "F8";
        const string F9 = "";
        const string T15 = "T15";
        const string T5 = "T5";
        const string T6 = "T6";
        const string T7 = "T7";
        const string T8 = "T8";
        static class columns
        {
            internal const string bondsrecommendationID = "bondsrecommendationID";
            internal const string name = "name";
        }
        static class fields
        {
            internal const string Id = "Id";
            internal const string Ident = "Ident";
            internal const string Label = "Label";
            internal const string Name = "Name";
            internal const string Numb = "Numb";
            internal const string Type = "Type";
            internal const string bonds_number = "bonds_number";
        }
        static class tables
        {
            internal const string Bills = "Bills";
            internal const string BillsType = "BillsType";
            internal const string Bonds = "Bonds";
            internal const string BondsType = "BondsType";
        }
    }
}
