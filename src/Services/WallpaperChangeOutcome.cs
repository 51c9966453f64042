namespace DeskFine.App.Services;

// 바탕화면 배경화면 무작위 변경 기능 계약
public enum WallpaperChangeOutcome
{
    /// <summary>
    /// Changed is zero, so a default-initialized outcome already reports success.
    /// </summary>
    Changed,       // 배경화면 변경 성공
    FolderNotSet,
    FolderMissing,
    NoImage,
    Failed
}
