/*
 * Holds DeskFine's user-facing texts as compile-time constants, so menus, settings tabs, dialogs
 * and error messages can share one set of wording. Most values are Japanese captions, notes and
 * messages grouped by feature: tray menu, capture, gestures, window pinning, wallpaper, text
 * snippets and transforms, the password vault, clipboard history and formatting, memo, and startup
 * and hotkey errors. Names ending in Format are .NET composite format strings with numbered
 * placeholders that a caller fills. The char constants are single-letter menu access keys, and a
 * few strings are file-dialog filters or a date/time pattern rather than sentences.
 */
namespace DeskFine.App.Constants;

/// <summary>
/// A static class cannot be instantiated and holds only these constants. Because they are const
/// rather than static readonly, C# copies each value into every place that references it at compile
/// time, so any assembly that uses them must be rebuilt after an edit to see the new text.
/// </summary>
public static class UiTexts
{
    /// <summary>
    /// Plain ASCII product name, separate from the Japanese captions so it can be placed inside
    /// other texts.
    /// </summary>
    public const string AppName = "DeskFine";
    public const string MenuSettings = "設定...";
    public const string MenuExit = "終了";
    public const string MenuClipboardHistory = "クリップボード履歴";
    public const string MenuClipboardHistoryEmpty = "(履歴なし)";
    public const string MenuClipboardHistoryClear = "履歴を消去";
    /// <summary>
    /// Composite format with two placeholders for a page range of history entries. For example,
    /// filling it with 1 and 10 yields "1〜10", using a full-width wave dash between the numbers.
    /// </summary>
    public const string MenuClipboardHistoryPageFormat = "{0}〜{1}";
    public const string MenuClipboardFormat = "クリップボードを整形...";
    public const string MenuTextSnippets = "定型文";
    public const string MenuPassword = "パスワード";
    public const string MenuPasswordLocked = "パスワード...";
    public const string MenuPasswordEmpty = "(登録なし)";
    public const string MenuPasswordNoName = "(名前なし)";
    public const string MenuPasswordLock = "施錠する";
    public const string MenuPasswordUnregistered = "(パスワードは設定ウィンドウで登録します)";
    public const string TextTransform = "テキスト加工";
    public const string TextTransformQuote = "引用符";
    public const string TextTransformSurround = "挟む";
    public const string TextTransformFormat = "整形";
    public const string MenuCapture = "キャプチャ";
    public const string MenuCaptureRegion = "範囲を選ぶ...";
    public const string MenuCaptureWindow = "ウィンドウを選ぶ...";
    public const string MenuCaptureFullScreen = "画面全体";
    /// <summary>
    /// {0} receives the delay in seconds. With 5 it reads "5 秒後に画面全体", meaning full screen after 5
    /// seconds.
    /// </summary>
    public const string MenuCaptureTimerFormat = "{0} 秒後に画面全体";
    public const string MenuOpenCaptureFolder = "保存先を開く";
    public const string CaptureHintRegion = "ドラッグで範囲を選びます (Esc または右クリックで中止)";
    public const string CaptureHintWindow = "クリックでウィンドウを選びます (Esc または右クリックで中止)";
    /// <summary>
    /// Width goes in {0} and height in {1}. For example, 1920 and 1080 give "1920 × 1080", using
    /// the multiplication sign rather than the letter x.
    /// </summary>
    public const string CaptureSizeFormat = "{0} × {1}";
    /// <summary>
    /// The "\n" escape puts the inserted detail, {0}, on its own line below the fixed sentence in a
    /// message box.
    /// </summary>
    public const string CaptureSaveFailedFormat = "キャプチャを保存できませんでした:\n{0}";
    /// <summary>
    /// {0} is placed before the particle に, so it names the location where the same-time images
    /// pile up. The sentence needs no line break because the location reads inline.
    /// </summary>
    public const string CaptureFileNameExhaustedFormat = "キャプチャを保存できませんでした。{0} に同じ時刻の画像が多すぎます。";
    public const string MenuFolderEmpty = "(空)";
    public const string MenuFolderAccessDenied = "(読み取れません)";
    /// <summary>
    /// {0} is the number of further entries offered by a "next N items" menu entry. With 50 it
    /// reads "次の 50 件".
    /// </summary>
    public const string MenuFolderMoreFormat = "次の {0} 件";

    /// <summary>
    /// These single uppercase letters act as menu access keys. Each is meant to be paired with a
    /// caption through MenuAccessKeyFormat, so the letter and the caption stay independent and a
    /// letter can change without touching the Japanese text.
    /// </summary>
    public const char MenuKeyClipboardHistory = 'H';
    public const char MenuKeyTextSnippets = 'T';
    public const char MenuKeyTextTransform = 'E';
    public const char MenuKeyPassword = 'P';
    public const char MenuKeyCapture = 'C';
    public const char MenuKeySettings = 'S';
    /// <summary>
    /// {0} takes the caption and {1} takes the access-key char. For example, MenuTextSnippets with
    /// MenuKeyTextSnippets formats to "定型文 (T)".
    /// </summary>
    public const string MenuAccessKeyFormat = "{0} ({1})";
    /// <summary>
    /// Three ASCII periods, kept separate so an ellipsis can be appended to a caption that is not
    /// already a Format string.
    /// </summary>
    public const string MenuEllipsis = "...";

