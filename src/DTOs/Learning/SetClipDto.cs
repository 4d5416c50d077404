/*
 * PostResponseClip wraps UserName, name_sale_Mali, MashinName, CompanyId and CurrentUserId around
 * a list of GetClipByUser entries. Each entry pairs an IdVideo with a Rating held as a string, and
 * every property starts null.
 */
using System.Collections.Generic;

namespace Classic.DTOs.Learning;

public class GetClipByUser
{
    public string? IdVideo { get; set; } = default!;
    public string? Rating { get; set; } = default!;
}

public class PostResponseClip
{
    public string? UserName { get; set; } = default!;
    public string? name_sale_Mali { get; set; } = default!;
    public string? MashinName { get; set; } = default!;
    public string? CompanyId { get; set; } = default!;
    public string? CurrentUserId { get; set; } = default!;
    public List<GetClipByUser?>? GetClipByUsers { get; set; } = default!;
}
