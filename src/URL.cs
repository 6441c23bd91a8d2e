/*
 * Holds client-wide settings as static fields with built-in defaults: server endpoints, channel
 * ids, GM and debug flags, and language. URLInit can replace these values from a JSON config. It
 * reads config.txt from the persistent data path when that file exists, and otherwise reads the
 * bundled "config" text resource. It then hands the text to ReadJson, which deserializes it into
 * cJson and copies its values over the statics. The fields keep their defaults until URLInit
 * succeeds.
 */
using UnityEngine;
using System.IO;
using System;
using LitJson;
public class URL
{
    
    public static string SUB_CHANNEL = string.Empty;
    public static bool IsOpenLocalGM = true;
    public static bool IsOpenDebug = true;
    /// <summary>
    /// IsUsePcModel and Isobb are never set from the config, so they always keep these values.
    /// </summary>
    public static bool IsUsePcModel = false;
    public static bool Isobb = true;
	public static string subchannelID = string.Empty;

    public static string SERVER_OUT_LIST_ADDRESS = "http://192.168.0.169/loginserver/index.php/server/getServerListInf";
    // get general server info
    public static string SERVER_LOGIN_TO_GAME = "http://192.168.0.169/loginserver/index.php/login/login_game?";
    public static string SERVER_CEHCK_LOGIN = "http://192.168.0.169/loginserver/index.php/server/";
    // get the game server link the login
    public static string SERVER_USER_AGREEMENT = "http://192.168.0.169/loginserver/index.php/login/agreement?";
    //get the user agreement
    public static string LOING_IN_BEFERO_NOTICE = "http://192.168.0.169/loginserver/index.php/server/getNoticeInfo";
    //get the notice beffore login 
    public static string GET_PLAT_FRIEND_INFOS

    = "http://192.168.0.169/loginserver/index.php/server/getPlatFriendInfos";
    //get platform friend infomation
    public static string CHECK_UPDATE_CHANNEL
    = "http://192.168.0.169/loginserver/index.php/server/isUpdateVersion";
    //get update channel infomation
    public static string CHECK_RES_VERSION
   = "http://192.168.0.169/loginserver/index.php/server/getResourcesInfo";
    //check res version
    public static string BINDING_USER
 = "http://192.168.0.169/loginserver/index.php/server/touristBinding";
    //binding newer and user
	public static string language = "english";
    /// <summary>
    /// Holds the last parsed config. On every failure path URLInit replaces it with a default
    /// ConfigJson.
    /// </summary>
    public static ConfigJson cJson;

    public static bool URLInit()
    {
        try
        {
            string fileName = "config.txt";
            string path = Application.persistentDataPath + "/" + fileName;
            // When the persistent file exists it takes precedence. If it is too short, the bundled
            // resource is not tried and the defaults stay in place.
            if (File.Exists(path))
            {
                StreamReader str = File.OpenText(path);
                if (null != str)
                {
                    
                    string content = str.ReadToEnd();
                    // Text of 10 characters or fewer is treated as empty. For example, "{}" has
                    // length 2 and is skipped.
                    if (null != content && content.Length > 10)
                    {
                        return ReadJson(content);
                    }
                }
            }
            else
            {
                TextAsset txt = Resources.Load<TextAsset>("config");
                if (null != (UnityEngine.Object)txt)
                {
                    return ReadJson(txt.ToString());
                }
                else
                {
                    Debuger.Log("Config.assetbundle  config.txt is no exist get the default", string.Empty);
                }
            }
        }
        catch (Exception e)
        {

        }
         // This is reached when the input is too short, when no resource is found, or when any
         // exception is caught, including a parse error.
         Debuger.Log("file is no exist get the default", string.Empty);
        cJson = new ConfigJson();
        return false;
     }

    private static bool ReadJson(string strjson)
    {
        Debuger.Log(strjson, string.Empty);
        cJson = JsonMapper.ToObject<ConfigJson>(strjson);
        // Each value is copied unconditionally, so it replaces the default even when the config
        // leaves it unset.
        SUB_CHANNEL = cJson.subchannel;
        IsOpenLocalGM = cJson.isgm;
        SERVER_OUT_LIST_ADDRESS = cJson.server_list;
        SERVER_LOGIN_TO_GAME = cJson.server_logingame;
        SERVER_CEHCK_LOGIN = cJson.server_logincheck;
        SERVER_USER_AGREEMENT = cJson.server_useragreement;
        LOING_IN_BEFERO_NOTICE = cJson.server_loginbeforenotice;
        GET_PLAT_FRIEND_INFOS = cJson.server_getplatformfriend;
        CHECK_UPDATE_CHANNEL = cJson.server_checkupdate;
        CHECK_RES_VERSION = cJson.server_checkresupdate;
        BINDING_USER = cJson.server_binding;
        IsOpenDebug = cJson.isdebug;
        subchannelID = cJson.subchannelid;
        language = cJson.language;
        // The secret key is the only value guarded against empty input. Both GameDefine keys
        // receive the same value.
        if (!string.IsNullOrEmpty(cJson.secret_key))
        {
            GameDefine.SECRET_KEY_ORIGINAL = cJson.secret_key;
            GameDefine.SECRET_KEY_RENEW = cJson.secret_key;
        }
        return true;
    }
}
