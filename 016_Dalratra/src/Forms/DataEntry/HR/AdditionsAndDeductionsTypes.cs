/*
 * Edits records of the HR_Tasks table through controls bound to named fields. Once the form loads,
 * both formula editors get the HR function keyword list and the deduction-kind combo gets its
 * three items.
 */
using System;

namespace Dalratra.Forms.DataEntry.HR
{
    public partial class AdditionsAndDeductionsTypes : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        public AdditionsAndDeductionsTypes()
        {
            InitializeComponent();
            // The key is the Id of the type-name text box, which the designer also binds to
            // DATA020.
            this.KeysToSave["1528578"] = "DATA020";
        }
         
        private void AdditionsAndDeductionsTypes_FormLoaded(object sender, EventArgs e)
        {
            this.RcSalaryFunction.SetKeyWords(HRStaticsTools.GetFunctions());
            this.RcSuspendDayFunction.SetKeyWords(HRStaticsTools.GetFunctions());

            // These numeric keys 0 to 2 are what the combo saves into DATA003, because its value
            // type is the numeric value member.
            CmbCalcOnRefinement.AddItem(0, "إستقطاع رواتب");
            CmbCalcOnRefinement.AddItem(1, "إستقطاع مكافأة");
            CmbCalcOnRefinement.AddItem(2, "إستقطاع مؤجل");
            CmbCalcOnRefinement.Editable = false;
        }

        private void NmbSuspendDays_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
