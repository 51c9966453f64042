/*
 * A WPF window that lets the user reshape one block of text with one-click commands and parameter
 * panels, then copies the result to the clipboard. Each command hands a string-to-string function
 * to Apply. Apply picks a slice of the text: the whole text, the exact selection, or the selection
 * widened to full lines. It runs the function on that slice, splices the result back and pushes
 * the new text onto one linear history. _history and _historyIndex are shared by Apply, Undo, Redo
 * and UpdateStatus. Text typed straight into TextArea is not recorded until CaptureCurrent folds
 * it in before the next command, undo or redo. OnCommit closes the window with a true DialogResult
 * only after the clipboard write succeeds.
 */
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using DeskFine.App.Services;
using DeskFine.Core.Models;
using DeskFine.Core.Services;

namespace DeskFine.App.Views;

/// <summary>
/// 確定した文章をクリップボードへ戻す、クリップボード整形画面。
/// 文章は保ったまま、ワンクリックの命令をいくつでも重ねて整えられる。同じ文章に対する繰り返しの操作なので、
/// 履歴（元に戻す・やり直す）はひとつの流れで束ねて持つ。
/// 加工（TextTransformService）は純粋な文章どうしの変換で、UI を触らない。このクラスは適用・履歴・見た目だけを担う。
/// </summary>
public partial class ClipboardFormatWindow : Window
{
    /// <summary>文章の単位。選択があれば選択範囲、なければ全体。</summary>
    private enum TargetUnit { Characters, Lines }

    /// <summary>右側の設定欄に出しているパラメータ。</summary>
    private enum ParameterMode { Replace, Delete, Insert, LineNumber }

    /// <summary>コンボボックスの表示名と値。</summary>
    public sealed record FormatChoice<T>(string Name, T Value);

    // 文章の履歴。元に戻す・やり直す・空欄の命令で共有する。
    private readonly List<string> _history = new();
    /// <summary>
    /// Position of the entry the user is on. Entries after it are redo targets, and Push discards
    /// them when a new state arrives.
    /// </summary>
    private int _historyIndex;
    /// <summary>
    /// Decides which action the shared apply button and the Enter key perform. OpenParameter sets
    /// it and ApplyParameter and ApplyReplace read it. Its default value is Replace.
    /// </summary>
    private ParameterMode _parameterMode;

    public ClipboardFormatWindow(string text, AppSettings settings)
    {
        InitializeComponent();
        Icon = AppIconProvider.LoadWindowIcon();
        // The history is seeded before TextArea.Text is set. Setting the text raises TextChanged,
        // and UpdateStatus then reads _history[_historyIndex], so that entry must already exist.
        _history.Add(text);
        _historyIndex = 0;
        TextArea.Text = text;

        FillQuoteChoices(settings);
        FillSurroundChoices(settings);
        FillInsertPositions();
        SetUpLineNumberInputs();
        UpdateStatus();
        Loaded += (_, _) => { Activate(); TextArea.Focus(); };
    }

    // =====================================================================
    // 命令の並び。
    // =====================================================================

    private void FillQuoteChoices(AppSettings settings)
    {
        // Separators and empty quotes are dropped and duplicates are merged by ordinal comparison,
        // so two entries with the same quote string appear once.
        QuoteCombo.ItemsSource = settings.QuoteItems
            .Where(item => !item.IsSeparator && !string.IsNullOrEmpty(item.Quote))
            .Select(item => item.Quote)
            .Distinct(StringComparer.Ordinal)
            .ToList();
        QuoteCombo.SelectedIndex = 0;
    }

    private void FillSurroundChoices(AppSettings settings)
    {
        // An item is kept if either side is non-empty. With no name, the label falls back to Left
        // + Right, e.g. left "(" and right ")" show as "()".
        var choices = settings.SurroundItems
            .Where(item => !item.IsSeparator && (!string.IsNullOrEmpty(item.Left) || !string.IsNullOrEmpty(item.Right)))
            .Select(item => new FormatChoice<SurroundItem>(
                string.IsNullOrEmpty(item.Name) ? item.Left + item.Right : item.Name, item))
            .ToList();
        SurroundCombo.ItemsSource = choices;
        // With no usable presets the preset row is hidden, and the left and right boxes are still
        // typed by hand.
        SurroundPresetArea.Visibility = ToVisibility(choices.Count > 0);
        SurroundCombo.SelectedIndex = 0;
    }

