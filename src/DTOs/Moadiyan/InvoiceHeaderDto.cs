namespace Classic.DTOs.Moadiyan
{
    /// <summary>
    /// Header of InvoiceDto. Nothing fills or reads it yet (the tax calls use the library's own
    /// InvoiceHeaderDto), so it carries no fields.
    /// </summary>
    public class InvoiceHeaderDto
    {
    }
}
