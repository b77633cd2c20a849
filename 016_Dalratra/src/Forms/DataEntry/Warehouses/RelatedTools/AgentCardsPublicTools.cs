/*
 * Keeps agent cards tied to accounts by hooking a data-entry form's events. Before an insert, it
 * stores an agent code built from the entered name and the auxiliary guide. After a successful
 * update, it writes the current guide onto the agent row and calls CheckTaxForAgent with that
 * guide.
 */
using System;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;


namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class AgentCardsPublicTools {
        FormDataEntryXtra Frm;

        public AgentCardsPublicTools(FormDataEntryXtra mFrm) {
            Frm = mFrm;
            Frm.DataWillBeInserted += new BooleanEventHandler(Frm_DataWillBeInserted);
            Frm.DataUpdateSuccessfully += new EventHandler(Frm_DataUpdateSuccessfully);
        }

        void Frm_DataUpdateSuccessfully(object sender, EventArgs e) {
            DataFunctions.ExcuteThis("update agents set auxiliaryguide = " + Frm.CurrentGuide + " where " + DataTables.Agents.AgCode + " = " + SqlText(Frm.MyReader.GetString(DataTables.Agents.AgCode)) + "");
            DatabaseValues.CheckTaxForAgent(Frm.CurrentGuide);
        }

        void Frm_DataWillBeInserted(object sender, BooleanEventArgs e) {
            // The auxiliary guide key is read back through a select query before the agent code is
            // built from it.
            Frm.ExtraToSave[DataTables.Agents.AgCode] = DatabaseValues.BuidAccount(AgentName,SpFun.GetString("select " + Frm.KeysToSave[DataTables.Accounts.AuxiliaryGuide] + ""));
        }

        string AgentName {
            get { return SpFun.CrValue(SpFun.FindControlBySaveInField(DataTables.Agents.Name, Frm));  }
        }

        /// <summary>
        /// Produces an SQL literal. Null becomes NULL; any other text is wrapped in quotes with
        /// each single quote doubled, so it's becomes 'it''s'.
        /// </summary>
        static string SqlText(string value) {
            return value == null ? "NULL" : "'" + value.Replace("'", "''") + "'";
        }
    }
}
