using System.Globalization;
using System.Text.RegularExpressions;
using DeskFine.Core.Models;

namespace DeskFine.Core.Services;

/// <summary>
/// Pure text-to-text transforms behind the clipboard format window's commands. Lines are split on
/// \r\n, \n or \r and joined back with the text's own line break, and a final line break stays at
/// the end instead of counting as an extra empty line.
/// </summary>
public static class TextTransformService
{
    // Every regular expression gets a match timeout, so a runaway one ends in
    // RegexMatchTimeoutException instead of hanging the window.
    private static readonly TimeSpan MatchTimeout = TimeSpan.FromSeconds(2);
    private static readonly Regex LineBreak = new(@"\r\n|\n|\r", RegexOptions.None, MatchTimeout);
    private static readonly Regex SpaceRun = new(" {2,}", RegexOptions.None, MatchTimeout);
    private static readonly Regex HtmlTag = new("<[^>]*>", RegexOptions.None, MatchTimeout);
    // An apostrophe counts as part of a word, so "don't" does not become "Don'T".
    private static readonly Regex WordStart = new("(?<![A-Za-z0-9'])[a-z]", RegexOptions.None, MatchTimeout);
    private const string JapaneseLetter = @"[\p{IsHiragana}\p{IsKatakana}\p{IsCJKUnifiedIdeographs}]";
    private static readonly Regex WidthBoundary = new(
        $"(?<={JapaneseLetter})(?=[A-Za-z0-9])|(?<=[A-Za-z0-9])(?={JapaneseLetter})", RegexOptions.None, MatchTimeout);
    private const int TabWidth = 4;

    public static string RemoveEmptyLines(string text) => MapLines(text, lines => lines.Where(line => !IsEmptyLine(line)));

    public static string RemoveDuplicateLines(string text) => MapLines(text, lines => lines.Distinct(StringComparer.Ordinal));

    public static string SortLines(string text, bool descending)
        => MapLines(text, lines => descending ? lines.OrderDescending(StringComparer.Ordinal) : lines.Order(StringComparer.Ordinal));

    public static string ReverseLines(string text) => MapLines(text, lines => Enumerable.Reverse(lines));

    public static string MergeLines(string text) => MapLines(text, lines => [string.Concat(lines)]);

    public static string Format(string text, FormatPreset preset)
    {
        if (preset.ConvertTabToSpace) text = MapLines(text, lines => lines.Select(ExpandTabs));
        if (preset.ConvertFullWidthSpaceToHalf) text = text.Replace('\u3000', ' ');
        if (preset.TrimLineStart) text = MapLines(text, lines => lines.Select(line => line.TrimStart()));
        if (preset.TrimLineEnd) text = MapLines(text, lines => lines.Select(line => line.TrimEnd()));
        if (preset.InsertSpaceBetweenWidths) text = WidthBoundary.Replace(text, " ");
        return text;
    }

    public static string CollapseSpaces(string text) => SpaceRun.Replace(text, " ");

    public static string ToHalfWidth(string text) => Shift(text, '\uFF01', '\uFF5E', -0xFEE0);

    public static string ToFullWidth(string text) => Shift(text, '!', '~', 0xFEE0);

    public static string ToKatakana(string text) => Shift(text, '\u3041', '\u3096', 0x60);

    public static string ToHiragana(string text) => Shift(text, '\u30A1', '\u30F6', -0x60);

    public static string ToUpper(string text) => Shift(text, 'a', 'z', 'A' - 'a');

    public static string ToLower(string text) => Shift(text, 'A', 'Z', 'a' - 'A');

    public static string ToTitleCase(string text) => WordStart.Replace(text, match => ToUpper(match.Value));

    public static string RemoveHtmlTags(string text) => HtmlTag.Replace(text, string.Empty);

    public static string AddQuote(string text, string quote) => Insert(text, quote, TextInsertPosition.LineStart);

    public static string RemoveQuote(string text, string quote)
    {
        if (quote.Length == 0) return text;
        return MapLines(text, lines => lines.Select(line => line.StartsWith(quote, StringComparison.Ordinal) ? line[quote.Length..] : line));
    }

    public static string Surround(string text, string left, string right) => left + text + right;

    public static string Unsurround(string text, string left, string right)
    {
        if (text.Length < left.Length + right.Length
            || !text.StartsWith(left, StringComparison.Ordinal)
            || !text.EndsWith(right, StringComparison.Ordinal))
        {
            return text;
        }
        return text[left.Length..^right.Length];
    }

