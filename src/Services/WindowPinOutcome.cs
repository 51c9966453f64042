namespace DeskFine.App.Services;

// 창 최상위 고정(Always on Top) 기능 계약
public enum WindowPinOutcome
{
    /// <summary>
    /// Pinned is zero, so a WindowPinOutcome left at its default reads as Pinned.
    /// </summary>
    Pinned,      // 창을 최상위로 고정했다
    Unpinned,    // 이미 고정된 창이라 해제했다
    NoTarget,    // 고정할 대상(창)이 없음
    Failed
}
