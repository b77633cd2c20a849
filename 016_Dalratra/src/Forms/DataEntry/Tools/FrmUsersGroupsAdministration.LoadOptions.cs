/*
 * Adds two choices to the ChkSOptions control, each built from two strings fetched by numeric key.
 */
namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class FrmUsersGroupsAdministration : InheritsXtra.FormDataEntryXtra
    {
        void LocalPrepareGrid()
        {
        }

        void LoadOptions()
        {
            // Both calls pass false as the third argument to AddChoice.
            ChkSOptions.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1211578), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1211630), false);
            ChkSOptions.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20852), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1211686), false);
        }
    }
}