    /// <summary>
    /// Replaces every match of the search text. On InvalidRegex or TimedOut, replaced is the text
    /// unchanged.
    /// </summary>
    public static ReplaceResult Replace(string text, ReplaceOptions options, out string replaced)
    {
        replaced = text;
        if (options.Search.Length == 0) return ReplaceResult.Applied;
        if (!options.UseRegex)
        {
            var comparison = options.CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            replaced = text.Replace(options.Search, options.Replacement, comparison);
            return ReplaceResult.Applied;
        }

        Regex regex;
        try
        {
            regex = new Regex(options.Search, options.CaseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase, MatchTimeout);
        }
        catch (ArgumentException)
        {
            return ReplaceResult.InvalidRegex;
        }
        try
        {
            replaced = regex.Replace(text, options.Replacement);
        }
        catch (RegexMatchTimeoutException)
        {
            return ReplaceResult.TimedOut;
        }
        return ReplaceResult.Applied;
    }

    public static string Insert(string text, string value, TextInsertPosition position)
    {
        if (value.Length == 0) return text;
        return position switch
        {
            TextInsertPosition.LineStart => MapLines(text, lines => lines.Select(line => value + line)),
            TextInsertPosition.LineEnd => MapLines(text, lines => lines.Select(line => line + value)),
            TextInsertPosition.TextStart => value + text,
            _ => text + value
        };
    }

    /// <summary>
    /// Empty lines get no number and use none, so the numbers stay consecutive.
    /// </summary>
    public static string InsertLineNumbers(string text, LineNumberOptions options)
    {
        var number = options.Start;
        return MapLines(text, lines => lines.Select(line =>
        {
            if (IsEmptyLine(line)) return line;
            var label = number.ToString("D" + options.Digits, CultureInfo.InvariantCulture);
            number += options.Step;
            return options.AtLineEnd ? line + options.Separator + label : label + options.Separator + line;
        }));
    }

    /// <summary>
    /// Widens a selection to whole lines. The end stops before the last line's break, and an end
    /// that already sits at a line start stays there.
    /// </summary>
    public static (int Start, int Length) ExpandToLines(string text, int start, int length)
    {
        var lineStart = start == 0 ? 0 : text.LastIndexOfAny(['\r', '\n'], start - 1) + 1;
        var end = start + length;
        if (end > 0 && text[end - 1] is not ('\r' or '\n'))
        {
            var lineEnd = text.IndexOfAny(['\r', '\n'], end);
            end = lineEnd < 0 ? text.Length : lineEnd;
        }
        return (lineStart, end - lineStart);
    }

    /// <summary>
    /// Puts the target's final line break back when the replacement lost it.
    /// </summary>
    public static string KeepEndingNewLine(string target, string replacement)
    {
        var ending = EndingLineBreak(target);
        return ending.Length == 0 || EndingLineBreak(replacement).Length > 0 ? replacement : replacement + ending;
    }

    /// <summary>
    /// Counts lines by the line rules (0 for empty text) and characters without line breaks.
    /// </summary>
    public static (int Lines, int Characters) Count(string text)
    {
        if (text.Length == 0) return (0, 0);
        // It runs on every keystroke, so the breaks are counted instead of splitting out each line.
        var lines = LineBreak.Count(text) + (EndingLineBreak(text).Length > 0 ? 0 : 1);
        return (lines, text.Count(c => c is not ('\r' or '\n')));
    }

    private static bool IsEmptyLine(string line) => string.IsNullOrWhiteSpace(line);

    private static string EndingLineBreak(string text)
        => text.EndsWith("\r\n", StringComparison.Ordinal) ? "\r\n"
            : text.EndsWith('\n') ? "\n"
            : text.EndsWith('\r') ? "\r"
            : string.Empty;

    private static string MapLines(string text, Func<List<string>, IEnumerable<string>> map)
    {
        var (lines, newLine, endsWithNewLine) = SplitLines(text);
        var result = map(lines).ToList();
        return string.Join(newLine, result) + (endsWithNewLine && result.Count > 0 ? newLine : string.Empty);
    }

    private static (List<string> Lines, string NewLine, bool EndsWithNewLine) SplitLines(string text)
    {
        var lines = LineBreak.Split(text).ToList();
        var first = LineBreak.Match(text);
        var endsWithNewLine = lines.Count > 1 && lines[^1].Length == 0;
        if (endsWithNewLine) lines.RemoveAt(lines.Count - 1);
        return (lines, first.Success ? first.Value : "\r\n", endsWithNewLine);
    }

    private static string ExpandTabs(string line)
    {
        var builder = new System.Text.StringBuilder(line.Length);
        foreach (var c in line)
        {
            if (c == '\t') builder.Append(' ', TabWidth - builder.Length % TabWidth);
            else builder.Append(c);
        }
        return builder.ToString();
    }

    private static string Shift(string text, char first, char last, int offset)
        => string.Create(text.Length, text, (span, source) =>
        {
            for (var i = 0; i < source.Length; i++)
            {
                var c = source[i];
                span[i] = c >= first && c <= last ? (char)(c + offset) : c;
            }
        });
}