    public const string SettingsWindowTitle = "DeskFine 設定";
    public const string TabGeneral = "全般";
    public const string TabLauncher = "ランチャー";
    public const string TabFolder = "フォルダ";
    public const string TabClipboardHistory = "クリップボード履歴";
    public const string TabSnippet = "定型文";
    public const string TabPassword = "パスワード";
    public const string TabCapture = "キャプチャ";
    public const string TabWindowPin = "最前面";
    public const string TabWallpaper = "壁紙";
    public const string TabGesture = "ジェスチャー";
    /// <summary>
    /// Concatenating const strings with + is itself a constant expression, so long notes can be
    /// split across source lines and still compile to a single const value with no runtime cost.
    /// The fragments join with no added spaces or line breaks.
    /// </summary>
    public const string NoteGesture =
        "対象に登録したアプリでは、右ボタンを押しながらマウスを動かすと、動かした形に応じたキーを送ります。"
        + "右ボタンを押しながらホイールを回す形も使えます。"
        + "登録していないアプリでは右ボタンに一切手を出さないため、右クリックも右ドラッグもそのままです。";
    public const string CheckGestureEnabled = "マウスジェスチャーを使う";
    public const string NoteGestureEnabled =
        "外すとマウスのフックを掛けなくなり、登録した内容を残したまま全部止められます。";
    public const string GestureSpy = "アプリを追加";
    public const string GestureSpyHint =
        "この照準を、対象にしたいアプリのウィンドウまでドラッグしてください。";
    public const string GestureDuplicateHint =
        "選んでいるアプリのジェスチャーを引き継いだまま、この照準をドラッグした先のアプリを追加します。";
    public const string GestureAlreadyRegisteredMessage = "そのアプリは既に登録されています。";

    /// <summary>
    /// Built from const fragments like the other long notes. The two sentences meet directly, which
    /// suits Japanese text that uses no spaces between sentences.
    /// </summary>
    public const string GestureNotExecutableMessage =
        "実行ファイル (.exe) を指定してください。Microsoft Store から入れたアプリのショートカットは、"
        + "実行ファイルの場所を持っていないため登録できません。そのアプリを起動して、照準で指定してください。";

