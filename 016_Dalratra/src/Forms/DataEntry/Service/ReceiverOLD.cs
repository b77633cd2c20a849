/*
 * Runs a data-entry card whose account is either picked directly or created at insert under a
 * chosen main account. A checkbox switches which of the two account search boxes is required and
 * editable. The checkbox and main-account box show only for new records and are hidden and
 * unchecked when an existing record is shown. Before insert, when checked, a new accounts row is
 * written with a fresh GUID id, and that id goes into the account box.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Service
{
    public partial class ReceiverOLD : Inherits.FormDataEntry
    {
        //___________________________________________
        public ReceiverOLD()
        {
            InitializeComponent();
            // The base form's print button stays hidden on this card.
            BtPrint.Visible = false;
        }
        //___________________________________________
        private void Receiver_Load(object sender, EventArgs e)
        {
            // SrhTp is hidden, so this fixed key set at load is its only value; ClearOnNew is
            // false, so new records keep it.
            SrhTp.Value = "1337438";
        }
        //___________________________________________
        private void ChkBIAcc_CheckedChanged(object sender, EventArgs e)
        {
            // Checked makes the main account required and the direct account read-only; unchecked
            // reverses both.
            TxAcc.IsNeeded = !ChkBIAcc.Checked;
            TxAcc.ReadOnly = ChkBIAcc.Checked;
            TxMainAcc.IsNeeded = ChkBIAcc.Checked;
            TxMainAcc.ReadOnly = !ChkBIAcc.Checked;
            // Clearing the box that just became read-only leaves only the active box holding a
            // value.
            if (ChkBIAcc.Checked)
                TxAcc.Value = ""; else TxMainAcc.Value = "";
        }
        //___________________________________________
        private void AgentCards_RecordShown(object sender, EventArgs e)
        {
            TxMainAcc.Visible = false;
            ChkBIAcc.Visible  = false;
            // If it was checked, unchecking fires CheckedChanged, which makes TxAcc required again
            // and clears TxMainAcc.
            ChkBIAcc.Checked  = false;
        }
        //___________________________________________
        private void AgentCards_DataRecordNew(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TxMainAcc.Visible = true;
            ChkBIAcc.Visible = true;
        }
        //___________________________________________
        private void Receiver_DataWillBeInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ChkBIAcc.Checked)
            {
                string ASsetaccCode = Guid.NewGuid().ToString();
                // Single quotes are doubled before each value goes inside a quoted SQL literal,
                // and a null becomes an empty string.
                string accCloseAcc = (DatabaseValues.AccountClosingAccount(TxMainAcc.Value) ?? "").Replace("'", "''");
                string accCode = (DatabaseValues.NewAccountCode(TxMainAcc.Value, 1) ?? "").Replace("'", "''");
                string agentName = (TxAgentName.Text ?? "").Replace("'", "''");
                string mainAcc = (TxMainAcc.Value ?? "").Replace("'", "''");
                DataFunctions.ExcuteThis("insert into accounts(accountid, acccodingid, accstatusid, acocclovname,acoccmainacc, accountdesc) values('"
                    + ASsetaccCode + "','" + accCloseAcc + "','" + accCode + "','" + agentName + "','" + mainAcc + "',0)");
                // The account box now holds the new row's id.
                TxAcc.Value = ASsetaccCode;
            }
        }
    }
}
