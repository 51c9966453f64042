/*
 * xUnit tests that pin down TextTransformService by calling its static methods on short strings
 * and comparing exact results. Each Fact groups related commands: line commands, format options,
 * character shifts, quoting, surrounding, replacing and its failure results, insertion, line
 * numbering, selection widening and counting. Most of them also check line-break handling: the
 * text's own break is reused, and a final break survives without becoming an extra empty line.
 */
using DeskFine.Core.Models;
using DeskFine.Core.Services;

namespace DeskFine.Core.Tests;

public class TextTransformServiceTests
{
    [Fact]
    public void LineCommandsWorkOnWholeLines()
    {
        // The spaces-only line counts as empty as well, since IsEmptyLine uses IsNullOrWhiteSpace.
        Assert.Equal("a\r\nb", TextTransformService.RemoveEmptyLines("a\r\n\r\n  \r\nb"));
        // Distinct keeps each line's first occurrence, so the order follows first appearance: b,
        // a, c.
        Assert.Equal("b\na\nc", TextTransformService.RemoveDuplicateLines("b\na\nb\nc\na"));
        Assert.Equal("c\nb\na", TextTransformService.SortLines("b\nc\na", true));
        Assert.Equal("3\n2\n1", TextTransformService.ReverseLines("1\n2\n3"));
        Assert.Equal("日本語の文章です。", TextTransformService.MergeLines("日本語の\r\n文章です。"));
    }

    [Fact]
    public void LineCommandsKeepTheFinalLineBreakAtTheEnd()
    {
        // The trailing \n is split off before sorting, so no empty line sorts to the front, and
        // the \n is appended again afterwards.
        Assert.Equal("a\nb\n", TextTransformService.SortLines("b\na\n", false));
        Assert.Equal("2\r\n1\r\n", TextTransformService.ReverseLines("1\r\n2\r\n"));
        // Both lines are empty and removed, and with no lines left MapLines adds no final break.
        Assert.Equal(string.Empty, TextTransformService.RemoveEmptyLines("\n\n"));
    }

    [Fact]
    public void FormatAppliesOnlyTheOptionsThatAreOn()
    {
        // A tab pads to the next multiple of four: after "a" at column 1 it adds three spaces, and
        // at column 0 it adds four.
        Assert.Equal("a   b\n    c", TextTransformService.Format("a\tb\n\tc", new FormatPreset { ConvertTabToSpace = true }));
        Assert.Equal(" a ", TextTransformService.Format("\u3000a\u3000", new FormatPreset { ConvertFullWidthSpaceToHalf = true }));
        // TrimStart also removes the ideographic space U+3000, so trimming needs no width
        // conversion first.
        Assert.Equal("a \nb ", TextTransformService.Format(" \ta \n\u3000b ", new FormatPreset { TrimLineStart = true }));
        Assert.Equal(" a\n b", TextTransformService.Format(" a \t\n b\u3000", new FormatPreset { TrimLineEnd = true }));
        Assert.Equal("日本語 abc テスト", TextTransformService.Format("日本語abcテスト", new FormatPreset { InsertSpaceBetweenWidths = true }));
        Assert.Equal("a\tb", TextTransformService.Format("a\tb", new FormatPreset()));
        Assert.Equal("a b\n c", TextTransformService.CollapseSpaces("a   b\n  c"));
    }

    [Fact]
    public void CharacterTypeCommandsChangeOnlyTheirRange()
    {
        // Only U+FF01..U+FF5E shift by 0xFEE0, so the ASCII space and the kana are unchanged.
        Assert.Equal("ABC123!? かな", TextTransformService.ToHalfWidth("ＡＢＣ１２３！？ かな"));
        Assert.Equal("ＡＢＣ１２３！？ かな", TextTransformService.ToFullWidth("ABC123!? かな"));
        Assert.Equal("カタカナ漢字", TextTransformService.ToKatakana("かたかな漢字"));
        // The long vowel mark lies outside U+30A1..U+30F6, so it is kept as it is.
        Assert.Equal("ひらがなー", TextTransformService.ToHiragana("ヒラガナー"));
        // The characters ä and full-width A are outside a..z, so ToUpper leaves them and shifts
        // ASCII letters only.
        Assert.Equal("ABC äＡ", TextTransformService.ToUpper("abc äＡ"));
        Assert.Equal("abc", TextTransformService.ToLower("ABC"));
        // Only a lower-case letter after a non-word character is raised, so STOP stays and the
        // apostrophe keeps the t in don't lower-case.
        Assert.Equal("Hello World, Don't STOP", TextTransformService.ToTitleCase("hello world, don't STOP"));
    }

    [Fact]
    public void RemoveHtmlTagsKeepsTheTextBetweenTags()
    {
        Assert.Equal("Title and bold", TextTransformService.RemoveHtmlTags("<h1 class=\"x\">Title</h1> and <b>bold</b>"));
    }

    [Fact]
    public void QuoteIsAddedToAndRemovedFromEveryLine()
    {
        Assert.Equal("> a\r\n> \r\n> b", TextTransformService.AddQuote("a\r\n\r\nb", "> "));
        // The second line lacks the full "> " prefix, so it is left alone.
        Assert.Equal("a\n>b", TextTransformService.RemoveQuote("> a\n>b", "> "));
        Assert.Equal("a", TextTransformService.AddQuote("a", string.Empty));
    }

