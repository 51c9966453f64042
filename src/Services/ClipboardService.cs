using System.Runtime.InteropServices;
using System.Windows;

namespace DeskFine.App.Services;

public static class ClipboardService
{
    /// <summary>
    /// Returns false when the clipboard cannot be opened, for example while another program holds
    /// it, so the caller can tell the user and let them retry.
    /// </summary>
    public static bool TrySetText(string text)
    {
        try
        {
            Clipboard.SetText(text);
            return true;
        }
        catch (ExternalException)
        {
            return false;
        }
    }
}
