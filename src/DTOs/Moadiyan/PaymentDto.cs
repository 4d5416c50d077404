/*
 * Payment fields as a record: every member is nullable, so absent values stay null, and instances
 * with equal values compare equal.
 */
namespace Classic.DTOs.Moadiyan;

public record PaymentDto
{
    public string? Iinn { get; set; }
    public string? Acn { get; set; }
    public string? Trmn { get; set; }
    public string? Trn { get; set; }
    public string? Pcn { get; set; }
    public string? Pid { get; set; }
    public long? Pdt { get; set; }
    public int? Pmt { get; set; }
    public long? Pv { get; set; }
}
