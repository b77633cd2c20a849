/*
 * Scales the discount or extra values of each row in the EGBill1Acc grid by a multiplier once the
 * user confirms, and releases the form's components when the form is disposed.
 */
namespace Dalratra.Forms.DataEntry.Manufacture
{
    public partial class ManufacturingForm : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        private void SetDiscountAndExtras(double ForRate)
        {
            // Declining the yes/no prompt leaves every row unchanged.
            if (!Dalratra.Classes.SpFun.BooleanMessegeYesNo("هل أنت متأكد من أنه تريد إضافة نسبة"))
                return;

            for (int r = 0; r < EGBill1Acc.Rows.Count; r++)
            {
                // Discount takes precedence, so a row with a positive DiscountRatio never has its
                // extra scaled, and rows with neither value positive are skipped. For example, a
                // ratio of 10 and a unit discount of 5 with ForRate 0.5 become 5 and 2.5.
                if (Dalratra.Classes.SpFun.CNumber(this.EGBill1Acc["DiscountRatio", r]) > 0)
                {
                    this.EGBill1Acc["DiscountRatio", r] = Dalratra.Classes.SpFun.CNumber(this.EGBill1Acc["DiscountRatio", r]) * ForRate;
                    this.EGBill1Acc["UnitDiscount", r] = Dalratra.Classes.SpFun.CNumber(this.EGBill1Acc["UnitDiscount", r]) * ForRate;
                }
                else if (Dalratra.Classes.SpFun.CNumber(this.EGBill1Acc["ExtraRatio", r]) > 0)
                {
                    this.EGBill1Acc["ExtraRatio", r] = Dalratra.Classes.SpFun.CNumber(this.EGBill1Acc["ExtraRatio", r]) * ForRate;
                    this.EGBill1Acc["UnitExtra", r] = Dalratra.Classes.SpFun.CNumber(this.EGBill1Acc["UnitExtra", r]) * ForRate;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The null check skips the call when components was never assigned.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
