/*
 * Holds the client's startup settings as one serializable object: version and update flags,
 * channel identifiers, the login-server endpoints, the language-pack base and language, debug
 * switches and the link key. It has no logic of its own; other code reads the public fields once
 * an instance is built or filled from serialized data.
 */
using UnityEngine;

[System.Serializable]
public class ConfigJson {
    public string aversion = "2.0.0.0";
    public bool isupdate = true;
    public bool isfromdownload = false;

    public string subchannelid;//区分渠道 H2
    
    public string subchannel = "TXY_PR2_Android";
    /// <summary>
    /// Endpoints are kept as full strings; server_logingame and server_useragreement already end in
    /// '?', unlike the others.
    /// </summary>
    public string server_list = "http://203.0.113.10/loginserver/index.php/server/getServerListInf";
    public string server_logingame = "http://203.0.113.10/loginserver/index.php/login/login_game?";
    public string server_logincheck = "http://203.0.113.10/loginserver/index.php/server/";
    public string server_useragreement = "http://203.0.113.10/loginserver/index.php/login/agreement?";
    public string server_loginbeforenotice = "http://203.0.113.10/loginserver/index.php/server/getNoticeInfo";
    public string server_getplatformfriend = "http://203.0.113.10/loginserver/index.php/server/getPlatFriendInfos";
    public string server_checkupdate = "http://203.0.113.10/loginserver/index.php/server/isUpdateVersion";
    public string server_checkresupdate = "http://203.0.113.10/loginserver/index.php/server/getResourcesInfo";
    public string server_verfylogin = "http://203.0.113.10/loginserver/index.php/server/verifyLogin";
    public string server_binding = "http://203.0.113.10/loginserver/index.php/server/touristBinding";
    /// <summary>
    /// Language packs: a language's files and filelist.json under {server_language}{Android|IOS}/{language}/.
    /// </summary>
    public string server_language = "https://download.example/game/dev/android/preobt_ceshi/Language/";
    public string language = "english";

    public bool isgm = false;
    public bool isdebug = false;
    public bool isopenreport = false;
    /// <summary>
    /// Base64 3DES key of the server links; when set, URL.URLInit makes it GameDefine.SECRET_KEY_ORIGINAL
    /// and SECRET_KEY_RENEW.
    /// </summary>
    public string secret_key;

    /// <summary>
    /// Explicit parameterless constructor, so a new instance starts with every default above.
    /// </summary>
    public ConfigJson() { }
}
