using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DeskFine.App.Constants;

namespace DeskFine.App.Views.Controls;

/// <summary>
/// An integer input within Minimum..Maximum. The Up and Down keys change the number by Step.
/// </summary>
public class NumericBox : TextBox
{
    public int Minimum { get; set; }
    public int Maximum { get; set; } = int.MaxValue;
    public int Step { get; set; } = 1;

    public void SetNumber(int value) => Text = value.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// When the text is no integer within the range, tells the user which values <paramref name="label"/>
    /// takes, puts the focus back here and returns false.
    /// </summary>
    public bool TryReadNumber(string label, out int value)
    {
        if (int.TryParse(Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value)
            && value >= Minimum && value <= Maximum)
        {
            return true;
        }
        MessageBox.Show(string.Format(UiTexts.InvalidNumberFormat, label, Minimum, Maximum), UiTexts.AppName);
        Focus();
        return false;
    }

    protected override void OnPreviewKeyDown(KeyEventArgs e)
    {
        base.OnPreviewKeyDown(e);
        if (e.Key is not (Key.Up or Key.Down)) return;
        var current = int.TryParse(Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) ? number : Minimum;
        // long keeps current + Step from overflowing before the clamp.
        SetNumber((int)Math.Clamp((long)current + (e.Key == Key.Up ? Step : -Step), Minimum, Maximum));
        e.Handled = true;
    }
}
