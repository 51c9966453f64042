namespace DeskFine.Core.Models;

/// <summary>
/// The settings the clipboard format window reads its quote and surround choices from. The lists
/// start with a few entries, so a program started with default settings offers choices.
/// </summary>
public sealed class AppSettings
{
    public List<QuoteItem> QuoteItems { get; set; } = [new() { Quote = "> " }];

    public List<SurroundItem> SurroundItems { get; set; } =
    [
        new() { Left = "「", Right = "」" },
        new() { Left = "『", Right = "』" },
        new() { Left = "(", Right = ")" },
        new() { Left = "\"", Right = "\"" }
    ];
}
