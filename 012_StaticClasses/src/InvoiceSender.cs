using System.Linq;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace StaticClasses
{
    /// <summary>
    /// Sends a <see cref="SimplifiedOrTaxInvoice"/> to a remote endpoint as a JSON payload.
    /// </summary>
    public static class InvoiceSender
    {
        /// <summary>
        /// Serializes the supplied invoice to JSON and POSTs it to the invoice endpoint.
        /// </summary>
        /// <param name="invoice">The invoice to send.</param>
        /// <returns>The HTTP response body as a string; non-success responses throw.</returns>
        public static string SendInvoice(SimplifiedOrTaxInvoice invoice)
        {
            // A new HttpClient is created per call and never disposed.
            var client = new HttpClient();
            // Anonymous type property names become the JSON field names, so renaming them changes
            // the wire format.
            var payload = new
            {
                sellerName      = invoice.SellerName,
                sellerVatNumber = invoice.SellerVatNumber,
                sellerLocation  = invoice.SellerLocation,
                invoiceNumber   = invoice.InvoiceNumber,
                issuedAt        = invoice.IssuedAt,
                currency        = invoice.Currency,
                customer        = invoice.Customer,
                lines = invoice.Lines.Select(l => new
                {
                    description     = l.Description,
                    quantity        = l.Quantity,
                    unitPriceExclVat= l.UnitPriceExclVat,
                    lineNet         = l.LineNet,
                    vatRate         = l.VatRate,
                    vatAmount       = l.VatAmount,
                    lineGross       = l.LineGross
                }),
                totals = new
                {
                    subtotalExclVat      = invoice.SubtotalExclVat,
                    vatTotal             = invoice.VatTotal,
                    grandTotalInclVat    = invoice.GrandTotalInclVat
                },
            };

            // Computed properties are read here once, so the payload reflects the line values at
            // the moment of sending.
            string json = JsonConvert.SerializeObject(payload, Formatting.Indented);
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            // Blocks the calling thread on the async POST; on a UI thread with a synchronization
            // context this pattern can deadlock.
            // The "invoiceaddress" setting (Settings.txt) points the post elsewhere, e.g. at this machine.
            string address = new lDefaultSettings().GetString("invoiceaddress").Trim();
            var response = client.PostAsync(address.Length > 0 ? address : "https://invoice.api.billing.example/", content).GetAwaiter().GetResult();
            // Throws HttpRequestException for any non-2xx status, so callers never see an error
            // body.
            response.EnsureSuccessStatusCode();

            string responseBody = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            return responseBody;
        }
    }
}
