/*
 * Holds the seller, metadata, line items and customer of one invoice, and derives totals on demand
 * from Lines. Nothing is cached, so the totals always match the current lines. Items are added
 * through Lines.Add, since the list itself cannot be replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace StaticClasses
{
    /// <summary>
    /// Simplified (or standard/tax) invoice model.
    /// </summary>
    public class SimplifiedOrTaxInvoice
    {
        // Seller
        public string SellerName { get; set; }

        public string SellerVatNumber { get; set; }

        public string SellerLocation { get; set; }

        // Meta
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Set once when the object is constructed, not when the invoice is sent.
        /// </summary>
        public DateTime IssuedAt { get; set; } = DateTime.UtcNow;

        public string Currency { get; set; } = "ر.س";

        // Lines
        public List<InvoiceLine> Lines { get; } = new List<InvoiceLine>();

        // Customer
        public CustomerInfo Customer { get; set; }

        // Totals
        public decimal SubtotalExclVat => Math.Round(Lines.Sum(l => l.LineNet), 2);

        /// <summary>
        /// This sums each line's already rounded VAT, using the default to-even rounding. For
        /// example, lines with LineNet 10.00 and 5.50 at 0.15 give 1.50 and 0.825→0.82, so VatTotal
        /// is 2.32 and GrandTotalInclVat is 15.50+2.32=17.82. With no lines, every total is 0.
        /// </summary>
        public decimal VatTotal => Math.Round(Lines.Sum(l => l.VatAmount), 2);

        public decimal GrandTotalInclVat => Math.Round(SubtotalExclVat + VatTotal, 2);
    }
}
