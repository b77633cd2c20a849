/*
 * Runs an optional administration script, then jumps the form to the newest record ID when it is
 * higher than the current LID.
 */
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class ReportBuilder : FormDataEntryXtra
    {
        private void RunScriptAndGotoLatestRecord(string Scrpt)
        {
            // The script is stored only when SpFun.NoText reports it has text.
            if (!SpFun.NoText(Scrpt)) DatabaseValues.InsertAdministrationData("", Scrpt);
            int cLID = (int)SpFun.GetNumber(Tools(272), DataAccessingType.ExecuteScalar);
            // A record ID equal to or below LID leaves the form where it is.
            if (cLID > LID) DataEntryMethods.GotoRecord(cLID, this);
        }
    }
}