    public const string SpyModeNew = "New";
    public const string SpyModeCopy = "Copy";
    public const string GestureSpyFailedMessage =
        "そのウィンドウの実行ファイルが分かりませんでした。別の場所を指すか、実行ファイルをこの一覧にドロップしてください。";
    public const string GestureDuplicateTarget = "同じ内容で追加";
    public const string GestureAddAction = "ジェスチャーを追加";
    public const string LabelGestureSensitivity = "反応する移動量 (ピクセル)";
    public const string NoteGestureSensitivity = "移動量を小さくすると、わずかな動きでも反応します。大きくすると、大きく動かさないと反応しません。";
    public const string LabelGestureTimeout = "判定時間 (ミリ秒)";
    public const string NoteGestureTimeout = "判定時間を短くすると、素早く動かさないと反応しません。長くすると、ゆっくり動かしても反応します。";
    public const string ColumnGestureStrokes = "ジェスチャー";
    public const string ColumnGestureKey = "送るキー";
    public const string ColumnGestureMatch = "判定";
    public const string GestureMatchFileName = "実行ファイル名";
    public const string GestureMatchFullPath = "フルパス";
    public const string GestureRecordingPrompt = "右ボタンを押しながら動かす";
    /// <summary>
    /// Arrow glyphs for the four mouse directions. They appear next to the two wheel texts below,
    /// which carry words because the wheel has no arrow of its own.
    /// </summary>
    public const string StrokeUpText = "↑";
    public const string StrokeDownText = "↓";
    public const string StrokeLeftText = "←";
    public const string StrokeRightText = "→";
    public const string StrokeWheelUpText = "ホイール↑";
    public const string StrokeWheelDownText = "ホイール↓";
    /// <summary>
    /// Placeholder text for a grid cell that has no value yet. It invites a click to start input,
    /// matching GestureRecordingPrompt and GestureKeyPrompt, which describe what to do after that
    /// click.
    /// </summary>
    public const string GestureCellUnset = "クリックして入力";
    public const string GestureKeyPrompt = "送りたいキーを押してください";
    public const string GestureFailedMessage = "マウスジェスチャーを開始できませんでした。";
    public const string GestureNoTargetSelectedMessage = "先に対象のアプリを選んでください。";
    public const string GestureDuplicateStrokesMessage = "その形はこのアプリで既に使われています。";
    /// <summary>
    /// Two const fragments joined at compile time. The note tells the user that a capture is saved
    /// as PNG and also placed on the clipboard, and that the screen stays frozen while a region or
    /// window is being chosen.
    /// </summary>
    public const string NoteCapture =
        "メニューの「キャプチャ」で撮った画像は PNG として保存され、同時にクリップボードにも入ります。"
        + "範囲やウィンドウを選んでいる間、画面は選び始めた瞬間のまま止まります。";
    public const string LabelCaptureFolder = "画像の保存先";
    public const string NoteCaptureFolder = "空にすると、ピクチャの下の DeskFine フォルダに保存します。";
    public const string LabelCaptureImageEditor = "保存後に開くアプリ";
    public const string NoteCaptureImageEditor = "撮った画像をこのアプリで開きます。空にすると開きません。";
    public const string LabelCaptureTimerSeconds = "時間を置いて撮るまでの長さ (秒)";
    /// <summary>
    /// The circle "○" stands in the sentence where MenuCaptureTimerFormat puts the number of
    /// seconds. This is a plain note with no placeholder, so nothing needs to be formatted into it.
    /// </summary>
    public const string NoteCaptureTimerSeconds =
        "メニューの「○ 秒後に画面全体」を選んでから撮るまでの長さです。残りの秒数は画面の右下に出ます。メニューを開いた状態など、操作している最中の画面を撮るときに使います。";
    public const string CheckCaptureIncludeCursor = "マウスカーソルも写す";
    public const string NoteCaptureIncludeCursor =
        "時間を置いて撮るときだけ写します。範囲やウィンドウを選ぶ撮り方では、カーソルは選ぶ操作そのものに使うため写りません。";
    public const string LabelCaptureRegionHotkey = "範囲を選んで撮るホットキー";
    public const string LabelCaptureWindowHotkey = "ウィンドウを選んで撮るホットキー";
    public const string LabelCaptureFullScreenHotkey = "画面全体を撮るホットキー";
    public const string LabelCaptureTimerHotkey = "時間を置いて撮るホットキー";
    /// <summary>
    /// Five const fragments joined at compile time. The last ones repeat the rules stated in
    /// NoteOptionalHotkeyOperation: Pause or F1–F12 may be used alone, and Delete or BackSpace
    /// clears the field.
    /// </summary>
    public const string NoteCaptureHotkeys =
        "撮り方ごとにホットキーを割り当てると、メニューを開かずにそのまま撮り始められます。"
        + "既定ではどれも割り当てていないので、使うものにだけ指定してください。"
        + "入力欄をクリックしてから、使いたいキーを押します。"
        + "Pause キーやファンクションキー (F1〜F12) であれば、単独のキーも指定できます。"
        + "Delete か BackSpace を押すと、その欄の割り当てを外せます。";
    public const string NoteWindowPin = "ホットキーを押すと、対象のウィンドウを常に他のウィンドウより手前に表示します。もう一度押すと元に戻ります。";
    public const string CheckWindowPinEnabled = "最前面固定を使う";
    public const string NoteWindowPinEnabled = "外すとホットキーの登録を解除し、この機能は動かなくなります。同じキーを他のアプリで使いたいときに外してください。";
    public const string LabelWindowPinHotkey = "最前面固定のホットキー";
    /// <summary>
    /// The note explains that Ctrl combined with Pause reaches Windows as a separate Break key.
    /// KeyBreak below is the display name for that key.
    /// </summary>
    public const string NoteWindowPinHotkey =
        "入力欄をクリックしてから、使いたいキーを押してください。Pause キーのような単独のキーも指定できます。"
        + "なお Pause を Ctrl と組み合わせると、Windows はこれを Break という別のキーとして送ります。"
        + "Pause として使う場合は、単独か Ctrl 以外との組み合わせにしてください。";
    public const string LabelWindowPinTarget = "操作の対象";
    public const string OptionWindowPinActiveWindow = "アクティブなウィンドウ";
    public const string OptionWindowPinUnderCursor = "マウスポインタの下のウィンドウ";
    public const string NoteWindowPinTarget =
        "「マウスポインタの下のウィンドウ」を選ぶと、今使っているウィンドウから離れずに、カーソルを乗せた別のウィンドウを固定できます。";
    public const string CheckWindowPinNotify = "固定・解除をトレイの通知で知らせる";
    public const string NoteWindowPinNotify = "固定したか解除したかを、タスクトレイからの通知で短く表示します。デスクトップやタスクバーの上で押して対象が見つからなかった場合も、ここで知らせます。";
    public const string NoteWallpaper =
        "指定したフォルダにある画像から 1 枚を選んで壁紙にします。"
        + "DeskFine を起動したとき、その日まだ変えていなければ自動で変わります。"
        + "ホットキーかタスクトレイのメニューを使えば、いつでもその場で変えられます。";
    public const string CheckWallpaperEnabled = "壁紙の自動変更を使う";
    public const string NoteWallpaperEnabled = "外すとホットキーの登録を解除し、この機能は動かなくなります。タスクトレイのメニューからも「壁紙を変える」が消えます。";
    public const string LabelWallpaperFolder = "壁紙にする画像のフォルダ";
    public const string NoteWallpaperFolder =
        "このフォルダにある JPEG・PNG・BMP・GIF・TIFF の画像が対象です。空にしている間は壁紙を変えません。"
        + "画面と同じ大きさの画像を入れておくとそのまま表示されます。"
        + "大きさが違う画像は、縦横比を保ったまま画面いっぱいに広げ、はみ出した分を切り落として表示します。";
    public const string CheckWallpaperIncludeSubfolders = "サブフォルダの画像も対象にする";
    public const string LabelWallpaperHotkey = "壁紙を変えるホットキー";
    public const string NoteWallpaperHotkey = "入力欄をクリックしてから、使いたいキーを押してください。Pause キーやファンクションキー (F1〜F12) であれば、単独のキーも指定できます。";
    public const string Browse = "参照...";
    public const string AddFile = "ファイルを追加...";
    public const string AddFolder = "フォルダを追加...";
    public const string AddRow = "行を追加";
    public const string AddSeparatorRow = "区切り線を追加";
    /// <summary>
    /// A run of box-drawing characters used as the visible name of a separator row. It is meant to
    /// be told apart from the real names in the same grid column.
    /// </summary>
    public const string SeparatorRowName = "──────────";
    public const string DeleteRow = "削除";
    public const string MoveRowUp = "上へ";
    public const string MoveRowDown = "下へ";
    /// <summary>
    /// OK, Cancel and Close are shared button captions. OK is kept in ASCII as is usual on Japanese
    /// dialogs.
    /// </summary>
    public const string Ok = "OK";
    public const string Cancel = "キャンセル";
    public const string Close = "閉じる";
    public const string ColumnName = "名前";
    public const string ColumnPath = "パス";
    public const string ColumnArguments = "引数";
    public const string ColumnGroup = "グループ";
    public const string ColumnText = "本文";
    public const string ColumnExpand = "展開";
    public const string ColumnShowHiddenFiles = "隠しファイル";
    public const string ColumnQuote = "引用符";
    public const string ColumnSurroundLeft = "前に付ける";
    public const string ColumnSurroundRight = "後ろに付ける";
    public const string ColumnTrimLineStart = "行頭の空白削除";
    public const string ColumnTrimLineEnd = "行末の空白削除";
    public const string ColumnTabToSpace = "TAB→空白";
    public const string ColumnFullWidthSpaceToHalf = "全角空白→半角";
    public const string ColumnInsertSpaceBetweenWidths = "全半角間に空白";
    public const string CheckTextSnippetDirectInput = "クリップボードを経由せずに直接入力する";
    public const string NoteTextSnippetDirectInput =
        "定型文の内容がクリップボードにも履歴にも残りません。";
    /// <summary>
    /// {0} receives the marker text that marks the caret position inside a snippet body. The note
    /// says that if the marker is absent, the caret stays at the end.
    /// </summary>
    public const string NoteTextSnippetCaretMarkerFormat =
        "本文に {0} と書いておくと、入力した後その位置にカーソルが移ります。書かなければ末尾に残ります。";
    /// <summary>
    /// {0} is a character count: the longest common leading part the text says will be trimmed from
    /// every line when no quote mark is found.
    /// </summary>
    public const string NoteQuoteFormat =
        "行頭に付ける引用符を登録します。メニューで左クリックすると付き、右クリックすると外れます。引用符が見当たらない文章から外すときは、全行に共通する先頭部分を {0} 文字まで削ります。";
    public const string NoteSurround = "選択範囲を前後から挟む文字を登録します。メニューで左クリックすると挟み、右クリックすると外れます。";
    public const string NoteFormat = "使いたい整形の組み合わせに名前を付けて登録します。メニューで選ぶと、選択範囲にまとめて行われます。";
    public const string ColumnId = "ID";
    public const string ColumnPassword = "パスワード";
    /// <summary>
    /// The note states the input order for a left click, which is ID, then Tab, then password. A
    /// right click sends only the password.
    /// </summary>
    public const string NotePassword = "ログイン ID とパスワードを登録します。メニューで左クリックすると ID → Tab → パスワードの順に入力し、右クリックするとパスワードだけを入力します。入力はクリップボードを通さないため、履歴には残りません。";
    public const string RegisterMasterPassword = "マスターパスワードを登録...";
    public const string ChangeMasterPassword = "マスターパスワードを変更...";
    public const string UnlockVault = "解錠して編集...";
    public const string NoteVaultNotRegistered = "パスワードを登録するには、まずマスターパスワードを決めてください。登録したパスワードはこのマスターパスワードで暗号化して保存されます。";
    public const string NoteVaultLocked = "パスワードは暗号化されています。編集するにはマスターパスワードを入力してください。";
    public const string LabelPasswordAutoLock = "パスワードの自動施錠 (分)";
    /// <summary>
    /// The note states that 0 turns off time-based locking. It also says sleep, screen lock and
    /// exit lock the vault regardless of this setting.
    /// </summary>
    public const string NotePasswordAutoLock = "パスワードを最後に使ってからこの時間が過ぎると、次に使うときマスターパスワードの入力が必要になります。0 にすると時間では施錠しません。スリープからの復帰・画面のロック・DeskFine の終了では、この設定に関わらず施錠されます。";
    public const string LabelPasswordHotkey = "パスワードを開くホットキー";
    public const string NotePasswordHotkey = "割り当てると、メニューを開かずにパスワードの一覧をカーソル位置に出せます。既定では割り当てていません。入力欄をクリックしてから、使いたいキーを押してください。Pause キーやファンクションキー (F1〜F12) であれば、単独のキーも指定できます。Delete か BackSpace を押すと、割り当てを外せます。";
    public const string MenuScreenSaver = "スクリーンセーバー";
    public const string MenuScreenSaverStart = "今すぐ起動";
    public const string MenuScreenSaverSuppress = "起動しないようにする";
    public const string MenuScreenSaverSettings = "設定を開く...";
    public const string ScreenSaverChangeFailedMessage = "スクリーンセーバーの設定を切り替えられませんでした。";
    public const string MenuWallpaper = "壁紙";
    public const string MenuWallpaperChange = "壁紙を変更";
    public const string MenuWallpaperOpenFolder = "壁紙フォルダを開く";
    public const string MenuDesktopIcons = "デスクトップアイコン";
    public const string MenuDesktopIconsSave = "位置を保存";
    public const string MenuDesktopIconsRestore = "位置を復元";
    /// <summary>
    /// {0} is the number of icons whose positions were saved. With 12 it ends in "(12 個)".
    /// </summary>
    public const string DesktopIconsSavedFormat = "デスクトップアイコンの位置を保存しました ({0} 個)。";
    public const string DesktopIconsSaveFailedMessage = "デスクトップアイコンの位置を保存できませんでした。";
    public const string DesktopIconsRestoreFailedMessage = "デスクトップアイコンの位置を戻せませんでした。";
    public const string DesktopIconsNoIconsMessage = "デスクトップにアイコンがありません。";
    /// <summary>
    /// Built from const fragments. It gives the menu path in Japanese quotation brackets so the
    /// user can turn auto-arrange off before saving or restoring icon positions.
    /// </summary>
    public const string DesktopIconsAutoArrangeMessage =
        "デスクトップの「アイコンの自動整列」が有効な間は、位置を保存・復元できません。"
        + "デスクトップの何もない場所を右クリックし、「表示」→「アイコンの自動整列」のチェックを外してください。";
    public const string DesktopIconsNoSavedLayoutMessage =
        "今の画面の大きさで保存された位置がありません。";
    public const string DesktopIconsNothingMatchedMessage =
        "保存したときのアイコンが 1 つも見つかりませんでした。";
    public const string MenuCleaning = "掃除機";
    public const string CaptureCountdownFormat = "あと {0} 秒";
    public const string KeyboardLockOverlayTitle = "キーボード・モニター掃除機 発動中";
    /// <summary>
    /// The release shortcut, Ctrl + Esc, is written out here. It must match whatever key
    /// combination actually releases the keyboard lock.
    /// </summary>
    public const string KeyboardLockOverlayHint = "キーボードの入力を止め、画面の汚れが見えるように暗くしています。解除するには下のボタンを押すか、Ctrl + Esc を押してください。";
    public const string KeyboardLockOverlayRelease = "解除";
    public const string KeyboardLockFailedMessage = "キーボードを止められませんでした。";
    public const string MenuStartupRegister = "スタートアップに登録";
    public const string MenuStartupUnregister = "スタートアップ登録を解除";
    public const string StartupRegisterFailedMessage = "スタートアップに登録できませんでした。";
    public const string StartupUnregisterFailedMessage = "スタートアップ登録を解除できませんでした。";
    public const string MenuRestart = "DeskFine を再起動";
    /// <summary>
    /// "\n" moves the error detail in {0} onto a new line under the failure sentence.
    /// </summary>
    public const string RestartFailedFormat = "DeskFine を再起動できませんでした:\n{0}";
    public const string ProcessPathUnavailable = "実行ファイルのパスを取得できません";
    public const string MenuAbout = "バージョン情報...";
    public const string AboutWindowTitle = "DeskFine について";
    /// <summary>
    /// {0} takes the version text. AboutVersionUnknown is the word shown in its place when no
    /// version is available.
    /// </summary>
    public const string AboutVersionFormat = "バージョン {0}";
    public const string AboutVersionUnknown = "不明";
    public const string AboutReadMeLink = "オンライン ReadMe (readme.example)";

