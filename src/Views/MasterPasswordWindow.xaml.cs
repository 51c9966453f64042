namespace DeskFine.App.Views;

// 비밀번호 창의 동작 모드
public enum MasterPasswordMode
{
    /// <summary>
    /// Register is zero, so a mode left at its default means Register.
    /// </summary>
    Register,
    Unlock,
    Change
}
