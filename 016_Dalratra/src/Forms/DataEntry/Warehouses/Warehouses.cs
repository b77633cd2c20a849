/*
 * Data-entry form whose code field is refilled when a new record starts or the main-store value
 * changes; both events call ChangeCode, which gets a new store code from DatabaseValues for that
 * main store.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class Warehouses : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        public Warehouses()
        {
            InitializeComponent();


            BtnPrint.DefaultSmallImage = Dalratra.Classes.ProgramResource.BTPrint1;



        }

        private void FrmWarehouses_DataRecordNew(object sender, EventArgs e)
        {
            ChangeCode();
        }

        private void SrhMainStore_ValueChanged(object sender, EventArgs e)
        {
            ChangeCode();
        }

        private void ChangeCode()
        {
            // Skipped while InShowData, so displaying an existing record keeps its stored code; an
            // empty main store clears the code.
            if (!InShowData)
            {
                if (SrhMainStore.Value.Length > 0)
                    TxCode.Text = DatabaseValues.NewStoreCode(SrhMainStore.Value, 1);
                else
                    TxCode.Text = "";
            }
        }
    }
}