    public const string MasterPasswordRegisterTitle = "マスターパスワードの登録";
    public const string MasterPasswordUnlockTitle = "マスターパスワードの入力";
    public const string MasterPasswordChangeTitle = "マスターパスワードの変更";
    public const string LabelMasterPassword = "マスターパスワード";
    public const string LabelMasterPasswordCurrent = "現在のマスターパスワード";
    public const string LabelMasterPasswordNew = "新しいマスターパスワード";
    public const string LabelMasterPasswordConfirm = "確認のためもう一度";
    /// <summary>
    /// {0} is the minimum number of characters for a master password. MasterPasswordTooShortFormat
    /// takes the same count, so both show one minimum.
    /// </summary>
    public const string NoteMasterPasswordNewFormat = "登録したパスワードはこのマスターパスワードで暗号化されます。忘れると中身を取り出せなくなるので、確実に思い出せるものにしてください。{0} 文字以上必要です。";
    /// <summary>
    /// {0} is the required minimum length, shown when the input is too short.
    /// </summary>
    public const string MasterPasswordTooShortFormat = "マスターパスワードは {0} 文字以上で入力してください。";
    public const string MasterPasswordMismatchMessage = "確認用のマスターパスワードが一致しません。";
    public const string MasterPasswordWrongMessage = "マスターパスワードが違います。";
    public const string MasterPasswordSameAsCurrentMessage = "新しいマスターパスワードが現在のものと同じです。";
    public const string VaultUnreadableMessage = "パスワードの保管ファイルを読めませんでした。マスターパスワードは変更していません。";
    /// <summary>
    /// "\n" separates the fixed warning that nothing was saved from the detail in {0}.
    /// </summary>
    public const string VaultSaveFailedFormat = "パスワードの保存に失敗しました。内容は保存されていません:\n{0}";
    public const string ForgotMasterPassword = "マスターパスワードを忘れた...";
    /// <summary>
    /// "\n\n" leaves a blank line between the action being described and the warning that
    /// registered IDs and passwords cannot be recovered. Since it asks a yes/no question, it ends
    /// with a full-width question mark.
    /// </summary>
    public const string VaultResetConfirmMessage = "パスワードの保管ファイルを削除して、マスターパスワードから登録し直します。\n\n登録済みの ID とパスワードはすべて失われ、元に戻すことはできません。よろしいですか？";
    public const string VaultCorruptedResetMessage = "パスワードの保管ファイルを読めませんでした。壊れているか、別の形式で保存されています。\n\nこのファイルを削除して、マスターパスワードから登録し直しますか？ 中に入っていた ID とパスワードは取り出せなくなります。";
    public const string VaultDeleteFailedFormat = "パスワードの保管ファイルを削除できませんでした:\n{0}";
    public const string LabelHotkey = "メニューを開くホットキー";
    /// <summary>
    /// This note requires a modifier key. It differs from the optional-hotkey notes, which also
    /// allow Pause or F1–F12 alone. HotkeyNeedsModifierMessage is the matching error.
    /// </summary>
    public const string NoteHotkey = "入力欄をクリックしてから、実際に使いたいキーの組み合わせを押してください。Ctrl・Alt・Shift・Windows のいずれかとの組み合わせが必要です。";
    /// <summary>
    /// Modifier display names in ASCII. They are meant to be joined with HotkeySeparator; for
    /// example, "Ctrl", "Alt" and a key name would give "Ctrl + Alt + P".
    /// </summary>
    public const string ModifierControl = "Ctrl";
    public const string ModifierAlt = "Alt";
    public const string ModifierShift = "Shift";
    public const string ModifierWindows = "Windows";
    /// <summary>
    /// Spaces on both sides of the plus sign keep joined key names readable, as in "Ctrl + Shift".
    /// </summary>
    public const string HotkeySeparator = " + ";
    /// <summary>
    /// Display name for the key that Windows reports when Ctrl is held with Pause, as
    /// NoteWindowPinHotkey explains.
    /// </summary>
    public const string KeyBreak = "Break";

