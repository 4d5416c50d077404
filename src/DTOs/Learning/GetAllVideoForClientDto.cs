/*
 * One tutorial-video entry as deserialized from the server's video list. Every field is a nullable
 * string, dates included.
 */
namespace Classic.DTOs.Learning;

public class GetAllVideoForClientDto
{
    public string? IdVideo { get; set; } = default!;
    public string? FileName { get; set; } = default!;
    public string? Title { get; set; } = default!;
    public string? Description { get; set; }
    public string? Url { get; set; }
    public string? longDate { get; set; } = default!;
    public string? CreationTime { get; set; } = default!;
    public string? CreationDateShamsi { get; set; } = default!;
    /// <summary>
    /// Keeps this fixed Persian caption unless the JSON supplies a value; the default! members
    /// above start as null.
    /// </summary>
    public string? _urlVideo { get; set; } = "برای تماشای آنلاین کلیک کنید";
}
