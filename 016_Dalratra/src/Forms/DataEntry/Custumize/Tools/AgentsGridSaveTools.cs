/*
 * After the owning form inserts or updates its record, saves the rows of an agents grid against
 * that record and creates an account for each new row. The constructor sets up the grid, reads the
 * access level once and hooks one handler to both save events. That handler takes the parent guide
 * from the grid's keys, then walks every row, inserting new rows and updating existing ones as the
 * access level allows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using System.Data;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class AgentsGridSaveTools
    {
        FormDataEntryXtra Frm;
        XtrEnterDataGrid Tv;
        AccessLevel MLvl;

        public AgentsGridSaveTools(XtrEnterDataGrid Grd, FormDataEntryXtra ForFrm)
        {
            Tv = Grd;
            Tv.RecordGuideField = "FleetCard";
            Tv.AfectRowSaveEvent = true;
            Frm = ForFrm;
            MLvl = Classes.DatabaseValues.CardAccessLevel("DrPaySet");
            Frm.DataInsertedSuccessfully += new EventHandler(Frm_DataSavedSuccessfully);
            Frm.DataUpdateSuccessfully += new EventHandler(Frm_DataSavedSuccessfully);
        }

        void Frm_DataSavedSuccessfully(object sender, EventArgs e)
        {
            string AgntGuide = "";
            string RowStopGuide = "";
            string NewAccGuide = "";
            int NextCode = 0;

            // The match ignores case, and if several keys match, the last one wins; if none match,
            // no new row is saved.
            foreach (TowStringsValue Val in Tv.KeysToSave)
            {
                if (Val.Value1.ToLowerInvariant() == "tableguide") AgntGuide = Val.Value2;
            }

            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                // A row with no key has not been saved yet and is inserted; a row with a key is
                // updated.
                if (Classes.SpFun.NoText(Tv.Rows[i].Key))
                {
                    if (AgntGuide.Length > 0)
                    {
                        // new rows

                        if (MLvl.Inserting > 0)
                        {
                            try
                            {
                                RowStopGuide = Tv.GetString(i, "StopGuide");
                            }
                            catch
                            {
                                // Returning here ends the whole loop, so later rows, including
                                // updates, are not saved in this pass.
                                return;
                            }

                            if (RowStopGuide.Length > 0)
                            {
                                NewAccGuide = Classes.DatabaseValues.AddAgentAccount(RowStopGuide, "", AgntGuide);
                                // The new code is the number the query returns plus one, so 7
                                // gives 8. Rows with an empty stop guide get no account and are
                                // skipped.
                                NextCode = (int)Classes.SpFun.GetNumber("select Code from DrMainAccounts where TableName='DrPayAgents' and nodetype='4' and TableCode='" + AgntGuide.Replace("'", "''") + "'", DataAccessingType.OleDb) + 1;

                                List<TowStringsValue> MainVals = new List<TowStringsValue>();

                                MainVals.Add(new TowStringsValue("code", NextCode.ToString()));
                                MainVals.Add(new TowStringsValue("FieldName", "'" + NewAccGuide + "'"));
                                MainVals.Add(new TowStringsValue("TableCode", "'" + AgntGuide + "'"));

                                // Only the first name in a comma-separated MainField links the row
                                // to the form's current record.
                                string FieldName = Tv.MainField.Split(',')[0];
                                if(!Classes.SpFun.NoText(FieldName))
                                    MainVals.Add(new TowStringsValue(FieldName, "'" + Frm.CurrentGuide + "'"));

                                Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SaveGridRow(Tv, i, MainVals);
                            }
                        }
                    }
                }
                else
                {
                    // Update old rows
                    if (MLvl.Updating > 0)
                        Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SaveGridRow(Tv, i);
                }
            }
        }
    }
}
