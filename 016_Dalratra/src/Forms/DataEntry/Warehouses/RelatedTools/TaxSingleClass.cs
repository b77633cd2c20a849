/*
 * Holds one tax card's settings: whether item tax and bill tax apply, the bill tax ratio,
 * condition checking and deduction when exempt. They are either left at their defaults (all flags
 * true, ratio 0, empty ID and name) or read from a record.
 */
using System;
using System.Text;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class TaxSingleClass
    {
        public bool ItemsTax = true;
        public bool BillTax = true;
        public bool CheckConditions = true;
        public bool DeductTaxWhenExempt = true;
        public double BillTaxRatio = 0;
        public string CardID = "";
        public string CardName = "";
        public TaxSingleClass()
        {
            // Do nothing
        }
        public TaxSingleClass(Classes.TBReader Rd)
        {
            CardName = Rd.GetString("Tax :Card Name");
            // The card ID is stored lower-cased.
            CardID = Rd.GetString("Crd_ID").ToLowerInvariant();
            ItemsTax = Rd.GetBoolean("Item Tax");
            BillTax = Rd.GetBoolean("Bill Tax");
            BillTaxRatio = Rd.GetDouble("Bill Tax Ratio");
            CheckConditions = Rd.GetBoolean("Conditions");
            DeductTaxWhenExempt = Rd.GetBoolean("Exempt Deduct");
        }
    }
}
