//韩文
public static class KoreanLanguage
{
    /// <summary>
    /// Holds the same keys as the other language classes, and most values match the ChineseLanguage
    /// text exactly. Editing one class does not change the other.
    /// </summary>
    public static string SPACE_NOT_ENOUGH = "磁盘下载空间不足";
    public static string DATA_ERROR_DOWNLOAD_OBB = "数据文件错误，需下载数据包";
    /// <summary>
    /// string.Format(CURRENT_OBB_PROGRESS, 12, 300) fills both slots, giving 12M/300M after the
    /// colon.
    /// </summary>
    public static string CURRENT_OBB_PROGRESS = "当前下载进度：{0}M/{1}M";
    public static string DOWNLOAD_FINISH = "下载完成";

    public static string EQUIP_TOO_LOW = "您的设备无法满足游戏最低配置需求，为保障游戏体验，请您更换设备后再进入游戏。";
    public static string EQUIP_TOO_LOW_CONTINUES = "您的设备配置较低，可能无法获得流畅的游戏体验，建议您更换设备后再次体验，请问你当前是否继续进入游戏？";
    public static string GET_NEW_VERSION = "獲取版本更新信息中";
    public static string HAVE_BIGVERSION = "有大版本更新，請前往商店更新最新版本！";
    /// <summary>
    /// Ends in a comma, so following text completes the sentence.
    /// </summary>
    public static string NOT_AT_WIFI = "當前處於數據流量狀態，";
    public static string NEED_DOWNLOAD_LIST_SIZE_M = "需要下載更新列表的大小為：{0}M";
    public static string NEED_DOWNLOAD_LIST_SIZE_KB = "需要下載更新列表的大小為：{0}KB";
    public static string NEED_DOWNLOAD_LIST = "需要下載更新列表";
    public static string NEED_DOWNLOAD_LIST_SIZE = "下載更新列表，文件大小為：{0}";
    public static string FILE_DIFFRENT_COMPARE = "文件差異化對比...15";
    public static string NEED_UPDATE = "需要更新";
    public static string RESOURCE_UPDATE = "資源熱更中...";
    public static string GAME_DATA_LOAD_FAILED = "游戏数据文件加载失败，请尝试重启游戏。";
    public static string GAME_DATA_ERROR = "游戏数据文件损坏，请尝试重新安装游戏。";
    public static string FILE_ERROR_DOWNLOAD_DATA = "数据文件错误，需下载数据包";
    /// <summary>
    /// No placeholder follows the last colon, so a percentage there must be concatenated.
    /// </summary>
    public static string CURRECT_DOWNLOAD_PROGRESS = "当前下载进度：{0}M/{1}M,下载进度：";
    public static string LOADING_TRYING = "努力加载中";
    public static string DOWNLOADING = "正在下載，當前下載速度:";
    public static string LOAD_RESOURCES = "載入不消耗流量，下載資源";
    public static string IS_OR_NOT_QUIE_GAME = "是否退出游戲？ ";
    public static string LOADING = "正在加載中...";
    public static string NEED_DOWNLOAD_LIST_SIZE_NULL = "需要下載更新列表的大小為：";
    /// <summary>
    /// This failure message differs from ChineseLanguage's text for the same key.
    /// </summary>
    public static string NO_GET_SERVER_OBB_FILE = "获取不到远端obb文件";
    /// <summary>
    /// tip and confirm hold English words, unlike the surrounding entries.
    /// </summary>
    public static string tip = "Tip";
    public static string confirm = "confirm";
    /// <summary>
    /// file_unzip has no {0}M/{1}M slots here, so string.Format with the two sizes returns the text
    /// unchanged and no figures appear.
    /// </summary>
    public static string file_unzip = "文件解压中";
    public static string get_version_info = "获取版本信息!";
    public static string restart_app = "游戏资料更新完成，请重启应用进行愉悦体验。";
    public static string file_data_err = "游戏资料异常，请重启应用！";
    public static string url_err = "网络异常，请检查网络并重启应用！";
    public static string cancel = "取消";
}