    [Fact]
    public void SurroundAndUnsurround()
    {
        Assert.Equal("「a」", TextTransformService.Surround("a", "「", "」"));
        Assert.Equal("a", TextTransformService.Unsurround("「a」", "「", "」"));
        Assert.Equal("a", TextTransformService.Unsurround("a)", string.Empty, ")"));
        Assert.Equal("「a", TextTransformService.Unsurround("「a", "「", "」"));
        // The length check needs two characters when the left and right sides are each "(", so a
        // lone "(" comes back unchanged.
        Assert.Equal("(", TextTransformService.Unsurround("(", "(", "("));
    }

    [Fact]
    public void ReplaceAndDelete()
    {
        // Without UseRegex, "A." and "$1" are literal text, and the default ignore-case match also
        // finds "a.".
        var plain = new ReplaceOptions { Search = "A.", Replacement = "$1" };
        Assert.Equal(ReplaceResult.Applied, TextTransformService.Replace("a.b A.c", plain, out var replaced));
        Assert.Equal("$1b $1c", replaced);

        var caseSensitive = new ReplaceOptions { Search = "a", CaseSensitive = true };
        TextTransformService.Replace("aAa", caseSensitive, out replaced);
        Assert.Equal("A", replaced);

        var regex = new ReplaceOptions { Search = @"(\d+)-(\d+)", Replacement = "$2-$1", UseRegex = true };
        TextTransformService.Replace("1-2, 30-40", regex, out replaced);
        Assert.Equal("2-1, 40-30", replaced);
    }

    [Fact]
    public void ReplaceFailuresLeaveTheTextUnchanged()
    {
        Assert.Equal(ReplaceResult.InvalidRegex, TextTransformService.Replace("abc", new ReplaceOptions { Search = "(", UseRegex = true }, out var replaced));
        Assert.Equal("abc", replaced);

        // The nested alternation before a failing $ anchor backtracks heavily on 60 a's followed
        // by "!", which runs past the two-second timeout.
        var runaway = new ReplaceOptions { Search = "(a|aa)+$", UseRegex = true, Replacement = "x" };
        var text = new string('a', 60) + "!";
        Assert.Equal(ReplaceResult.TimedOut, TextTransformService.Replace(text, runaway, out replaced));
        Assert.Equal(text, replaced);
    }

    [Fact]
    public void InsertAtEachPosition()
    {
        Assert.Equal("-a\n-b", TextTransformService.Insert("a\nb", "-", TextInsertPosition.LineStart));
        Assert.Equal("a;\nb;\n", TextTransformService.Insert("a\nb\n", ";", TextInsertPosition.LineEnd));
        Assert.Equal("#a\nb", TextTransformService.Insert("a\nb", "#", TextInsertPosition.TextStart));
        Assert.Equal("a\nb#", TextTransformService.Insert("a\nb", "#", TextInsertPosition.TextEnd));
    }

    [Fact]
    public void LineNumbersSkipEmptyLinesWithoutUsingANumber()
    {
        var atStart = new LineNumberOptions { Start = 9, Step = 2, Digits = 2, Separator = ". " };
        // The numbers 9 and 11 are padded to two digits, the empty line uses no number, and the
        // final \r\n is kept.
        Assert.Equal("09. a\r\n\r\n11. b\r\n", TextTransformService.InsertLineNumbers("a\r\n\r\nb\r\n", atStart));

        var atEnd = new LineNumberOptions { Start = 1, Step = 1, Digits = 1, Separator = " #", AtLineEnd = true };
        Assert.Equal("a #1\nb #2", TextTransformService.InsertLineNumbers("a\nb", atEnd));
    }

    [Fact]
    public void SelectionWidensToWholeLines()
    {
        const string text = "ab\ncd\nef";
        Assert.Equal((3, 2), TextTransformService.ExpandToLines(text, 4, 1));
        Assert.Equal((0, 5), TextTransformService.ExpandToLines(text, 1, 3));
        // The end at 6 sits right after a \n, so it stays there. The start widens back to 3.
        Assert.Equal((3, 3), TextTransformService.ExpandToLines(text, 3, 3));
        // The last line has no break, so the end becomes the text length, 8.
        Assert.Equal((6, 2), TextTransformService.ExpandToLines(text, 7, 1));

        Assert.Equal("x\r\n", TextTransformService.KeepEndingNewLine("a\r\nb\r\n", "x"));
        Assert.Equal("x\n", TextTransformService.KeepEndingNewLine("a\n", "x\n"));
        Assert.Equal("x", TextTransformService.KeepEndingNewLine("a", "x"));
    }

    [Fact]
    public void CountLeavesOutLineBreaks()
    {
        Assert.Equal((0, 0), TextTransformService.Count(string.Empty));
        Assert.Equal((2, 3), TextTransformService.Count("ab\r\nc\r\n"));
        // The sequence \n\r is two breaks, because only \r\n pairs up. That gives three lines, and
        // the characters counted are just a and b.
        Assert.Equal((3, 2), TextTransformService.Count("a\n\rb"));
    }
}
