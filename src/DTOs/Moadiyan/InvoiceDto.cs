/*
 * Root object for one invoice: a header plus lists of body rows, payments and extensions, each
 * list null until assigned.
 */
using System.Collections.Generic;

namespace Classic.DTOs.Moadiyan
{
    // --------------------------------------------
    // Invoice Root for Moadian
    // --------------------------------------------
    public class InvoiceDto
    {
        public InvoiceHeaderDto Header { get; set; }
        public List<InvoiceBodyDto> Body { get; set; }

        // Payments
        public List<PaymentDto> Payments { get; set; }

        // Extension
        public List<InvoiceExtension> Extension { get; set; }
    }

    /// <summary>
    /// A record that declares no members.
    /// </summary>
    public record InvoiceExtension;
}
