namespace DeskFine.Core.Models;

public sealed class LineNumberOptions
{
    public int Start { get; set; } = 1;
    public int Step { get; set; } = 1;
    /// <summary>
    /// Numbers shorter than this are padded with zeros at the left.
    /// </summary>
    public int Digits { get; set; } = 1;
    public string Separator { get; set; } = string.Empty;
    public bool AtLineEnd { get; set; }
}