    /// <summary>プリセットを選んだら、左右の文字へ流し込む。あとから編集すれば、その値で適用する。</summary>
    private void OnSurroundPresetSelected(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        // Guards against an empty or cleared selection, where SelectedItem is null.
        if (SurroundCombo.SelectedItem is not FormatChoice<SurroundItem> choice) return;
        SurroundLeftBox.Text = choice.Value.Left;
        SurroundRightBox.Text = choice.Value.Right;
    }

    private void FillInsertPositions()
    {
        InsertPositionCombo.ItemsSource = new List<FormatChoice<TextInsertPosition>>
        {
            new("各行の先頭", TextInsertPosition.LineStart),
            new("各行の末尾", TextInsertPosition.LineEnd),
            new("全体の先頭", TextInsertPosition.TextStart),
            new("全体の末尾", TextInsertPosition.TextEnd)
        };
        InsertPositionCombo.SelectedIndex = 0;
    }

    private void SetUpLineNumberInputs()
    {
        // Start number may run from 0 to 999999, the step from 1 to 1000 and the zero-padded width
        // from 1 to 6. All three start at 1, with ". " as the default separator.
        LineNumberStartBox.Minimum = 0;
        LineNumberStartBox.Maximum = 999999;
        LineNumberStartBox.Step = 1;
        LineNumberStartBox.SetNumber(1);

        LineNumberStepBox.Minimum = 1;
        LineNumberStepBox.Maximum = 1000;
        LineNumberStepBox.Step = 1;
        LineNumberStepBox.SetNumber(1);

        LineNumberDigitsBox.Minimum = 1;
        LineNumberDigitsBox.Maximum = 6;
        LineNumberDigitsBox.Step = 1;
        LineNumberDigitsBox.SetNumber(1);

        LineNumberSeparatorBox.Text = ". ";
    }

    // =====================================================================
    // 命令の実行。押した命令が自分のボタン名に対応し、読み取りも加工も TextTransformService が行う。
    // =====================================================================

