// Lost members of ReportBuilder: the card-type combo value of a column the user may fill (nothing
// shows it: it keeps the text of its name), the hidden-text lookup and the template download.
namespace Dalratra.Forms.DataEntry.Tools
{
    partial class ReportBuilder
    {
        static class DataUsed
        {
            internal const string CustomColumnWithComboBox = "CustomColumnWithComboBox";
        }

        /// <summary>Hidden text under a number (the hidden texts are not in this build): "" for every id.</summary>
        string Tools(int Id)
        {
            return "";
        }

        /// <summary>A template downloaded from the web: its script is run and the form goes to the record it added.</summary>
        void F_FileDownloaded(string Txt)
        {
            RunScriptAndGotoLatestRecord(Txt);
        }
    }
}
