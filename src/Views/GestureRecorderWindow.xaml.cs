namespace DeskFine.App.Views;

// 무엇을 녹화할지의 선택지
public enum GestureRecordingKind
{
    /// <summary>
    /// None is zero, so a default value means no recording kind is chosen.
    /// </summary>
    None,
    Strokes,
    Key
}
