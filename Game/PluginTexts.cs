/*
 * Holds constant user-facing message strings, grouped by the client update, resource-management
 * and preloading steps that show them. UpdateUtils shows Utils_UpdateUtils1 in its progress label
 * when copying starts, and Utils_UpdateUtils2 when the version check starts.
 */
using UnityEngine;

public class PluginTexts{
    //客户端更新命令处理
    public const string InfoScript_ClientUpdate1="更新失敗";
    public const string InfoScript_ClientUpdate2="有新客戶端更新，正在拷貝本地資源中...";
    public const string InfoScript_ClientUpdate3="更新客戶端";
    /// <summary>
    /// Contains a {0} placeholder, so it must be filled through string.Format before display, or
    /// the braces show as text.
    /// </summary>
    public const string InfoScript_ClientUpdate4="你的客戶端版本過舊，點擊確定下載新的客戶端{0}。";
    public const string InfoScript_ClientUpdate5="推薦使用WLAN下载，檢測到您當前WLAN還未打開或連接，是否繼續下載？";
    public const string InfoScript_ClientUpdate6="下載新客戶端...";
    public const string InfoScript_ClientUpdate7="連接錯誤";
    //EngineManager.cs 資源管理類
    public const string InfoScript_EngineManager1="單件實例錯誤";
    /// <summary>
    /// Takes two format arguments; the first is shown inside the brackets.
    /// </summary>
    public const string InfoScript_EngineManager2="【{0}】{1}";
    //Prestrain.cs 預加載類
    public const string InfoScript_Prestrain1="初始化遊戲";
    public const string InfoScript_Prestrain2="初始化失敗";
    public const string InfoScript_Prestrain3="連接失敗，請檢查網絡是否正常。";
    public const string InfoScript_Prestrain4="連接失敗，正在嘗試重新連接中...";
    //PrestrainIOS.cs 預加載類
    public const string InfoScript_PrestrainIOS1="客戶端版本過舊，請更新";
    public const string InfoScript_PrestrainIOS2="初始化遊戏";
    public const string InfoScript_PrestrainIOS3="連接失敗，請檢查網絡是否正常。";
    public const string InfoScript_PrestrainIOS4="連接失敗，正在嘗試重新連接中...";
    //資源下載處理
    public const string InfoScript_ResUpdate1="有需要下載的更新";
    /// <summary>
    /// These three differ only in their number of trailing dots.
    /// </summary>
    public const string InfoScript_ResUpdate2="玩命更新中.";
    public const string InfoScript_ResUpdate3="玩命更新中..";
    public const string InfoScript_ResUpdate4="玩命更新中...";
    public const string InfoScript_ResUpdate5="更新連接失敗";
    public const string Utils_UpdateUtils1="首次安裝,初始化不需要流量";
    public const string Utils_UpdateUtils2="檢測更新內容";
}
