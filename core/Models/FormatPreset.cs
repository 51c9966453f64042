namespace DeskFine.Core.Models;

/// <summary>
/// The format options applied together by TextTransformService.Format. Every option is off by
/// default.
/// </summary>
public sealed class FormatPreset
{
    public bool TrimLineStart { get; set; }
    public bool TrimLineEnd { get; set; }
    public bool ConvertTabToSpace { get; set; }
    public bool ConvertFullWidthSpaceToHalf { get; set; }
    public bool InsertSpaceBetweenWidths { get; set; }
}
