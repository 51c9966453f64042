using System.Windows;
using DeskFine.App.Constants;
using DeskFine.App.Views;
using DeskFine.Core.Models;

namespace DeskFine.App;

/// <summary>
/// Opens the clipboard format window on the clipboard's text and exits when it closes.
/// </summary>
public partial class App : Application
{
    protected override void OnStartup(StartupEventArgs e)
    {
        base.OnStartup(e);
        var text = Clipboard.GetText();
        if (text.Length == 0)
        {
            MessageBox.Show(UiTexts.ClipboardFormatEmptyMessage, UiTexts.AppName);
            Shutdown();
            return;
        }
        new ClipboardFormatWindow(text, new AppSettings()).ShowDialog();
        Shutdown();
    }
}
