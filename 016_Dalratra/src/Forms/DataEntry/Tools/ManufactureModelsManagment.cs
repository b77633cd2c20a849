/*
 * Edits manufacture models: when the form loads it fills the input and output manufacture combos
 * from one reader, fills the price types, and lists seven option choices. Before a save it refuses
 * records whose input and output combos hold the same index. After every insert or update it
 * writes the checked nodes of the Gps tree against CurrentGuide and then calls
 * BuildManufactureQry. A new record unchecks the whole tree, and a loaded record checks the nodes
 * that have matching rows. Closing the form reloads the manufacture bills.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.CYDETOR;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.ViewData;
using Dalratra.Properties;
using Dalratra.Forms.InheritsXtra;
using EncodedText;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class ManufactureModelsManagment : FormDataEntryXtra
    {
        
        public ManufactureModelsManagment()
        {
            AppRuntime.Bootstrap.Initialize();
            InitializeComponent();
            // Registers a numeric BillType value of 1 in ObjectsToSave, next to the values that
            // the designer controls supply.
            ObjectsToSave.Add(new ObjectValue(ValueType.Number, "BillType", 1));
           
            SecurityType = SecurityType.ByAllow;
            //Add Events
            FormClosed += FrmMunefactureBillsManagment_FormClosed;
            //Form And Table Information

            SecurityType = SecurityType.ByAllow;

            _myTBL = TBL.Programs;
            Gps.MainOrderBy = Gps.TreeOrderBy = TextTable.Get(24022);
        }

        #region Event Moids

        private void FrmMunefactureBillsManagment_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reloads the manufacture bills after the form closes, which picks up any inserts or
            // updates made here.
            DatabaseOperations.LoadManufactureBills();
        }

        private void FrmMunefactureBillsManagment_FormWillBeLoad(object sender, EventArgs e)
        {
            LoadOptions();

            using (TBReader Rdr = SpFun.GetTBReader(TextTable.Get(1160014), DataAccessingType.DataBase))
            {
                while (Rdr.Read())
                {
                    // Right-to-left languages always take their text from column 204040. Other
                    // languages use column 100868 and fall back to 204040 only when 100868 has no
                    // text.
                    if (ProgramLanguage.IsRightToLeft )
                    {
                        // Both combos receive the same items in the same order, so an index means
                        // the same row in each.
                        CmbMnfcInput.AddItem(Rdr[TextTable.Get(1246)], SpFun.CString(Rdr[TextTable.Get(204040)]));
                        CmbMnfcOutput.AddItem(Rdr[TextTable.Get(1246)], SpFun.CString(Rdr[TextTable.Get(204040)]));
                    
                    }
                    else 
                    {
                        if (SpFun.NoText(Rdr[TextTable.Get(100868)]))
                        {
                            CmbMnfcInput.AddItem(Rdr[TextTable.Get(1246)], SpFun.CString(Rdr[TextTable.Get(204040)]));
                            CmbMnfcOutput.AddItem(Rdr[TextTable.Get(1246)], SpFun.CString(Rdr[TextTable.Get(204040)]));
                        }
                        else
                        {
                            CmbMnfcInput.AddItem(Rdr[TextTable.Get(1246)], SpFun.CString(Rdr[TextTable.Get(100868)]));
                            CmbMnfcOutput.AddItem(Rdr[TextTable.Get(1246)], SpFun.CString(Rdr[TextTable.Get(100868)]));

                        }
                    
                    
                    }
                }
            }
            foreach (DataRow Dr in DatabaseValues.PricesTable(true).Rows)
                CmpPriceType.AddItem(SpFun.CInt(Dr[TextTable.Get(23232)]), SpFun.CString(Dr[TextTable.Get(111078)]));

            // With three rows, both combos select index 2, the last row. Both therefore start out
            // equal, and a save is rejected until one of them is changed. With no rows, the
            // selection is left as it is.
            if (CmbMnfcOutput.Items.Count > 0)
            {
                CmbMnfcOutput.SelectedIndex = CmbMnfcInput.SelectedIndex = CmbMnfcOutput.Items.Count - 1;
            }
            CmpPriceType.SelectedIndex = 0;
            SrhCurrency.DefaultValue = DatabaseProperties.DefaultCurrency;
        }

        /// <summary>
        /// Adds seven choices, each with a boolean as its last argument. The boolean is true only
        /// for the second, third and fourth choices.
        /// </summary>
        private void LoadOptions()
        {
            ChkOptions.AddChoice(TextTable.Get(1122122), TextTable.Get(1160082), false);
            ChkOptions.AddChoice(TextTable.Get(1154440), TextTable.Get(1154472), true);
            ChkOptions.AddChoice(TextTable.Get(1154510), TextTable.Get(1154542), true);
            ChkOptions.AddChoice(TextTable.Get(1154578), TextTable.Get(1160128), true);
            ChkOptions.AddChoice(TextTable.Get(1155642), TextTable.Get(1160188), false);
            ChkOptions.AddChoice(TextTable.Get(1160230), TextTable.Get(1160264), false);
            ChkOptions.AddChoice(TextTable.Get(1160342), TextTable.Get(1160376), false);
        }

        #endregion

        #region Control Events
        
        private void FrmMunefactureBillsManagment_BeforeDataSave(object sender, CancelEventArgs e)
        {
            // Comparing indexes works because both combos were filled identically. Both combos are
            // marked with an error and the save is cancelled.
            if (CmbMnfcInput.SelectedIndex == CmbMnfcOutput.SelectedIndex)
            {
                ShowError(CmbMnfcInput);
                ShowError(CmbMnfcOutput);
                e.Cancel = true;
            }
        }
        

        private void FrmMunefactureBillsManagment_FormClosing(object sender, FormClosingEventArgs e)
        {
         
        }

        private void ManufactureModelsManagment_Shown(object sender, EventArgs e)
        {
            TbConsts.IsExpand = true;
        }

        #endregion

        #region Bill Groups

        /// <summary>
        /// Group rows are written only after a successful update or insert, so CurrentGuide names a
        /// record that has been saved.
        /// </summary>
        private void ManufactureModelsManagment_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            SaveBillGroup();
            
        }

        private void ManufactureModelsManagment_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            SaveBillGroup();
        }

        /// <summary>
        /// InCheck stays true while the code sets checks itself. The rows for CurrentGuide are
        /// fetched once, and one DataView is refiltered for each node.
        /// </summary>
        private void ShowCurrentGroups()
        {
            Gps.InCheck = true;
            DataTable Dt= SpFun.GetTable(TextTable.Get(1160400) + CurrentGuide + TextTable.Get(12), DataAccessingType.UserData);
            DataView Dv = new DataView(Dt);
            for (int i = 0; i < Gps.Nodes.Count; i++)
                ShowCurrentGroups(Gps.Nodes[i], Dt, Dv);
            Gps.InCheck = false;
        }

        private void ShowCurrentGroups(TreeNode Nd, DataTable Dt, DataView Dv)
        {
            Dv.RowFilter = TextTable.Get(1160480) + Nd.Name + TextTable.Get(12);
            // A node is checked when at least one row matches its Name. Each node is judged on its
            // own, whatever its parent or children show.
            Nd.Checked = Dv.ToTable().Rows.Count > 0;
            for (int i = 0; i < Nd.Nodes.Count; i++)
                ShowCurrentGroups(Nd.Nodes[i], Dt, Dv);
        }

        private void NewBillGroups()
        {
            Gps.InCheck = true;
            for (int i = 0; i < Gps.Nodes.Count; i++)
                NewBillGroups(Gps.Nodes[i]);
            Gps.InCheck = false;
        }

        private void NewBillGroups(TreeNode Nd)
        {
            // Clears every node depth-first, down to the deepest level.
            Nd.Checked = false;
            for (int i = 0; i < Nd.Nodes.Count; i++)
                NewBillGroups(Nd.Nodes[i]);
        }

        private void SaveBillGroup()
        {
            // The statement keyed by CurrentGuide runs first, then one statement per checked node.
            // BuildManufactureQry runs last, after all node statements.
            DataFunctions.ExcuteThis(TextTable.Get(1160510) + CurrentGuide + TextTable.Get(12));
            for (int i = 0; i < Gps.Nodes.Count; i++)
                SaveBillGroup(Gps.Nodes[i]);
            DatabaseVoids.BuildManufactureQry(CurrentGuide);
        }

        private void SaveBillGroup(TreeNode Nd)
        {
            // Only checked nodes produce a statement. The recursion still descends into the
            // children of unchecked nodes.
            if (Nd.Checked)
                DataFunctions.ExcuteThis(TextTable.Get(1160586) + Nd.Name + TextTable.Get(10032) + CurrentGuide + TextTable.Get(9166));

            for (int i = 0; i < Nd.Nodes.Count; i++)
                SaveBillGroup(Nd.Nodes[i]);
        }

        private void ManufactureModelsManagment_DataRecordNew(object sender, EventArgs e)
        {
            NewBillGroups();
        }

        private void ManufactureModelsManagment_DataRecordLoaded(object sender, EventArgs e)
        {
            ShowCurrentGroups();
        }

        #endregion
    }
}