    public const string LabelClipboardHistoryMaxCount = "クリップボード履歴の保持件数";
    public const string NoteClipboardHistoryMaxCount = "履歴はコピーのたびに暗号化して保存し、次回起動時に復元します。多くすると、メニューのページを送る項目がその分だけ増えます。";
    public const string LabelClipboardHistoryMaxTextLength = "履歴に残す 1 件の文字数";
    public const string LabelClipboardHistoryHotkey = "履歴を開くホットキー";
    public const string NoteClipboardHistoryHotkey = "割り当てると、メニューを開かずに履歴の一覧をカーソル位置に出せます。既定では割り当てていません。入力欄をクリックしてから、使いたいキーを押してください。Pause キーやファンクションキー (F1〜F12) であれば、単独のキーも指定できます。Delete か BackSpace を押すと、割り当てを外せます。";
    public const string LabelClipboardFormatHotkey = "クリップボードを整形するホットキー";
    public const string NoteClipboardFormatHotkey = "割り当てると、メニューを開かずに整形のウィンドウを出せます。既定では割り当てていません。入力欄をクリックしてから、使いたいキーを押してください。Pause キーやファンクションキー (F1〜F12) であれば、単独のキーも指定できます。Delete か BackSpace を押すと、割り当てを外せます。";

    public const string MenuMemo = "メモ...";
    public const string MemoWindowTitle = "メモ";
    public const string LabelMemoHotkey = "メモを開くホットキー";
    public const string NoteMemoHotkey = "割り当てると、トレイのメニューを開かずにメモのウィンドウを出せます。既定では割り当てていません。入力欄をクリックしてから、使いたいキーを押してください。Pause キーやファンクションキー (F1〜F12) であれば、単独のキーも指定できます。Delete か BackSpace を押すと、割り当てを外せます。";
    public const string MemoNew = "新しいメモ";
    public const string MemoDelete = "削除";
    public const string MemoDeleteToolTip = "選んでいるメモをごみ箱へ送ります (一覧で Delete キーでも送れます)";
    public const string MemoCopy = "コピー";
    public const string MemoCopyToolTip = "メモの内容をクリップボードへコピーします (末尾の空白と改行は除きます)";
    public const string MemoFontSizeToolTip = "入力欄の文字の大きさ";
    public const string MemoFontSizeItemFormat = "{0} pt";
    public const string MemoEmptyTitle = "(空のメモ)";
    /// <summary>
    /// This is a custom .NET date/time pattern for ToString, not a composite format. In such
    /// patterns, "/" and ":" are replaced by the current culture's date and time separators, and HH
    /// is a 24-hour hour. A culture with "/" and ":" would render 14:05 on the 3rd of a month as
    /// "yyyy/MM/03 14:05" with the year and month filled in.
    /// </summary>
    public const string MemoModifiedFormat = "yyyy/MM/dd HH:mm";
    /// <summary>
    /// Composite format with a date/time pattern after the colon inside the placeholder. {0} must
    /// be a DateTime or similar, and HH:mm:ss shows a 24-hour time with seconds.
    /// </summary>
    public const string MemoSavedFormat = "保存しました {0:HH:mm:ss}";
    public const string MemoCopiedFormat = "コピーしました {0:HH:mm:ss}";
    public const string MemoSaveFailedFormat = "保存できません: {0}";
    public const string MemoDeleteFailedFormat = "メモをごみ箱へ送れませんでした: {0}";
    public const string MemoCloseUnsavedMessage = "保存できていない内容があります。このまま閉じると、その内容は失われます。閉じますか?";
    public const string MemoExitUnsavedMessage = "メモに保存できていない内容があります。このまま終了すると、その内容は失われます。終了しますか?";
    /// <summary>
    /// Generic instructions for an optional hotkey field. The same sentences also close several
    /// feature-specific notes above, so a wording change here does not carry over to those.
    /// </summary>
    public const string NoteOptionalHotkeyOperation = "入力欄をクリックしてから、使いたいキーを押してください。Pause キーやファンクションキー (F1〜F12) であれば、単独のキーも指定できます。Delete か BackSpace を押すと、割り当てを外せます。";
    public const string NoteClipboardHistoryMaxTextLength = "これより長いテキストは履歴に残さず、そのつどお知らせします。コピーした直後の貼り付けはいつもどおりできます (Windows のクリップボードには入っているため)。";
    /// <summary>
    /// N0 formats the limit with group separators and no decimal places. In a culture using commas,
    /// 100000 becomes "100,000".
    /// </summary>
    public const string ClipboardHistoryTooLongFormat = "コピーしたテキストが長い ({0:N0} 文字を超える) ため、履歴には残していません。";

