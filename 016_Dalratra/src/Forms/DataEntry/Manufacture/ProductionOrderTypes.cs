/*
 * Sets up a data-entry form: the constructor builds the controls and sets a save key and
 * allow-based security, the load event fills the field check list and sets up the stores grid, and
 * closing the form reloads the manufacture bills.
 */
using System;
using Dalratra.Controls;
using Dalratra.Controls.Explorer;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Methods;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Manufacture
{
    public partial class ProductionOrderTypes : FormDataEntryXtra
    {
        public ProductionOrderTypes()
        {
            components = null;
            InitializeComponent();
            // Set after InitializeComponent, so the save key sits alongside whatever the designer
            // code configured.
            KeysToSave["BillType"] = Methods.StringTable.Get(107174);
            SecurityType = SecurityType.ByAllow;
        }

        private void ProductionOrderTypes_FormWillBeLoad(object sender, EventArgs e)
        {
            LoadOptions();
        }

        void LoadOptions()
        {
            ChkFields.AddChoice(Methods.StringTable.Get(206632), Methods.StringTable.Get(204994), true);
            ChkFields.AddChoice(Methods.StringTable.Get(94244), Methods.StringTable.Get(94244), true);
            ChkFields.AddChoice(Methods.StringTable.Get(94392), Methods.StringTable.Get(94392), true);
            ChkFields.AddChoice(Methods.StringTable.Get(217330), Methods.StringTable.Get(176192), false);
            // The fourth choice is the only one added with false as its third argument.
            ChkFields.AddChoice(Methods.StringTable.Get(648462), Methods.StringTable.Get(354204), true);

            TvStores.AddSearchColumn(Methods.StringTable.Get(217848), Methods.StringTable.Get(254008), true,ICardType.Stores);
            TvStores.KeysToSave.Add(new TowStringsValue(Methods.StringTable.Get(134202), Methods.StringTable.Get(1384350)));
            // Called after the save key is added to the grid.
            TvStores.ResetExtraKeys();
        }

        private void ProductionOrderTypes_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Runs on every close, whether or not anything was saved.
            Classes.DatabaseOperations.LoadManufactureBills();
        }
    }
}