    private void OnRemoveEmptyLines(object sender, RoutedEventArgs e) => Apply(TargetUnit.Lines, TextTransformService.RemoveEmptyLines);
    private void OnRemoveDuplicateLines(object sender, RoutedEventArgs e) => Apply(TargetUnit.Lines, TextTransformService.RemoveDuplicateLines);
    private void OnSortAscending(object sender, RoutedEventArgs e) => Apply(TargetUnit.Lines, text => TextTransformService.SortLines(text, false));
    private void OnSortDescending(object sender, RoutedEventArgs e) => Apply(TargetUnit.Lines, text => TextTransformService.SortLines(text, true));
    private void OnReverseLines(object sender, RoutedEventArgs e) => Apply(TargetUnit.Lines, TextTransformService.ReverseLines);
    private void OnMergeLines(object sender, RoutedEventArgs e) => Apply(TargetUnit.Lines, TextTransformService.MergeLines);
    /// <summary>
    /// Line-oriented commands pass TargetUnit.Lines so a partial selection is widened to whole
    /// lines. Character commands act on the exact selection.
    /// </summary>
    private void OnTrimLineStart(object sender, RoutedEventArgs e) => Apply(TargetUnit.Lines, text => FormatOne(text, preset => preset.TrimLineStart = true));
    private void OnTrimLineEnd(object sender, RoutedEventArgs e) => Apply(TargetUnit.Lines, text => FormatOne(text, preset => preset.TrimLineEnd = true));
    private void OnTabToSpace(object sender, RoutedEventArgs e) => Apply(TargetUnit.Lines, text => FormatOne(text, preset => preset.ConvertTabToSpace = true));
    private void OnFullWidthSpaceToHalf(object sender, RoutedEventArgs e) => Apply(TargetUnit.Characters, text => FormatOne(text, preset => preset.ConvertFullWidthSpaceToHalf = true));
    private void OnCollapseSpaces(object sender, RoutedEventArgs e) => Apply(TargetUnit.Characters, TextTransformService.CollapseSpaces);
    private void OnInsertSpaceBetweenWidths(object sender, RoutedEventArgs e) => Apply(TargetUnit.Characters, text => FormatOne(text, preset => preset.InsertSpaceBetweenWidths = true));
    private void OnToHalfWidth(object sender, RoutedEventArgs e) => Apply(TargetUnit.Characters, TextTransformService.ToHalfWidth);
    private void OnToFullWidth(object sender, RoutedEventArgs e) => Apply(TargetUnit.Characters, TextTransformService.ToFullWidth);
    private void OnToKatakana(object sender, RoutedEventArgs e) => Apply(TargetUnit.Characters, TextTransformService.ToKatakana);
    private void OnToHiragana(object sender, RoutedEventArgs e) => Apply(TargetUnit.Characters, TextTransformService.ToHiragana);
    private void OnToUpper(object sender, RoutedEventArgs e) => Apply(TargetUnit.Characters, TextTransformService.ToUpper);
    private void OnToLower(object sender, RoutedEventArgs e) => Apply(TargetUnit.Characters, TextTransformService.ToLower);
    private void OnToTitleCase(object sender, RoutedEventArgs e) => Apply(TargetUnit.Characters, TextTransformService.ToTitleCase);
    private void OnRemoveHtmlTags(object sender, RoutedEventArgs e) => Apply(TargetUnit.Characters, TextTransformService.RemoveHtmlTags);

    private void OnAddQuote(object sender, RoutedEventArgs e)
    {
        // The quote is read once at click time. An empty quote means there is nothing to add, so
        // the history is left untouched.
        var quote = QuoteCombo.Text;
        if (quote.Length == 0) return;
        Apply(TargetUnit.Lines, text => TextTransformService.AddQuote(text, quote));
    }

    private void OnRemoveQuote(object sender, RoutedEventArgs e)
    {
        // Unlike adding, removal passes whatever QuoteCombo.Text holds at run time, empty
        // included.
        Apply(TargetUnit.Lines, text => TextTransformService.RemoveQuote(text, QuoteCombo.Text));
    }

    private void OnSurround(object sender, RoutedEventArgs e)
    {
        var (left, right) = SurroundInput();
        // With both sides empty there is nothing to add or strip, so no history entry is made.
        if (left.Length == 0 && right.Length == 0) return;
        Apply(TargetUnit.Characters, text => TextTransformService.Surround(text, left, right));
    }

    private void OnUnsurround(object sender, RoutedEventArgs e)
    {
        var (left, right) = SurroundInput();
        if (left.Length == 0 && right.Length == 0) return;
        Apply(TargetUnit.Characters, text => TextTransformService.Unsurround(text, left, right));
    }

    private (string Left, string Right) SurroundInput() => (SurroundLeftBox.Text, SurroundRightBox.Text);

    /// <summary>1 項目だけを有効にした整形をかける。</summary>
    private static string FormatOne(string text, Action<FormatPreset> select)
    {
        // A fresh FormatPreset is built for each call, and the callback switches on one option
        // before Format runs.
        var preset = new FormatPreset();
        select(preset);
        return TextTransformService.Format(text, preset);
    }

    // ----- 設定欄 -----

    private void OnOpenReplace(object sender, RoutedEventArgs e) => OpenParameter(ParameterMode.Replace);
    private void OnOpenDelete(object sender, RoutedEventArgs e) => OpenParameter(ParameterMode.Delete);
    private void OnOpenInsert(object sender, RoutedEventArgs e) => OpenParameter(ParameterMode.Insert);
    private void OnOpenLineNumber(object sender, RoutedEventArgs e) => OpenParameter(ParameterMode.LineNumber);