    public const string CheckPlaySoundOnCopy = "コピーしたときに音を鳴らす";
    public const string NotePlaySoundOnCopy = "テキストをコピーするたびに短い音を鳴らし、コピーできたことが分かるようにします。DeskFine が内部で行うコピー (テキスト加工・履歴や定型文の貼り付け) では鳴りません。";
    public const string LabelCopySoundFile = "鳴らす音のファイル";
    public const string NoteCopySoundFile = "空にすると Windows の標準の音を鳴らします。お好みの .wav ファイルを指定することもできます。「試聴」で今の指定を鳴らして確かめられます。指定したファイルが見つからないときは何も鳴りません。";
    public const string TestSound = "試聴";
    /// <summary>
    /// File-dialog filter made of description|pattern pairs separated by "|". The first pair shows
    /// only .wav files, and the second shows all files.
    /// </summary>
    public const string SoundFileFilter = "音声ファイル (*.wav)|*.wav|すべてのファイル (*.*)|*.*";

    public const string LabelPasteKeyDelay = "貼り付けまでの待ち時間 (ms)";
    public const string NotePasteKeyDelay = "メニューで選んでから、元のウィンドウへ貼り付け・テキスト加工・パスワードを送るまでの待ち時間です。空振りするときは長く、もたつくときは短くしてください。";
    public const string CheckDoubleCtrlEnabled = "Ctrl 2 回でもメニューを出す";
    public const string NoteDoubleCtrlEnabled = "Ctrl を単独で 2 回押すとメニューが開きます。Ctrl + C のように他のキーと組み合わせた場合や、Ctrl を押しながらクリックした場合は数えません。Ctrl そのものはこれまでどおり効きます。";
    public const string LabelDoubleCtrlInterval = "Ctrl 2 回の判定時間 (ms)";
    /// <summary>
    /// The note says 0 means "follow the Windows double-click time". NoteDoubleRightClickInterval
    /// and NoteDoubleRightClickTolerance state the same rule for their own values.
    /// </summary>
    public const string NoteDoubleCtrlInterval = "0 にすると Windows のダブルクリック時間に従います。意図せず開いてしまうときは短く、2 回押しても開かないときは長くしてください。";
    public const string DoubleCtrlFailedMessage = "Ctrl 2 回の検出を開始できませんでした。";
    public const string LabelDoubleRightClickInterval = "右クリック 2 回の判定時間 (ms)";
    public const string NoteDoubleRightClickInterval = "0 にすると Windows のダブルクリック時間に従います。ゆっくりした右クリック 2 回でも出したい場合は長くしてください。";
    public const string LabelDoubleRightClickTolerance = "右クリック 2 回の許容距離 (px)";
    public const string NoteDoubleRightClickTolerance = "0 にすると Windows の設定 (通常 4px) に従います。判定時間を延ばす場合は、その間の手の動きを吸収できるよう併せて広げてください。";
    public const string OpenUserDataFolder = "ユーザーデータフォルダを開く";
    public const string SpinUp = "▲";
    public const string SpinDown = "▼";
    public const string LabelMenuSectionOrder = "メニューの並び順";
    public const string NoteMenuSectionOrder = "メニューに出るまとまりの順番です。動かしたいものを選んで「上へ」「下へ」で変えてください。「設定...」は常に最後に出ます。";
    public const string LabelUserDataFolder = "設定・履歴の保存先";

