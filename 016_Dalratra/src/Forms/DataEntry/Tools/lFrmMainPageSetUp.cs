/*
 * Runs when the form's FormLoaded event fires: LocalLoad fills the check lists, then LoadCommands
 * builds a checkable tree from the main form's ribbon buttons and applies the current user's saved
 * selections and the stored settings. The tree is checked against the user's UserCommands rows. OK
 * calls SaveCommands, which rewrites those rows, stores every ChkOptions flag and replaces the
 * single TablesFieldsInfo row keyed 'IgdbStr0000000'. Cancel closes without writing anything.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.SpLaptikaControls;
using Dalratra.Controls.ElnoRa.SpDataControls;
using Dalratra.Controls.Ribbon;
using Elegant.Ui;
using Dalratra.Controls;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class lFrmMainPageSetUp : lpForm
    {
        public lFrmMainPageSetUp()      { InitializeComponent(); }

        public void PrepareMe()          { }

        private void lButton2_Click(object sender, EventArgs e)        
        {
            this.Close();
        }

        /// <summary>
        /// Saving finishes before the form closes, so any error in SaveCommands stops here with the
        /// form still open.
        /// </summary>
        private void BtOK_Click(object sender, EventArgs e)            
        {
            this.SaveCommands();
            this.Close();	
        }

        /// <summary>
        /// Turns null into an empty string and doubles single quotes so the text can sit inside a
        /// quoted SQL literal; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value ?? "").Replace("'", "''");
        }

        private void LocalLoad()
        {
            PnlFields.AddChoice("DpDtae1"       , DocL_UpdateOrNew.Date1, true);
            PnlFields.AddChoice("DpDate2"       , DocL_UpdateOrNew.Date2, true);
            PnlFields.AddChoice("DpDate3"       , DocL_UpdateOrNew.Date3, true);
            PnlFields.AddChoice("DpNum1"        , "DpNum1", true);
            PnlFields.AddChoice("DpChkNum"      , "DpChkNum", true);
            PnlFields.AddChoice("DpNum2"        , "DpNum2", true);
            PnlFields.AddChoice("DpNum3"        , "DpNum3", true);
            PnlFields.AddChoice("DpPayDueDate"  , "DpPayDueDate", true);

            PnlFields.AddChoice("DpDocNumber"   , "DocNumber", true);
            PnlFields.AddChoice("DpComment"     , "DpComment", true);
            PnlFields.AddChoice("DpComment2"    , "DpComment2", true);
            PnlFields.AddChoice("DpComment3"    , DocL_UpdateOrNew.Comment3, true);
            PnlFields.AddChoice("DpParty"       , DocL_UpdateOrNew.Organ, true);
            PnlFields.AddChoice("DpProject"     , DocL_UpdateOrNew.Project, true);
            PnlFields.AddChoice("ChkNonTakings" , "ChkNonTakings", true);


            // The check state comes from the stored bool option, and SaveCommands writes each
            // ChkOptions item back under its Name.
            ChkOptions.AddChoice(OptionLocName.LocsEdittingReadOnly, "Locations editing read-only", DatabaseProperties.GetXtrBoolOption(OptionLocName.LocsEdittingReadOnly));



            DataTable Dt = SpFun.GetTable("select EntID, RecID from ContractingLevelTable where FormName like 'ENTRY' order by RecID", DataAccessingType.SqlCommand);
            // Each ENTRY row adds one choice to PnBonds, keyed by EntID and captioned by
            // DatabaseValues.EntryName.
            foreach (DataRow R in Dt.Rows) PnBonds.AddChoice(R[0].ToString(), true, DatabaseValues.EntryName(R[0].ToString()));


            // Rows with DocModul '101' or '30' are left out, and both bill lists receive the same
            // choices from the remaining rows.
            Dt = SpFun.GetTable("select DocID, DocModul from ContractingLevelTable  where not DocModul is null and DocModul <> '101' and DocModul <> '30'", DataAccessingType.SqlCommand);
            foreach (DataRow R in Dt.Rows)
            {
                PnlBills.AddChoice(R[0].ToString(), true, DatabaseValues.BillName(R[0].ToString()));
                PnlQuickBills.AddChoice(R[0].ToString(), true, DatabaseValues.BillName(R[0].ToString()));
            }
        }

        private void LoadCommands()
        {
            // The user's rows are read once, and the DataView is filtered again for each button in
            // CheckAndAddButton.
            DataTable Dt = SpFun.GetTable("select MainND, ChildND ,RecKind from UserCommands where CardCode like '" + SqlText(Statics.CurrentUser) + "'");
            DataView Dv = new DataView(Dt);
            // Each tab except RbPgMain and RbPgDataEntry becomes a top-level node keyed by its
            // index as text; a tab at index 3 gets key "3", which SaveCommands stores as MainND.
            for (int I = 0; I < Program.MainForm.RbMain.TabPages.Count; I++)
            {
                switch (Program.MainForm.RbMain.TabPages[I].Name)
                {
                    case "RbPgMain":
                    case "RbPgDataEntry": continue;
                    default : break;
                }
                this.TvCmnds.AddNode(I.ToString(), Program.MainForm.RbMain.TabPages[I].Text, "1");

                // The foreach casts each tab control to ObdavoRibbonGroup, so any other control
                // type placed directly on a tab would throw InvalidCastException.
                foreach (ObdavoRibbonGroup RbGr in  Program.MainForm.RbMain.TabPages[I].Controls) foreach(Control Cr in RbGr.Controls) this.CheckAndAddButton(Cr, Dv, I.ToString());
            }

            // If the settings row is missing, the controls keep their empty designer values.
            TBReader Tb = SpFun.GetTBReader("select * from TablesFieldsInfo where TableFieldsInfoID = 'IgdbStr0000000'");
            if (Tb.Read())
            {
                this.SrhCurrency.Value      = Tb.GetString("AccessableFieldsName");
                this.SrhCashAccount.Value   = Tb.GetString("MainField");
                this.PnlFields.Value        = Tb.GetString("RefreshKeyCol");
                this.PnBonds.Value          = Tb.GetString("AccessableFieldsDefaultData");
                this.PnlBills.Value         = Tb.GetString("PrintModulsPriority");
            }
        }

        /// <summary>
        /// A button becomes a leaf node keyed by its MyCommand under MainND, and a DropDown is
        /// handed to CheckAndAddDropDown. Any other control is ignored.
        /// </summary>
        private void CheckAndAddButton(Control Cr, DataView Dv, string MainND)
        {
            if (Cr is ObdavoButton)
            {
                TreeNode Tn = this.TvCmnds.AddNode(((ObdavoButton)Cr).MyCommand, Cr.Text, "2", MainND);

                // A button starts checked when any of the user's rows has ChildND equal to its
                // command name.
                Dv.RowFilter = "ChildND = '" + Tn.Name + "'";
                Tn.Checked = Dv.ToTable().Rows.Count > 0;
            }
            else if (Cr is DropDown)
            {
                CheckAndAddDropDown((DropDown)Cr, MainND, Dv);
            }
        }

        private void CheckAndAddDropDown(DropDown Drp, string MainND, DataView Dv)
        {
            // Only drop-downs with an ApplicationMenuRightPanePopupMenu that holds items get a
            // nested node keyed by Drp.Name, and that key becomes the parent of their buttons.
            if (Drp.Popup is ApplicationMenuRightPanePopupMenu)
            {
                ApplicationMenuRightPanePopupMenu App = (ApplicationMenuRightPanePopupMenu)Drp.Popup;
                if (App.Items.Count > 0)
                {
                    this.TvCmnds.AddNode(Drp.Name, Drp.Text, "1", MainND);
                    foreach (Control Cntr in App.Items) this.CheckAndAddButton(Cntr, Dv, Drp.Name);
                }
            }
        }

        private void SaveCommands()
        {
            // All of the user's rows are deleted first, so a command that is unchecked simply is
            // not inserted again.
            DataFunctions.ExcuteThis("delete UserCommands where CardCode = '" + SqlText(Statics.CurrentUser) + "'");

            foreach (ListViewItem LwItm in this.ChkOptions.Items)
            {
                DatabaseProperties.SetXtrBoolOption(LwItm.Name, LwItm.Checked);
            }

            // Walks three levels. A child that has nodes of its own (a drop-down) saves its
            // checked grandchildren with the tab's key as MainND, not the drop-down's. A leaf
            // child is saved if it is checked itself.
            foreach (TreeNode nd in TvCmnds.Nodes)
                foreach (TreeNode n in nd.Nodes)
                    if(n.Nodes.Count > 0 ) foreach (TreeNode nn in n.Nodes) { if (nn.Checked) DataFunctions.ExcuteThis("insert into UserCommands (CardCode, MainND, ChildND) values ('" + SqlText(Statics.CurrentUser) + "', '" + SqlText(nd.Name) + "' ,'" + SqlText(nn.Name) + "')"); } 
                    else if (n.Checked) DataFunctions.ExcuteThis("insert into UserCommands (CardCode, MainND, ChildND) values ('" + SqlText(Statics.CurrentUser) + "', '" + SqlText(nd.Name) + "' ,'" + SqlText(n.Name) + "')");

            // The settings row is deleted and then inserted again, so only one row with this key
            // remains.
            DataFunctions.ExcuteThis("delete from TablesFieldsInfo where TableFieldsInfoID = 'IgdbStr0000000'");


            // An empty search control is stored as '0' instead of ''. The values follow the order
            // LoadCommands reads them back: currency, cash account, RefreshKeyCol, entries, then
            // bills.
            SpFun.InsertValues(51, "TablesFieldsInfo",
                "'IgdbStr0000000', " +
                (SrhCurrency.IsEmpty ? "'" + "0" + "', "      : "'" + SqlText(SrhCurrency.Value)    + "', ") +
                (SrhCashAccount.IsEmpty ? "'" + "0" + "', "   : "'" + SqlText(SrhCashAccount.Value) + "', ") +
                    "'" + SqlText(this.PnlFields.Value) + "', " +
                    "'" + SqlText(this.PnBonds.Value) + "', " +
                    "'" + SqlText(this.PnlBills.Value) + "'");
        }

        private void lFrmMainPageSetUp_FormLoaded(object sender, EventArgs e)
        {
            // LocalLoad must run first so the check lists already hold their choices when
            // LoadCommands assigns saved values to them.
            this.LocalLoad();
            this.LoadCommands();
        }
    }
}
