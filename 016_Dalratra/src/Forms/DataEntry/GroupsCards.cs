/*
 * Data-entry card for item groups. The constructor fills the barcode-type combo from the
 * dictionary database, and Load builds an accounts grid with one row per account returned by its
 * query. Record events keep that grid in step with GroupsGroupingWithAccounts: on load, cells are
 * cleared and then refilled by matching OrderNumber to row keys; after an insert or update, the
 * stored rows for the current record are deleted and rewritten from the grid. Picking a main group
 * regenerates the code, and the right-hand effect check boxes control whether their paired
 * inventory boxes are visible.
 */
using System;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.DataEntry
{
    public partial class GroupsCards : FormDataEntryXtra
    {
                
        /// <summary>
        /// InitializeComponent must run first, because the combo and print button it creates are
        /// used right after it.
        /// </summary>
        public GroupsCards()
        {
            InitializeComponent();
            BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;
            // The first item has a null value and the label "None", so index 0 means no barcode
            // type is chosen.
            CmbBarcodeType.AddItem(null, ProgramLanguage.Term("None"));
            // Each type is labelled with NameOffLang when the second language is active and that
            // name has text; otherwise it uses Name.
            TBReader Eitemcode = SpFun.GetTBReader("SELECT ObdavoCode_,Name,NameOffLang FROM BarCodeType ORDER BY Name" , DataAccessingType.DictionaryDatabase);
            while (Eitemcode.Read()) CmbBarcodeType.AddItem(Eitemcode["ObdavoCode_"], ProgramLanguage.IsSecondLang && !SpFun.NoText(Eitemcode["NameOffLang"]) ? Eitemcode.GetString("NameOffLang") : Eitemcode.GetString("Name"), null);
            CmbBarcodeType.SelectedIndex = 0;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; for example
        /// ab'c becomes ab''c.
        /// </summary>
        private static string SqlText(object value)
        {
            return SpFun.CString(value).Replace("'", "''");
        }

        /// <summary>
        /// Builds the accounts grid. The search-column keys must match the column names in
        /// GroupsGroupingWithAccounts, because SaveAccounts uses them as field names and
        /// LoadAccounts reads them back.
        /// </summary>
        private void PrepareGrids()
        {
            iGCol ColSearchInDoc = EGrd.AddTextColumn("Name", "Name", 125, true);
            ColSearchInDoc.CellStyle.ReadOnly = iGBool.False;
            ColSearchInDoc.AllowMoving = false;
            ColSearchInDoc.CellStyle.Selectable = iGBool.True;
            // Freezes the Name column so account names stay in view while the user scrolls across
            // the search columns.
            EGrd.FrozenArea.ColCount = 1;
            EGrd.AddSearchColumn("Debtor", "Debtor", true, ICardType.NormalAccounts);
            EGrd.AddSearchColumn("Creditor", "Creditor", true, ICardType.NormalAccounts);
            EGrd.AddSearchColumn("InitialVolumeDebtor", "Debit", true, ICardType.NormalAccounts);
            EGrd.AddSearchColumn("InitialVolumeCreditor", "Credit", true, ICardType.NormalAccounts);
            EGrd.AddSearchColumn("IncomingBalanceClosing", "IncomingClosing", true, ICardType.NormalAccounts);
            System.Data.DataTable Tb = SpFun.GetTable("SELECT ObdavoCode_,Name,NameOffLang FROM Accounts " +
               " WHERE ObdavoCode_ IN (SELECT Account FROM GroupsGroupingWithAccounts WHERE ((dbo.ObdavoFnGetItemSecurityLevel(dbo.ObdavoFnGetGroup(Item), " + ProgramProperties.LoginDataBaseTableIndex.ToString() + ", '123654')) < 0))" +
               " ORDER BY Name",DataAccessingType.DictionaryDatabase);

            // Sets both the row count and the minimum to the number of accounts, so the grid holds
            // exactly one row per queried account.
            EGrd.Rows.Count = Tb.Rows.Count;
            EGrd.MinRowsCount = Tb.Rows.Count;
            EGrd.SetRowsNumbers();
            for (int R = 0; R < Tb.Rows.Count; R++)
            {
                EGrd.Cells[R, "Name"].BackColor = ProgramProperties.StyleFormColor;
                if (ProgramLanguage.IsSecondLang)
                    EGrd.Cells[R, "Name"].Value = SpFun.NoText(Tb.Rows[R]["NameOffLang"]) ? Tb.Rows[R]["Name"] : Tb.Rows[R]["NameOffLang"];
                else
                    EGrd.Cells[R, "Name"].Value = Tb.Rows[R]["Name"];
                // The row key holds the account code. SaveAccounts stores it as OrderNumber, and
                // LoadAccounts finds rows by it.
                EGrd.Rows[R].Key = Tb.Rows[R]["ObdavoCode_"].ToString();
            }

            SrhMainGroup.DefaultValue = SpFun.GetTempGuid();
        }

        /// <summary>
        /// Nulls every cell outside the Name column, so account names and row keys survive while
        /// all chosen accounts are cleared.
        /// </summary>
        private void SetAccountsForNew()
        {
            for (int C = 0; C < EGrd.Cols.Count; C++)
            {
                if (SpFun.CString(EGrd.Cols[C].Key) != "Name")
                {
                    for (int R = 0; R < EGrd.Rows.Count; R++)
                    {
                        EGrd[C, R] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces all of this record's rows: it deletes them first, then inserts one row per grid
        /// row with at least one non-empty AuxValue. For example, a row keyed K whose only
        /// non-empty AuxValue is "A1" under Debtor gives the fields "Debtor,OrderNumber,Item" and
        /// the values "'A1','K','&lt;CurrentGuide&gt;'".
        /// </summary>
        private void SaveAccounts()
        {
            DataFunctions.ExcuteThis("DELETE FROM GroupsGroupingWithAccounts WHERE Item='" + SqlText(CurrentGuide) + "'");
            for (int R = 0; R < EGrd.Rows.Count; R++)
            {
                string Fields = "";
                string Values = "";

                foreach (iGCol ItemCol in EGrd.Cols)
                {
                    if (SpFun.CString(ItemCol.Key) != "Name")
                    {
                        // Reads AuxValue rather than Value; empty cells are left out of the field
                        // list, and a fully empty row inserts nothing.
                        if (!SpFun.NoText(ItemCol.Cells[R].AuxValue))
                        {
                            if (Fields.Length > 0) Fields += ",";
                            if (Values.Length > 0) Values += ",";
                            Fields += ItemCol.Key.ToString();
                            Values = Values + "'" + SqlText(ItemCol.Cells[R].AuxValue.ToString()) + "'";
                        }
                    }
                }
                if (Fields.Length > 0 && Values.Length > 0)
                    SpFun.InsertValues(77, Fields + ",OrderNumber,Item", Values + ",'" + SqlText(EGrd.Rows[R].Key.ToString()) + "','" + SqlText(CurrentGuide) + "'",true);
            }
        }

        private void LoadAccounts()
        {
            // Clears the grid first so that accounts from the previously shown record do not
            // linger in rows this record has no data for.
            SetAccountsForNew();
            System.Data.DataTable TbAccounts = SpFun.GetTable("SELECT Debtor,Creditor,InitialVolumeDebtor,InitialVolumeCreditor,IncomingBalanceClosing,OrderNumber " +
                    " FROM GroupsGroupingWithAccounts WHERE Item='" + SqlText(CurrentGuide) + "'",DataAccessingType.DictionaryCaching);
            foreach (System.Data.DataRow Dr in TbAccounts.Rows)
            {
                // OrderNumber is converted to a string to address the row whose key equals it, as
                // set in PrepareGrids.
                EGrd["Debtor", Dr["OrderNumber"].ToString()] = Dr["Debtor"];
                EGrd["Creditor", Dr["OrderNumber"].ToString()] = Dr["Creditor"];
                EGrd["InitialVolumeDebtor", Dr["OrderNumber"].ToString()] = Dr["InitialVolumeDebtor"];
                EGrd["InitialVolumeCreditor", Dr["OrderNumber"].ToString()] = Dr["InitialVolumeCreditor"];
                EGrd["IncomingBalanceClosing", Dr["OrderNumber"].ToString()] = Dr["IncomingBalanceClosing"];
            }
        }

        private void SrhMainGroup_ValueChanged(object sender, EventArgs e)
        {
            ChangeCode();
        }

        /// <summary>
        /// Skipped while InShowData is set, so that loading a record does not overwrite its stored
        /// code. An empty main group clears the code.
        /// </summary>
        private void ChangeCode()
        {
            if (!InShowData)
            {
                if (SrhMainGroup.Value.Length > 0)
                    TxCode.Text = DatabaseValues.NewGroupCode(SrhMainGroup.Value, 1);
                else
                    TxCode.Text = "";
            }
        }

        /// <summary>
        /// Fills the default accounts and clears the grid, then resets DataChanged so these
        /// automatic fills do not count as user edits.
        /// </summary>
        private void GroupsCards_DataRecordNew(object sender, EventArgs e)
        {
            ChangeCode();
            SrhBalance.Value = DatabaseProperties.DefaultBalanceSheetAccount;
            SrhTrade.Value = DatabaseProperties.DefaultTradingAccount;
            SetAccountsForNew();
            DataChanged = false;
        }

        private void GroupsCards_FormLoaded(object sender, EventArgs e)
        {
            SrhTrade.DefaultValue = DatabaseProperties.DefaultTradingAccount;
            SrhBalance.DefaultValue = DatabaseProperties.DefaultBalanceSheetAccount;
        }

        /// <summary>
        /// Saves the grid, then runs two updates in one batch: it sets GroupName where the Item
        /// condition matches, and sets PrintingOrder, taken from the number field saved in
        /// LevelTotal, where the Group condition matches.
        /// </summary>
        private void GroupsCards_DataUpdatedSuccessfuly(object sender, EventArgs e)
        {
            SaveAccounts();
            DataFunctions.ExcuteThis("UPDATE ObdavoItemsHierarchy SET GroupName='" + SqlText(CurrentGuide) + "' WHERE " + DatabaseValues.GroupCondition(CurrentGuide, "Item") +
                "; UPDATE ObdavoItemsHierarchy SET PrintingOrder=" + enterNumberData1.Value.ToString() + " WHERE " + DatabaseValues.GroupCondition(CurrentGuide, "Group"));
        }

        private void GroupsCards_Load(object sender, EventArgs e)
        {
            // The grid is built only once the program has finished loading; otherwise it stays
            // empty.
            if (ProgramProperties.ProgramLoaded)
            {
                PrepareGrids();
            }
        }

        private void GroupsCards_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            SaveAccounts();
        }

        private void GroupsCards_DataRecordLoaded(object sender, EventArgs e)
        {
            LoadAccounts();
        }

        private void obdavoButton1_Click(object sender, EventArgs e)
        {
            // PrintingOrder is pushed to the hierarchy rows only if the record update command
            // succeeds.
            if (DataEntryMethods.RunFormCommand(this, FormCommand.RecordUpdate))
                DataFunctions.ExcuteThis("UPDATE ObdavoItemsHierarchy SET PrintingOrder=" + enterNumberData1.Value.ToString() +
                    " WHERE " + DatabaseValues.GroupCondition(CurrentGuide, "Item") + ";");
        }

        /// <summary>
        /// Each right-hand check box handler routes to CheckRInvChecks, so all pairs are re-synced
        /// after any single change.
        /// </summary>
        private void ChkRCost_CheckedChanged(object sender, EventArgs e)
        {
            CheckRInvChecks();
        }

        private void ChkRCat01_CheckedChanged(object sender, EventArgs e)
        {
            CheckRInvChecks();
        }

        private void ChkRCat02_CheckedChanged(object sender, EventArgs e)
        {
            CheckRInvChecks();
        }

        private void ChkRCat03_CheckedChanged(object sender, EventArgs e)
        {
            CheckRInvChecks();
        }

        private void ChkRCat04_CheckedChanged(object sender, EventArgs e)
        {
            CheckRInvChecks();
        }

        private void ChkRCat05_CheckedChanged(object sender, EventArgs e)
        {
            CheckRInvChecks();
        }
        private void ChkRPatch_CheckedChanged(object sender, EventArgs e)
        {
            CheckRInvChecks();
        }

        /// <summary>
        /// Sets each inventory box visible only while its paired box is checked. It changes
        /// visibility only; the hidden boxes keep their values.
        /// </summary>
        private void CheckRInvChecks()
        {
            ChkInvCost.Visible = ChkRCost.Checked;
            ChkInvCat01.Visible = ChkRCat01.Checked;
            ChkInvCat02.Visible = ChkRCat02.Checked;
            ChkInvCat03.Visible = ChkRCat03.Checked;
            ChkInvCat04.Visible = ChkRCat04.Checked;
            ChkInvCat05.Visible = ChkRCat05.Checked;
            ChkInvPatch.Visible = ChkRPatch.Checked;
        }
    }
}
