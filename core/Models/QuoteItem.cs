/*
 * Holds one quote choice from AppSettings: its prefix text and a separator flag.
 */
namespace DeskFine.Core.Models;

public sealed class QuoteItem
{
    public string Quote { get; set; } = string.Empty;
    public bool IsSeparator { get; set; }
}