    /// <summary>
    /// Single-pair filter that shows every file. It needs no second pair because it already matches
    /// everything.
    /// </summary>
    public const string OpenFileFilter = "すべてのファイル (*.*)|*.*";

    public const string WindowPinPinnedMessage = "最前面に固定しました。";
    public const string WindowPinUnpinnedMessage = "最前面固定を解除しました。";
    /// <summary>
    /// Variant of WindowPinPinnedMessage that adds the target's description from {0} on a new line.
    /// The plain message is for when there is nothing to add.
    /// </summary>
    public const string WindowPinPinnedFormat = "最前面に固定しました:\n{0}";
    public const string WindowPinUnpinnedFormat = "最前面固定を解除しました:\n{0}";
    public const string WindowPinNoTargetMessage = "固定できるウィンドウが見つかりませんでした。";
    public const string WindowPinFailedMessage = "最前面固定を切り替えられませんでした。";

    public const string WallpaperFolderNotSetMessage = "壁紙にする画像のフォルダが指定されていません。設定の「壁紙」で指定してください。";
    public const string WallpaperFolderMissingMessage = "壁紙にする画像のフォルダが見つかりません。設定の「壁紙」で指定し直してください。";
    public const string WallpaperNoImageMessage = "壁紙に使える画像がフォルダにありません。";
    public const string WallpaperFailedMessage = "壁紙を変えられませんでした。";

    public const string ClipboardFormatTitle = "クリップボードを整形";
    public const string ClipboardFormatGroupLines = "行";
    public const string ClipboardFormatGroupSpaces = "空白";
    public const string ClipboardFormatGroupCharTypes = "文字種";
    public const string ClipboardFormatGroupRemove = "削除";
    public const string ClipboardFormatGroupInput = "入力して実行";
    public const string FormatRemoveEmptyLines = "空行を削除";
    public const string FormatRemoveDuplicateLines = "重複行を削除";
    public const string FormatSortAscending = "昇順に並べ替え";
    public const string FormatSortDescending = "降順に並べ替え";
    public const string FormatReverseLines = "行の並びを逆に";
    public const string FormatMergeLines = "1 行にまとめる";
    public const string FormatTrimLineStart = "行頭の空白を削除";
    public const string FormatTrimLineEnd = "行末の空白を削除";
    public const string FormatTabToSpace = "TAB を空白に";
    public const string FormatFullWidthSpaceToHalf = "全角空白を半角に";
    public const string FormatCollapseSpaces = "連続空白を 1 つに";
    public const string FormatInsertSpaceBetweenWidths = "全半角の間に空白";
    public const string FormatToHalfWidth = "英数記号を半角に";
    public const string FormatToFullWidth = "英数記号を全角に";
    public const string FormatToKatakana = "ひらがなをカタカナに";
    public const string FormatToHiragana = "カタカナをひらがなに";
    public const string FormatToUpper = "英字を大文字に";
    public const string FormatToLower = "英字を小文字に";
    public const string FormatToTitleCase = "英単語の頭を大文字に";
    public const string FormatRemoveHtmlTags = "HTML タグを削除";
    public const string FormatAttach = "付ける";
    public const string FormatDetach = "外す";
    public const string FormatReplaceTitle = "文字列置換";
    public const string FormatReplace = "文字列置換...";
    public const string FormatDeleteTitle = "文字列削除";
    public const string FormatDelete = "文字列削除...";
    public const string FormatInsertTitle = "文字列挿入";
    public const string FormatInsert = "文字列挿入...";
    public const string FormatLineNumberTitle = "連番挿入";
    public const string FormatLineNumber = "連番挿入...";
    public const string LabelReplaceSearch = "探す文字列";
    public const string LabelReplaceReplacement = "置き換える文字列";
    public const string CheckReplaceCaseSensitive = "大文字と小文字を区別する";
    public const string CheckReplaceRegex = "正規表現を使う";
    public const string LabelSelectRegistered = "登録から選ぶ";
    public const string LabelInsertValue = "挿入する文字列";
    public const string LabelInsertPosition = "入れる場所";
    public const string InsertPositionEachLineStart = "各行の先頭";
    public const string InsertPositionEachLineEnd = "各行の末尾";
    public const string InsertPositionTextStart = "全体の先頭";
    public const string InsertPositionTextEnd = "全体の末尾";
    public const string LabelLineNumberStart = "開始番号";
    public const string LabelLineNumberStep = "増分";
    public const string LabelLineNumberDigits = "桁数 (ゼロ埋め)";
    public const string LabelLineNumberSeparator = "番号と行の間に入れる文字";
    public const string LineNumberAtLineStart = "行頭に入れる";
    public const string LineNumberAtLineEnd = "行末に入れる";
    public const string NoteLineNumberSkipsEmptyLines = "空行には番号を振りません (番号も飛びません)。";
    public const string FormatApply = "適用";
    public const string ClipboardFormatUndo = "元に戻す";
    public const string ClipboardFormatRedo = "やり直し";
    public const string ClipboardFormatCommit = "クリップボードへ戻す";
    /// <summary>
    /// Line count in {0} and character count in {1}, both with group separators. For example, 1200
    /// and 34567 give "1,200 行 / 34,567 文字" in a comma-using culture.
    /// </summary>
    public const string ClipboardFormatCountFormat = "{0:N0} 行 / {1:N0} 文字";

