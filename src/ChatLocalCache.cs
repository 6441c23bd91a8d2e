/*
 * Keeps each player's friend chat history in a static dictionary mirrored to a JSON file under
 * persistentDataPath. RefreshPrivateChatLocalCache pulls the content to cache from the hot-fix
 * FriendDataManager and overwrites the file. GetFriendChatLocalCache loads the file lazily when
 * the dictionary is null, and ClearData sets it to null so the next read reloads from disk.
 * GetChatCachePath builds the per-player path and creates the folder and an empty file if they are
 * absent.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using com.drarilia.xianxia.protocols.proto;
using System;

//聊天现阶段只对与好友的聊天内容做本地缓存
public class ChatLocalCache 
{
    /// <summary>
    /// Null means not loaded yet; an empty dictionary counts as loaded, so no file read follows.
    /// </summary>
    private static Dictionary<string, List<CommonChatData>> cacheForFriendChat;

    public static void RefreshPrivateChatLocalCache()
    {
        // Reset first so that a missing FriendDataManager leaves an empty, non-null cache and the
        // file untouched.
        cacheForFriendChat = new Dictionary<string, List<CommonChatData>>();
        object _friendDm = SimpleSingleton<HotFixMgr>.Instance.CallMethod("FriendDataManager", null, "get_Instance", null, null, null);
        if (_friendDm != null)
        {
            cacheForFriendChat = (Dictionary<string, List<CommonChatData>>)SimpleSingleton<HotFixMgr>.Instance.CallMethod("FriendDataManager", _friendDm, "GetNeedCachePrivateChatContent", null, null);
            File.WriteAllText(GetChatCachePath(), LitJson.JsonMapper.ToJson(cacheForFriendChat));
        }
    }

    public static void ClearData()
    {
        if (cacheForFriendChat != null)
        {
            cacheForFriendChat.Clear();
            cacheForFriendChat = null;
        }
    }

    public static Dictionary<string, List<CommonChatData>> GetFriendChatLocalCache()
    {
        if (cacheForFriendChat == null)
            ReadChatLocalData();

        return cacheForFriendChat;
    }

    public static void ReadChatLocalData()
    {
        if (cacheForFriendChat == null)
        {
            cacheForFriendChat = new Dictionary<string, List<CommonChatData>>();
            try
            {
                cacheForFriendChat = LitJson.JsonMapper.ToObject<Dictionary<string, List<CommonChatData>>>(File.ReadAllText(GetChatCachePath()));
            }
            catch (Exception)
            {
                // On a parse failure the file is deleted and the cache stays empty;
                // GetChatCachePath recreates an empty file on its next call.
                Debuger.Log("ChatLocalCache 读取到的json文件不是字典结构");
                File.Delete(GetChatCachePath());
            }
        }
    }

    public static string GetChatCachePath()
    { 
        // For example persistentDataPath + "/ChatCache/" + PlayerId + ".cache", so each player id
        // has its own file.
        string _name = string.Format("{0}{1}{2}{3}", Application.persistentDataPath, "/ChatCache/", UserInfoManager.Instance.PlayerId, ".cache");
		if(!Directory.Exists(string.Format("{0}{1}", Application.persistentDataPath, "/ChatCache")))
		{
			Directory.CreateDirectory(string.Format("{0}{1}", Application.persistentDataPath, "/ChatCache"));
		}
		if (!File.Exists(_name))
            File.Create(_name).Dispose();

        Debuger.Log(string.Format("ChatLocalCache Path: {0}", _name));
        return _name;
    }
}

public class CommonChatData
{
    public ChatResource chatRes;
    public string chatTitle;
    public ChatIndication chatIndication;
    public bool isFriend;
    public bool isRead;
    public ulong messageIndex;
    public int likeNum;
}
