namespace DeskFine.Core.Models;

public sealed class SurroundItem
{
    /// <summary>
    /// An empty name shows as Left and Right side by side.
    /// </summary>
    public string Name { get; set; } = string.Empty;
    public string Left { get; set; } = string.Empty;
    public string Right { get; set; } = string.Empty;
    public bool IsSeparator { get; set; }
}
