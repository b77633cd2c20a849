using System;

namespace StaticClasses
{
    /// <summary>
    /// Single invoice line item.
    /// </summary>
    public class InvoiceLine
    {
        public string Description { get; set; }

        public decimal Quantity { get; set; }

        /// <summary>Unit price excluding VAT.</summary>
        public decimal UnitPriceExclVat { get; set; }

        /// <summary>VAT rate as a fraction, e.g. 0.15 for 15%.</summary>
        public decimal VatRate { get; set; } = 0.15m;

        /// <summary>
        /// Each line value is rounded to two places before VAT is applied, so 3 × 1.335 = 4.005
        /// becomes 4.01 (4.00 under banker's rounding) and VAT at 0.15 is 0.60.
        /// </summary>
        public decimal LineNet => Math.Round(Quantity * UnitPriceExclVat, 2, MidpointRounding.AwayFromZero);

        public decimal VatAmount => Math.Round(LineNet * VatRate, 2);

        /// <summary>
        /// Gross is the sum of two already rounded amounts, so it always equals LineNet plus
        /// VatAmount exactly.
        /// </summary>
        public decimal LineGross => Math.Round(LineNet + VatAmount, 2);
    }
}