    private void OpenParameter(ParameterMode mode)
    {
        // The mode is stored before the panel is shown, so a later Apply or Enter routes to the
        // matching action.
        _parameterMode = mode;
        ParameterArea.Visibility = Visibility.Visible;
        // Replace and Delete share one panel, and Delete only hides the replacement row.
        ReplacePanel.Visibility = ToVisibility(mode is ParameterMode.Replace or ParameterMode.Delete);
        ReplacementRow.Visibility = ToVisibility(mode == ParameterMode.Replace);
        InsertPanel.Visibility = ToVisibility(mode == ParameterMode.Insert);
        LineNumberPanel.Visibility = ToVisibility(mode == ParameterMode.LineNumber);
        ParameterTitle.Text = mode switch
        {
            ParameterMode.Replace => "文字列置換",
            ParameterMode.Delete => "文字列削除",
            ParameterMode.Insert => "文字列挿入",
            _ => "連番挿入"
        };
        // Focus moves to the first field of the opened panel so typing can start at once.
        FirstInput(mode).Focus();
    }

    private System.Windows.Controls.Control FirstInput(ParameterMode mode) => mode switch
    {
        ParameterMode.Insert => InsertValueBox,
        ParameterMode.LineNumber => LineNumberStartBox,
        _ => SearchBox
    };

    private static Visibility ToVisibility(bool visible) => visible ? Visibility.Visible : Visibility.Collapsed;

    private void OnApplyParameter(object sender, RoutedEventArgs e) => ApplyParameter();

    /// <summary>
    /// Called from the apply button and from Enter inside the parameter panel, so both paths behave
    /// the same.
    /// </summary>
    private void ApplyParameter()
    {
        switch (_parameterMode)
        {
            case ParameterMode.Replace:
            case ParameterMode.Delete:
                ApplyReplace();
                break;
            case ParameterMode.Insert:
                ApplyInsert();
                break;
            case ParameterMode.LineNumber:
                ApplyLineNumbers();
                break;
        }
    }

    private void OnCloseParameter(object sender, RoutedEventArgs e) => CloseParameter();

    private void CloseParameter()
    {
        ParameterArea.Visibility = Visibility.Collapsed;
        // Returning focus to TextArea matters for the key handler: Ctrl+Z and Ctrl+Y reach the
        // window history only when TextArea or a non-TextBox element has focus.
        TextArea.Focus();
    }

    /// <summary>
    /// Falls back to LineStart when nothing is selected in the combo.
    /// </summary>
    private TextInsertPosition SelectedInsertPosition()
        => (InsertPositionCombo.SelectedItem as FormatChoice<TextInsertPosition>)?.Value ?? TextInsertPosition.LineStart;

    private void ApplyReplace()
    {
        // Delete mode is a replace with an empty replacement. ReplacementBox is ignored then, even
        // if it still holds text.
        var options = new ReplaceOptions
        {
            Search = SearchBox.Text,
            Replacement = _parameterMode == ParameterMode.Delete ? string.Empty : ReplacementBox.Text,
            CaseSensitive = CaseSensitiveCheck.IsChecked == true,
            UseRegex = RegexCheck.IsChecked == true
        };
        // The lambda writes the result code into this local. Apply runs the transform
        // synchronously, so the value is final once Apply returns.
        var outcome = ReplaceResult.Applied;
        Apply(TargetUnit.Characters, text =>
        {
            outcome = TextTransformService.Replace(text, options, out var replaced);
            return replaced;
        });
        // Any outcome other than Applied shows either the invalid-pattern message or the timeout
        // message, then puts focus back on the search box for editing.
        if (outcome != ReplaceResult.Applied)
        {
            System.Windows.MessageBox.Show(
                outcome == ReplaceResult.InvalidRegex ? "正規表現として読み取れません。書き方を見直してください。" : "正規表現の照合に時間がかかりすぎたため中止しました。書き方を見直してください。",
                "DeskFine");
            SearchBox.Focus();
        }
    }

