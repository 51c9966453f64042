/*
 * Options for TextTransformService.Replace. An empty Search leaves the text unchanged, and
 * UseRegex switches both strings to regex syntax.
 */
namespace DeskFine.Core.Models;

public sealed class ReplaceOptions
{
    public string Search { get; set; } = string.Empty;
    public string Replacement { get; set; } = string.Empty;
    public bool CaseSensitive { get; set; }
    public bool UseRegex { get; set; }
}
