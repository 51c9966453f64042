namespace DeskFine.App.Services;

// 바탕화면 아이콘 위치를 저장/복원하는 기능 계약
public enum DesktopIconOutcome
{
    /// <summary>
    /// Ok is zero, so an outcome left at its default value reads as success.
    /// </summary>
    Ok,            // 동작 완료 (배치 개수로 복원량 판단)
    DesktopNotFound,  // 바탕화면 창을 못 찾음
    AccessDenied,     // 다른 권한의 프로세스라 접근 불가
    NoIcons,          // 배치할 아이콘이 없을 수 있음(빈 바탕화면)
    AutoArrangeEnabled, // 자동 정렬이 켜져 있어 수동 배치가 무의미
    NoSavedLayout,    // 저장된 레이아웃 없음(복원 시)
    NothingMatched,   // 저장값은 있으나 하나도 맞지 않음(해상도 변경 등)
    SaveFailed,       // 레이아웃 파일 저장 실패
    Failed            // 그 외 실패
}