    private void ApplyInsert()
    {
        var position = SelectedInsertPosition();
        // Per-line positions widen a selection to whole lines. TextStart and TextEnd use the exact
        // selection, so with a selection they insert at its own start or end.
        var unit = position is TextInsertPosition.LineStart or TextInsertPosition.LineEnd
            ? TargetUnit.Lines
            : TargetUnit.Characters;
        Apply(unit, text => TextTransformService.Insert(text, InsertValueBox.Text, position));
    }

    private void ApplyLineNumbers()
    {
        // The reads short-circuit, so the first value that fails stops the command before anything
        // is applied.
        if (!LineNumberStartBox.TryReadNumber("開始番号", out var start)
            || !LineNumberStepBox.TryReadNumber("増分", out var step)
            || !LineNumberDigitsBox.TryReadNumber("桁数 (ゼロ埋め)", out var digits))
        {
            return;
        }
        var options = new LineNumberOptions
        {
            Start = start,
            Step = step,
            Digits = digits,
            Separator = LineNumberSeparatorBox.Text,
            AtLineEnd = LineNumberAtEndRadio.IsChecked == true
        };
        Apply(TargetUnit.Lines, text => TextTransformService.InsertLineNumbers(text, options));
    }

    // =====================================================================
    // 文章の単位と履歴。
    // =====================================================================

    /// <summary>
    /// 命令をかける。選択があればその行・選択範囲を狙い、縮めて加工して元に戻す。
    /// 選択がなければ文章全体に。選択があるのに行にそろえずに加工すると行をまたいで巻き込むので、行へ広げる。
    /// </summary>
    private void Apply(TargetUnit unit, Func<string, string> transform)
    {
        // The selection is read before CaptureCurrent, because CaptureCurrent may Push and reset
        // TextArea.Text, which would lose the selection.
        var selectionStart = TextArea.SelectionStart;
        var selectionLength = TextArea.SelectionLength;
        var current = CaptureCurrent();

        var hasSelection = selectionLength > 0;
        int start;
        int length;
        // With no selection the whole text is the target, whatever the unit.
        if (!hasSelection)
        {
            start = 0;
            length = current.Length;
        }
        else if (unit == TargetUnit.Lines)
        {
            (start, length) = TextTransformService.ExpandToLines(current, selectionStart, selectionLength);
        }
        else
        {
            start = selectionStart;
            length = selectionLength;
        }

        string replacement;
        try
        {
            var target = current.Substring(start, length);
            replacement = transform(target);
            // 行への命令で選択の終わりは改行を含まない。置きかえたら改行も外れ、次につなげると行をまたいで巻き込む。
            if (hasSelection && unit == TargetUnit.Lines)
                replacement = TextTransformService.KeepEndingNewLine(target, replacement);
        }
        catch (RegexMatchTimeoutException)
        {
            System.Windows.MessageBox.Show(
                "加工に時間がかかりすぎたため中止しました。テキストが大きすぎるか、内容が加工に向いていない可能性があります。",
                "DeskFine");
            return;
        }

        // Splices the result into the full text. For "abcdef" with start 2, length 2 and
        // replacement "X", the new text is "ab" + "X" + "ef" = "abXef".
        ApplyResult(current, current[..start] + replacement + current[(start + length)..]);

        if (hasSelection)
        {
            // Reselects the replaced span using the replacement's length, so a follow-up command
            // targets the same region.
            TextArea.Select(start, replacement.Length);
        }
    }

    /// <summary>加工の結果を文章に戻す。同じ文章なら何もしない。</summary>
    private void ApplyResult(string current, string result)
    {
        // An unchanged result adds no history entry, so undo never steps through identical states.
        if (string.Equals(result, current, StringComparison.Ordinal)) return;
        Push(result);
    }

    /// <summary>画面上の文章を履歴に取り込む。進んだすぐの文章は取り込み済みなので二重にしない。</summary>
    private string CaptureCurrent()
    {
        var text = TextArea.Text;
        // Typed changes since the last recorded entry become their own entry here. One Undo
        // therefore returns to the state before typing, and Redo brings the typed text back.
        if (!string.Equals(text, _history[_historyIndex], StringComparison.Ordinal)) Push(text);
        return text;
    }

