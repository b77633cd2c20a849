/*
 * Data-entry form for expense distribution records, with SaveInTable set to ExpensesDistribution.
 * Before loading it fills the distributing-method combo with three choices. After loading it fills
 * the distribute-by combo with two choices, and that combo's change handler shows the bill search
 * only for the second choice. On close it reloads expense distributions.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Manufacture
{
    public partial class ExpensesDistributionOperations : FormDataEntryXtra
    {
        public ExpensesDistributionOperations()
        {
            InitializeComponent();
            KeysToSave[((int)KeySaveButton.Save).ToString()] = "17^116?13Y7FAuXHHUkxvEL7b9oHjP";
        }

        private void ExpensesDistributionOperations_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whatever the close reason.
            DatabaseOperations.LoadExpensesDistribution();
        }

        private void ExpensesDistributionOperations_FormWillBeLoad(object sender, EventArgs e)
        {
            CmbDistributingMethod.AddItem(0, wordsEx.Translated(24965));
            CmbDistributingMethod.AddItem(1, wordsEx.Translated(108359));
            CmbDistributingMethod.AddItem(2, wordsEx.Translated(1098278));
            CmbDistributingMethod.SelectedIndex = 0;
        }

        private void ExpensesDistributionOperations_FormLoaded(object sender, EventArgs e)
        {
            CmbDistributBy.AddItem(0, wordsEx.Translated(1097587));
            CmbDistributBy.AddItem(1, wordsEx.Translated(1083212));
            // If this selection raises SelectedIndexChanged, the handler below hides SrhBill from
            // the start.
            CmbDistributBy.SelectedIndex = 0;
        }

        private void CmbDistributBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 shows the bill search and index 0 hides it, so SrhBill is visible only for
            // the second choice.
            SrhBill.Visible = CmbDistributBy.SelectedIndex == 1;
        }
    }
}