    public const string AlreadyRunningMessage = "DeskFine は既に起動しています。";
    /// <summary>
    /// {0} is the hotkey text that failed to register. The message suggests another application may
    /// hold it and asks for a different key.
    /// </summary>
    public const string HotkeyRegisterFailedFormat = "ホットキー ({0}) を登録できませんでした。他のアプリと競合している可能性があります。設定で別のキーを指定してください。";
    public const string HotkeyUnavailableFormat = "{0} は登録できません。他のアプリが使用している可能性があります。別のキーを指定してください。";
    /// <summary>
    /// {0} names a key that is already assigned to another DeskFine function. The text states that
    /// one key can serve only one function.
    /// </summary>
    public const string HotkeyDuplicateFormat = "{0} は DeskFine の別の機能にも割り当てられています。1 つのキーに割り当てられる機能は 1 つだけです。別のキーを指定してください。";
    public const string HotkeyUnassigned = "未割り当て";
    public const string HotkeyNeedsModifierMessage = "Ctrl・Alt・Shift・Windows のいずれかと組み合わせて押してください。";
    /// <summary>
    /// Joined from const fragments. It rejects a lone key used for typing or window control, and
    /// offers Pause, F1–F12 or a modifier combination instead.
    /// </summary>
    public const string HotkeyKeyReservedMessage =
        "そのキーは文字入力やウィンドウの操作に使われるため、"
        + "単独では指定できません。Pause キーやファンクションキー (F1〜F12) を選ぶか、"
        + "Ctrl・Alt・Shift・Windows と組み合わせて押してください。";

    /// <summary>
    /// Japanese enumeration comma, for joining several items such as key names into one list in
    /// running text.
    /// </summary>
    public const string HotkeyListSeparator = "、";
    public const string MouseHookFailedMessage = "マウスフックの登録に失敗しました。右クリック 2 回でのメニュー表示は使えません。";
    public const string LaunchFailedFormat = "起動に失敗しました:\n{0}";
    public const string ClipboardMonitorFailedMessage = "クリップボード監視の登録に失敗しました。履歴は記録されません。";
    public const string ClipboardCopyFailedMessage = "クリップボードへのコピーに失敗しました。他のアプリがクリップボードを使用中の可能性があります。";
    public const string ClipboardFormatEmptyMessage = "クリップボードにテキストが入っていないため、整形できません。";
    public const string ReplaceInvalidPatternMessage = "正規表現として読み取れません。書き方を見直してください。";
    public const string ReplaceTimeoutMessage = "正規表現の照合に時間がかかりすぎたため中止しました。書き方を見直してください。";
    public const string FormatTimeoutMessage = "加工に時間がかかりすぎたため中止しました。テキストが大きすぎるか、内容が加工に向いていない可能性があります。";
    /// <summary>
    /// Three placeholders: {0} sits inside Japanese quotation brackets as the field's label, and
    /// {1} and {2} are the inclusive lower and upper bounds. For example, a label with 0 and 5000
    /// asks for an integer from 0 to 5000.
    /// </summary>
    public const string InvalidNumberFormat = "「{0}」は {1}〜{2} の整数で入力してください。";
    /// <summary>
    /// "\n" sets the error detail apart. The sentence warns that changes will revert at the next
    /// start because they were not written.
    /// </summary>
    public const string SettingsSaveFailedFormat = "設定を保存できませんでした。変えた内容は次に起動したときに元へ戻ります:\n{0}";
    /// <summary>
    /// {0} carries the error detail on its own line. The text tells the user the app keeps running
    /// and points them to the tray menu's restart entry, whose caption is MenuRestart.
    /// </summary>
    public const string UnexpectedErrorFormat = "DeskFine で問題が起きました。常駐は続きますが、動きがおかしい場合はタスクトレイのアイコンを右クリックして「DeskFine を再起動」を選択してください:\n{0}";
    /// <summary>
    /// Unlike UnexpectedErrorFormat, this message says the app will exit instead of staying
    /// resident, with the cause in {0} on a new line.
    /// </summary>
    public const string StartupFailedFormat = "DeskFine を起動できませんでした。常駐せずに終了します:\n{0}";
}