    private void Push(string text)
    {
        // Drops the redo tail before appending. With Count 5 and index 2, entries 3 and 4 are
        // removed, the new text lands at index 3 and the index becomes 3.
        _history.RemoveRange(_historyIndex + 1, _history.Count - _historyIndex - 1);
        _history.Add(text);
        _historyIndex = _history.Count - 1;
        SetText(text);
    }

    private void OnUndo(object sender, RoutedEventArgs e) => Undo();
    private void OnRedo(object sender, RoutedEventArgs e) => Redo();

    /// <summary>未反映の打ち込みも含め、直前の状態へ戻す。</summary>
    private void Undo()
    {
        CaptureCurrent();
        // Already at the oldest state: only the capture above can have changed anything.
        if (_historyIndex == 0) return;
        _historyIndex--;
        SetText(_history[_historyIndex]);
    }

    private void Redo()
    {
        CaptureCurrent();
        // No later state to go to. The capture above may still have recorded typed text.
        if (_historyIndex >= _history.Count - 1) return;
        _historyIndex++;
        SetText(_history[_historyIndex]);
    }

    private void SetText(string text)
    {
        TextArea.Text = text;
        UpdateStatus();
    }

    private void OnTextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e) => UpdateStatus();

    private void UpdateStatus()
    {
        // Guards against TextChanged firing before the constructor has seeded the history.
        if (_history.Count == 0) return; // InitializeComponent 中の TextChanged。
        var (lines, characters) = TextTransformService.Count(TextArea.Text);
        CountText.Text = $"{lines:N0} 行 / {characters:N0} 文字";

        // Pending means typed text that is not yet recorded. Undo stays enabled then, since it
        // would capture that text and step back. Redo is disabled, because capturing would drop
        // the redo entries.
        var pending = !string.Equals(TextArea.Text, _history[_historyIndex], StringComparison.Ordinal);
        UndoButton.IsEnabled = _historyIndex > 0 || pending;
        RedoButton.IsEnabled = !pending && _historyIndex < _history.Count - 1;
    }

    private void OnWindowPreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
    {
        // 設定欄では Esc で閉じる。
        if (e.Key == Key.Escape && ParameterArea.Visibility == Visibility.Visible)
        {
            // Esc closes only an open parameter panel, and the event is marked handled so nothing
            // else reacts to it.
            CloseParameter();
            e.Handled = true;
            return;
        }
        // 設定欄の入力欄では Enter で適用する。
        if (e.Key == Key.Enter && ParameterArea.Visibility == Visibility.Visible && Keyboard.FocusedElement is System.Windows.Controls.TextBox paramBox
            && ParameterArea.IsAncestorOf(paramBox))
        {
            ApplyParameter();
            e.Handled = true;
            return;
        }
        // 取り消し・やり直しのキー。打ち込み中はその入力欄の中で処理する。
        if (e.KeyboardDevice.Modifiers != ModifierKeys.Control) return;
        var focused = Keyboard.FocusedElement as System.Windows.Controls.TextBox;
        // Other text boxes, such as the parameter fields, keep their own built-in undo. The window
        // history is used only for TextArea or a non-TextBox focus.
        if (focused is not null && focused != TextArea) return;
        switch (e.Key)
        {
            case Key.Z:
                Undo();
                e.Handled = true;
                break;
            case Key.Y:
                Redo();
                e.Handled = true;
                break;
        }
    }

    private void OnCommit(object sender, RoutedEventArgs e)
    {
        // On failure the window stays open with the text intact, so the user can retry.
        if (!ClipboardService.TrySetText(TextArea.Text))
        {
            System.Windows.MessageBox.Show(
                "クリップボードへのコピーに失敗しました。他のアプリがクリップボードを使用中の可能性があります。",
                "DeskFine");
            return;
        }
        // Setting DialogResult closes the window and reports success to the caller.
        DialogResult = true;
    }
}
