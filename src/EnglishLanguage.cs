//英文
public static class EnglishLanguage
{
    /// <summary>
    /// Keys mirror ChineseLanguage field for field and only the text differs. The fields stay
    /// writable static strings rather than constants.
    /// </summary>
    public static string SPACE_NOT_ENOUGH = "Not enough storage space";
    /// <summary>
    /// Unlike the Chinese entry of the same name, this text carries a {0} size in megabytes.
    /// string.Format ignores surplus arguments, so formatting with the size suits both texts.
    /// </summary>
    public static string DATA_ERROR_DOWNLOAD_OBB = "To have a better game experience, you need to download game resources. The file size is :{0}M!";
    /// <summary>
    /// string.Format(CURRENT_OBB_PROGRESS, 12, 300) yields Current Download Progress: 12M/300M.
    /// </summary>
    public static string CURRENT_OBB_PROGRESS = "Current Download Progress: {0}M/{1}M"; 
    public static string DOWNLOAD_FINISH = "Download complete";

    public static string EQUIP_TOO_LOW = "Your device doesn't match the minimum requirements to run the game.";
    public static string EQUIP_TOO_LOW_CONTINUES = "Your device will not be able to provide the best gaming experience. We suggest that you play with a more advanced device. Enter the game anyway?";
    public static string GET_NEW_VERSION = "Retrieving version data";
    public static string HAVE_BIGVERSION = "Please download the latest version in Google Store or App Store";
    /// <summary>
    /// The trailing full-width comma marks this as the first half of a sentence that other text
    /// completes.
    /// </summary>
    public static string NOT_AT_WIFI = "You are using your mobile data at the moment，";
    public static string NEED_DOWNLOAD_LIST_SIZE_M = "Update list you need to download: {0}M";
    public static string NEED_DOWNLOAD_LIST_SIZE_KB = "Update list you need to download: {0}KB";
    public static string NEED_DOWNLOAD_LIST = "You need to download the update list";
    /// <summary>
    /// {0} carries no unit here, unlike the _M and _KB forms above, so any unit must come with the
    /// argument.
    /// </summary>
    public static string NEED_DOWNLOAD_LIST_SIZE = "Downloading update list. Size:{0}";
    public static string FILE_DIFFRENT_COMPARE = "Comparing files...";
    public static string NEED_UPDATE = "Update required";
    public static string RESOURCE_UPDATE = "Updating resources...";
    public static string GAME_DATA_LOAD_FAILED = "Failed to load data files. Please restart the game.";
    public static string GAME_DATA_ERROR = "Game files damaged. Please reinstall the game.";
    public static string FILE_ERROR_DOWNLOAD_DATA = "Data files error. Data pack download needed";
    /// <summary>
    /// Ends in a colon with no third slot, so a percentage shown after it has to be concatenated.
    /// </summary>
    public static string CURRECT_DOWNLOAD_PROGRESS = "Current Download Progress: {0}M/{1}M, Download Progress: ";
    public static string LOADING_TRYING = "Loading";
    public static string DOWNLOADING = "Downloading. Speed:";
    /// <summary>
    /// Ends in a colon, so the resource amount is appended after it.
    /// </summary>
    public static string LOAD_RESOURCES = "Loading data doesn't use any mobile data. Downloaded resource:";
    public static string IS_OR_NOT_QUIE_GAME = "Quit the game? ";
    public static string LOADING = "Loading...";
    /// <summary>
    /// Same text as NEED_DOWNLOAD_LIST_SIZE_M without {0}, ending in a full-width colon so a value
    /// can be appended after it.
    /// </summary>
    public static string NEED_DOWNLOAD_LIST_SIZE_NULL = "Update list you need to download：";
    public static string NO_GET_SERVER_OBB_FILE = "Failed to get update file!";

    public static string tip = "Tip";
    public static string confirm = "Confirm";
    public static string file_unzip = "File unzip：{0}M/{1}M";
    public static string get_version_info = "Get version information!";
    public static string restart_app = "Game data update is complete, please restart the app for a pleasant game experience!";
    public static string file_data_err = "Game data error, please restart the App!";
    public static string url_err = "Network error, please check the network and restart the App!";
    public static string cancel = "Cancel";
}
