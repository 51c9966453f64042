/*
 * Names the kinds of global hotkey events, each with a fixed number.
 */
namespace DeskFine.App.Services;

// 전역 핫키 이벤트 종류
public enum HotkeyKind
{
    /// <summary>
    /// Numbering starts at 1, so the default value 0 matches no kind.
    /// </summary>
    Menu = 1,
    WindowPin = 2,
    Wallpaper = 3,
    ClipboardHistory = 4,
    CaptureRegion = 5,
    CaptureWindow = 6,
    CaptureFullScreen = 7,
    CaptureTimer = 8,
    Password = 9,
    ClipboardFormat = 10,
    Memo = 11
}
