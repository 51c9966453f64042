namespace DeskFine.App.Views;

// 화면 캡처 모드: 영역 선택(기존 동작) 또는 특정 창 선택
public enum CaptureMode
{
    /// <summary>
    /// Region is zero, so an unset CaptureMode means region selection.
    /// </summary>
    Region,
    Window
}
