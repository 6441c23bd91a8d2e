/*
 * Facade over ResMgr that loads models, UI, sprites, effects, behaviour trees, JSON data and
 * hotfix data. Most load methods push the bundle name onto a per-ResType stack in loadedABRecords,
 * and ClearResourceBundle later pops and unloads every recorded name. Sprite and UI names reported
 * by SpriteLoadedRecord are held in pending lists until ClearUnloadCache unloads them. The class
 * also owns named GameInstPool pools, downloads a user icon and login notice images, caches a
 * dissolve shader and texture, and tracks hanging-point transforms by fight id so they can be
 * hidden, shown or destroyed together.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System;

using ResourceSys;

public class AssetResourcesMgr : Singleton<AssetResourcesMgr>
{
    #region FILE PATH
    //MODEL
    const string AREA_NPC_ROOT_PATH = "Npc/";
    const string AREA_NPC_PROFILE_PATH = "Npc/Profile/";
    const string AREA_NPC_TRIGGER_PATH = "Npc/Trigger/";
    const string AREA_NPC_BHHAVIOR_TREE_PATH = "Npc/BehaviorTree/"; 
    #endregion

    /// <summary>
    /// sprite 用于缓存图片缓存
    /// </summary>
    Dictionary<string, Sprite> m_SpriteMap = new Dictionary<string, Sprite>();
    /// <summary>
    /// Load state of one URL sprite, set by ILoadSprite: 1 while downloading, 2 once the request
    /// ends, whether it succeeded or failed.
    /// </summary>
    public class LoadSprite
    {
        public Sprite mSprite = null;
        public int loadState = 0;//0.未加载 1.正在加载 2.加载完毕
    }
    /// <summary>
    /// Keyed by the full URL; an entry is created on the first ILoadSprite call for that URL and
    /// reused afterwards.
    /// </summary>
    Dictionary<string, LoadSprite> urlSpriteDic = new Dictionary<string, LoadSprite>();

    //ui资源列表
    List<string> uiAssetBundles = new List<string>();

    #region ASSETBUNDLE
    /// <summary>
    /// 已经加载的资源记录
    /// </summary>
    Dictionary<ResourceSys.ResType, Stack<string>>
       loadedABRecords = new Dictionary<ResourceSys.ResType, Stack<string>>();
    /// <summary>
    /// 加载的模型
    /// </summary>
    HashSet<GameObject> effectInsts = new HashSet<GameObject>();
    #endregion
    #region ASSETBUNDLE UNLOAD CACHE
    ///<summary>
    /// 缓存将被卸载的sprite
    /// 在下一帧 将缓存中的资源卸载
    /// </summary>
    List<string> unloadSpCache = new List<string>();
    /// <summary>
    /// 缓存将被卸载的UI go 名
    /// 在下一帧卸载
    /// </summary>
    List<string> unloadUIGoCache = new List<string>();
    #endregion
    #region SYNC LOAD/UNLOAD
    /// <summary>
    /// GO pool
    /// </summary>
    Dictionary<string, GameInstPool> poolDict = new Dictionary<string, GameInstPool>();
    #endregion
    /// <summary>
    /// Configuration is initialised first, then common resources are preloaded, in that order.
    /// </summary>
    public void Initialize()
    {
        Singleton<ResMgr>.Instance.InitConfig();
        Singleton<ResMgr>.Instance.PreloadCommonRes();
    }

    /// <summary>
    /// 加载见面的behaviortree
    /// (只有模型可用)
    /// key = 模型名
    /// </summary>
    public Dictionary<string, BehaviorDesigner.Runtime.ExternalBehaviorTree> LoadAllBehaviorTree()
    {
        return Singleton<ResMgr>.Instance.LoadAllBehaviorTree();
    }

    /// <summary>
    /// 变更角色状态时 重新加载新角色对应behaviortree
    /// </summary>
    /// <param name="treeName"></param>
    /// <returns></returns>
    public BehaviorDesigner.Runtime.ExternalBehaviorTree LoadExternalBehaviorTreeByTreeName(string treeName)
    {
        return Singleton<ResMgr>.Instance.LoadExternalBehaviorTreeSync(treeName);
    }

    /// <summary>
    /// 角色状态切换时
    /// 卸载掉behaviortree
    /// </summary>
    public void UnloadExternalBehaviorTree()
    {
        Singleton<ResMgr>.Instance.UnloadBehaviorTree();
    }

    /// <summary>
    /// 加载状态时 卸载掉本地策划数据
    /// 状态切换时 本地策划数据的的记录字典已经销毁
    /// </summary>
    public void UnloadAllLocalData()
    {
        // This unload is not taken from loadedABRecords; the fixed bundle name "all_data" is
        // unloaded directly.
        Singleton<ResMgr>.Instance.UnloadRes(ResourceSys.ResType.LocalData, "all_data");
    }

    /// <summary>
    /// 加载json数据
    /// </summary>
    public UnityEngine.Object[] LoadAllJsonData()
    {
        return Singleton<ResMgr>.Instance.LoadJson();
    }

    /// <summary>
    /// 加载热修复资源(代码和央视数据)
    /// </summary>
    /// <param name="sourceDllBytes">if is not needed and dosen't exist hot fix resources bytes , pass it a null.</param>
    public void LoadHotFix(ref byte[] sourceDllBytes)
    {
        // The bytes come back through the ref parameter. The hotfix bundle is unloaded right
        // after, so callers must use the returned bytes rather than the bundle.
        Singleton<ResMgr>.Instance.LoadHotfix(ref sourceDllBytes);
        Singleton<ResMgr>.Instance.UnloadRes(ResourceSys.ResType.DllHotfix, "hot_fix_data");
    }

    /// <summary>
    /// 加载模型资源
    /// 模型可用 与AR版本的加载逻辑一致
    /// </summary>
    /// <param name="modelName"></param>
    /// <returns></returns>
    public GameObject LoadModeleAB(string modelName)
    {
        // Lowercased so the recorded name and the name sent to ResMgr match what UnloadModleAB,
        // which also lowercases, will unload.
        modelName = modelName.ToLower();
       
        if (loadedABRecords != null)
        {
            if (!loadedABRecords.ContainsKey(ResourceSys.ResType.Model))
            {
                loadedABRecords.Add(ResourceSys.ResType.Model, new Stack<string>());
            }

            // Every call pushes the name, even a repeated one. A model loaded twice is therefore
            // unloaded twice when the records are cleared.
            loadedABRecords[ResourceSys.ResType.Model].Push(modelName);
        }

        // The false argument returns the prefab without instantiating it, as LoadModelGame shows
        // by passing its own _instance flag in the same place.
        return Singleton<ResMgr>.Instance.LoadModelSync(modelName, false);
    }

    public void UnloadModleAB(string modelName)
    {
        modelName = modelName.ToLower();

        Singleton<ResMgr>.Instance.UnloadRes(ResourceSys.ResType.Model, modelName);
    }

    /// <summary>
    /// 加载动画控制器
    /// </summary>
    /// <param name="animName"></param>
    /// <returns></returns>
    public RuntimeAnimatorController LoadAnimSync(string animName)
    {
        // The name is recorded under the Model type and is not lowercased.
        if (loadedABRecords != null)
        {
            if (!loadedABRecords.ContainsKey(ResourceSys.ResType.Model))
            {
                loadedABRecords.Add(ResourceSys.ResType.Model, new Stack<string>());
            }

            loadedABRecords[ResourceSys.ResType.Model].Push(animName);
        }

        return Singleton<ResMgr>.Instance.LoadAnimatorControlSync(animName);
    }

    /// <summary>
    /// Records the name before the request starts. The callback receives an instantiated clone, or
    /// the prefab itself when _instance is false. It still fires with null when loading fails, and
    /// _paras is passed back unchanged in both cases.
    /// </summary>
    public void LoadModelAsync(string assetBundleName, Action<GameObject, object> callBack, object _paras = null, bool _instance = true)
    {
        if (loadedABRecords != null)
        {
            if (!loadedABRecords.ContainsKey(ResourceSys.ResType.Model))
            {
                loadedABRecords.Add(ResourceSys.ResType.Model, new Stack<string>());
            }

            loadedABRecords[ResourceSys.ResType.Model].Push(assetBundleName);
        }

        Singleton<ResMgr>.Instance.LoadResAsync(ResourceSys.ResType.Model, assetBundleName
            , (UnityEngine.Object prefab, object obj, string rname) =>
        {
            if (prefab != null)
            {
                UnityEngine.GameObject rModelGO = prefab as GameObject;

                if (_instance)
                {
                    rModelGO =  GameObject.Instantiate(prefab as GameObject);
                    // Instantiate adds "(Clone)" to the name. Restoring the prefab name keeps the
                    // "_p_ui" name check in CheckAndSettingYinying working on the original name.
                    rModelGO.name = prefab.name;
                    AssetResourcesMgr.CheckAndSettingYinying(rModelGO);
                }

                if (callBack != null)
                {
                    callBack.Invoke(rModelGO, _paras);
                }
            }
            else
            {
                if (callBack != null)
                {
                    callBack.Invoke(null, _paras);
                }
            }
        });

    }


    /// <summary>
    /// 游戏逻辑加载模型
    /// </summary>
    /// <param name="modeName">模型名</param>
    /// <param name="_instance">是否实例化</param>
    /// <returns></returns>
    public GameObject LoadModelGame(string modeName, bool _instance = true, bool autoUnload = true)
    {
        // With autoUnload false the name is not recorded, so ClearResourceBundle will not unload
        // it and the caller has to unload it.
        if (loadedABRecords != null && autoUnload)
        {
            if (!loadedABRecords.ContainsKey(ResourceSys.ResType.Model))
            {
                loadedABRecords.Add(ResourceSys.ResType.Model, new Stack<string>());
            }

            loadedABRecords[ResourceSys.ResType.Model].Push(modeName);
        }

        // Unlike LoadModeleAB, the name is used as passed, without lowercasing, both here and in
        // the record.
        GameObject rModelGo = Singleton<ResMgr>.Instance.LoadModelSync(modeName, _instance);

        if (_instance && rModelGo != null)
        {
            AssetResourcesMgr.CheckAndSettingYinying(rModelGo);
        }

        return rModelGo;
    }

    /// <summary>
    /// 加载UI GameObject
    /// </summary>
    /// <param name="_name"></param>
    /// <param name="_instance"></param>
    /// <returns></returns>
    public UnityEngine.GameObject LoadUIGameObject(string _name, bool _instance = true, bool autoUnload = true)
    {
        // A path is reduced to its bare file name, for example "UI/Main/LoginPanel.prefab" becomes
        // "LoginPanel". LoadUIPrefab and UnloadUIPrefab apply the same reduction so record and
        // unload keys match.
        if (_name.Contains<char>('/'))
        {
            _name = System.IO.Path.GetFileNameWithoutExtension(_name);
        }

        if (loadedABRecords != null && autoUnload)
        {
            if (!loadedABRecords.ContainsKey(ResourceSys.ResType.UI))
            {
                loadedABRecords.Add(ResourceSys.ResType.UI, new Stack<string>());
            }

            loadedABRecords[ResourceSys.ResType.UI].Push(_name);
        }

        GameObject rUIGo = Singleton<ResMgr>.Instance.LoadUISync(_name, _instance);      

        if (rUIGo != null)
        {
            return rUIGo;
        }

        return null;
    }

    /// <summary>
    /// 加载UI Prefab(不实例化) 
    /// 用于动态加载
    /// </summary>
    /// <param name="_name"></param>
    /// <returns></returns>
    public UnityEngine.GameObject LoadUIPrefab(string _name, bool autoUnload = true)
    {
        if (_name.Contains<char>('/'))
        {
            _name = System.IO.Path.GetFileNameWithoutExtension(_name);
        }

        if (loadedABRecords != null && autoUnload)
        {
            if (!loadedABRecords.ContainsKey(ResourceSys.ResType.UI))
            {
                loadedABRecords.Add(ResourceSys.ResType.UI, new Stack<string>());
            }

            loadedABRecords[ResourceSys.ResType.UI].Push(_name);
        }

        // Passing false returns the prefab without instantiating it, for callers that instantiate
        // it later themselves.
        GameObject rUIPrefab = Singleton<ResMgr>.Instance.LoadUISync(_name,false);

        if (rUIPrefab != null)
        {
            return rUIPrefab;
        }

        return null;
    }

    /// <summary>
    /// 卸载ui  动态加载的ui
    /// </summary>
    /// <param name="_name"></param>
    public void UnloadUIPrefab(string _name)
    {
        if (_name.Contains<char>('/'))
        {
            _name = System.IO.Path.GetFileNameWithoutExtension(_name);
        }

        Singleton<ResMgr>.Instance.UnloadRes(ResourceSys.ResType.UI, _name);
    }

    /// <summary>
    /// 读取多图集图片
    /// </summary>
    /// <param name="bundleName"></param>
    /// <param name="iconName"></param>
    /// <returns></returns>
    public Sprite LoadSingleMultIcon(string bundleName, string iconName, bool autoUnload = true)
    {
        Sprite rSPrite = Singleton<ResMgr>.Instance.LoadMutiSprites(bundleName, iconName);

        // Unlike the model loaders, a sprite is recorded only after a successful load. The bundle
        // name is recorded, not the icon name.
        if(rSPrite != null && loadedABRecords != null && autoUnload)
        {
            if (!loadedABRecords.ContainsKey(ResourceSys.ResType.Sprite))
            {
                loadedABRecords.Add(ResourceSys.ResType.Sprite, new Stack<string>());
            }

            loadedABRecords[ResourceSys.ResType.Sprite].Push(bundleName);
        }

        return rSPrite;
    }

    /// <summary>
    /// 加载舰船图标sprite
    /// singlesprite多图压缩图集
    /// </summary>
    /// <param name="iconName"></param>
    /// <returns></returns>
    public Sprite LoadShipIcon(string iconName, bool autoUnload = true)
    {
        // The icon name is used as both bundle and sprite name, so each ship icon is looked up in
        // a bundle of the same name. True is always passed, so the icon is recorded whatever
        // autoUnload is set to.
        Sprite rSPrite = LoadSingleMultIcon(iconName, iconName, true);

        return rSPrite;
    }

    /// <summary>
    /// 卸载已加载的图片
    /// </summary>
    /// <param name="_name"></param>
    public void UnloadSprite(string _name)
    {
        // Unloads at once, unlike CacheSpriteUnload, which defers until ClearUnloadCache.
        Singleton<ResMgr>.Instance.UnloadRes(ResourceSys.ResType.Sprite, _name);
    }

    /// <summary>
    /// 添加缓存
    /// 批量卸载缓存
    /// </summary>
    /// <param name="sps"></param>
    public void CacheSpriteUnload(List<string> sps, List<string> uiGo)
    {
        // AddRange copies the names into the pending lists, so callers can clear their own lists
        // straight after. Nothing is unloaded until ClearUnloadCache runs.
        if (sps != null && sps.Count > 0)
        {
            unloadSpCache.AddRange(sps);
        }

        if (uiGo != null && uiGo.Count > 0)
        {
            unloadUIGoCache.AddRange(uiGo);
        }
    }

    /// <summary>
    /// 马上卸载已经缓存进来的需要卸载的资源
    /// </summary>
    public void ClearUnloadCache()
    {
        // Sprites are unloaded before UI objects, then each list is emptied. A name queued twice
        // is unloaded twice.
        if (unloadSpCache != null && unloadSpCache.Count > 0)
        {
            foreach (string _name in unloadSpCache)
            {
                Singleton<ResMgr>.Instance.UnloadRes(ResourceSys.ResType.Sprite, _name);
            }

            unloadSpCache.Clear();
        }

        if (unloadUIGoCache != null && unloadUIGoCache.Count > 0)
        {
            foreach (string _name in unloadUIGoCache)
            {
                Singleton<ResMgr>.Instance.UnloadRes(ResourceSys.ResType.UI, _name);
            }

            unloadUIGoCache.Clear();
        }
    }

    /// <summary>
    /// 加载特效资源
    /// 特效被加载并实例化 记录下来
    /// 加载场景结束时 销毁所有走此接口加载的特效
    /// </summary>
    /// <param name="_name"></param>
    /// <returns></returns>
    public GameObject LoadEffectObject(string _name)
    {
        // The name is lowercased and recorded under Effects. The instantiated result is also kept
        // in effectInsts, so ClearEffectRes destroys it when the scene's resources are cleared.
        GameObject rEffectGO = null;

        _name = _name.ToLower();

        if (loadedABRecords != null)
        {
            if (!loadedABRecords.ContainsKey(ResourceSys.ResType.Effects))
            {
                loadedABRecords.Add(ResourceSys.ResType.Effects, new Stack<string>());
            }

            loadedABRecords[ResourceSys.ResType.Effects].Push(_name);
        }

        rEffectGO = Singleton<ResMgr>.Instance.LoadEffectSync(_name, true);

        if (rEffectGO != null)
        {
            if (!effectInsts.Contains(rEffectGO))
            {
                effectInsts.Add(rEffectGO);
            }
        }

        return rEffectGO;
    }


    /// <summary>
    /// 不实例化
    /// 但是会记录特效
    /// 切换unload record 会unload掉
    /// </summary>
    /// <param name="_name"></param>
    /// <returns></returns>
    public GameObject LoadEffectPrefab(string _name)
    {
        // The record keeps the name as passed, while ResMgr receives it lowercased. A mixed-case
        // name is therefore unloaded later under its original case.
        if (loadedABRecords != null)
        {
            if (!loadedABRecords.ContainsKey(ResourceSys.ResType.Effects))
            {
                loadedABRecords.Add(ResourceSys.ResType.Effects, new Stack<string>());
            }

            loadedABRecords[ResourceSys.ResType.Effects].Push(_name);
        }

        return Singleton<ResMgr>.Instance.LoadEffectSync(_name.ToLower(), false);
    }

    #region 被外部接口引用的资源加载方法
    /// <summary>
    /// 被c#脚本引用的资源 包括MonoBehaviour
    /// _path 路径从Asset目录开始
    /// 由于项目结构问题 此方法仍无法加载出一些资源
    /// </summary>
    /// <param name="_path"></param>
    /// <returns></returns>
    public UnityEngine.Object LoadAssetOutInterface(string _path)
    {
        // A null type is passed, so the asset is loaded without a type filter.
        return Singleton<ResMgr>.Instance.LoadResSync(_path, null);
    }
    #endregion

    #region Load Game Object from Resources and SpriteAtlas
    /// <summary>
    /// 从Resources加载GameObject
    /// </summary>
    /// <param name="_path"></param>
    /// <param name="_instance"></param>
    /// <returns></returns>
    public GameObject GetGOFromResources(string _path, bool _instance = true)
    {
        //这里并不在此做缓存机制
        GameObject rGameObject = Singleton<ResMgr>.Instance.LoadResSync(_path, typeof(GameObject)) as GameObject;

        // Returns null when nothing of GameObject type is found at the path; otherwise a new
        // instance or the loaded asset itself.
        if (rGameObject == null)
        {
            return null;
        }

        if (_instance)
        {
            return GameObject.Instantiate(rGameObject);
        }
        else
        {
            return rGameObject;
        }
    }

    #endregion

    /// <summary>
    /// 清除图集
    /// </summary>
    public void ClearSprites()
    {
        // Unloads each sprite asset held in m_SpriteMap, then empties the map.
        foreach (var kvp in m_SpriteMap)
        {
            Resources.UnloadAsset(kvp.Value);
        }
        m_SpriteMap.Clear();
    }

    /// <summary>
    /// 清除已加载和实例化的特效资源
    /// </summary>
    void ClearEffectRes()
    {
        // Recorded effect instances are destroyed before the bundles are unloaded. Each stack is
        // then popped to empty, which unloads names in reverse load order: pushes a, b, a unload
        // a, b, a. The type keys stay in the dictionary with empty stacks.
        if (effectInsts != null && effectInsts.Count > 0)
        {
            foreach (GameObject obj in effectInsts)
            {
                GameObject.Destroy(obj);
            }

            effectInsts.Clear();
        }

        if(loadedABRecords!= null&& loadedABRecords.Count > 0)
        {
            foreach (KeyValuePair<ResourceSys.ResType, Stack<string>> onceSet in loadedABRecords)
            {
                Stack<string> type_record = onceSet.Value;

                while (type_record.Count > 0)
                {
                    Singleton<ResMgr>.Instance.UnloadRes(onceSet.Key, type_record.Pop());
                }

            }
        }
    }

    /// <summary>
    /// 清空已加载资源的句柄
    /// </summary>
    public void ClearResourceBundle()
    {
        // Pooled objects and effect instances are destroyed and recorded bundles unloaded first.
        // ResMgr then drops its data, and Resources.UnloadUnusedAssets finally frees assets no
        // longer referenced by any of them.
        ClearAllPools();
        ClearEffectRes();
        //不卸载依赖关系的情况下 会产生打包图集resources加载的问题 暂未解决
        Singleton<ResMgr>.Instance.UnloadData(false);

        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// 根据类型获取对象池
    /// </summary>
    public GameInstPool GetPool(System.Type type)
    {
        // The pool id is the type's full name, including its namespace.
        return GetPool(type.FullName);
    }

    /// <summary>
    /// 根据标识获取对象池
    /// </summary>
    public GameInstPool GetPool(string id)
    {
        GameInstPool pool = null;
        // A pool is created on the first request for an id and then returned for every later
        // request. ClearAllPools empties pools but keeps them in poolDict, so references callers
        // hold stay valid.
        if (!poolDict.TryGetValue(id, out pool))
        {
            pool = new GameInstPool();
            poolDict.Add(id, pool);
        }

        return pool;
    }

    /// <summary>
    /// 删除所有对象池
    /// </summary>
    void ClearAllPools()
    {
        if(poolDict.Count > 0)
        {
            foreach (KeyValuePair<string, GameInstPool> itr in poolDict)
            {
                itr.Value.Clear();
            }
        }
    }

    /// <summary>
    /// 根据画面质量设置 显示或隐藏名为"c_Model_Yinying"的阴影节点
    /// </summary>
    /// <param name="go"></param>
    public static void CheckAndSettingYinying(GameObject go)
    {
        //特效的阴影预制体特殊名称
        if (go.name.Contains("_p_ui"))
        {
            return;
        }

        // The shadow node is shown only below LOD 500. For example, globalMaximumLOD 300 shows it
        // and 600 hides it.
        bool enable = Shader.globalMaximumLOD < 500;

        // The true argument includes inactive children, so a hidden shadow node can be switched
        // back on.
        MeshRenderer[] allMeshRenderers = go.GetComponentsInChildren<MeshRenderer>(true);

        if (allMeshRenderers == null || allMeshRenderers.Length < 1)
        {
            return;
        }

        for (int i = 0; i < allMeshRenderers.Length; i++)
        {
            if (allMeshRenderers[i].name == "c_Model_Yinying")
            {
                allMeshRenderers[i].gameObject.SetActive(enable);
                // Only the first renderer named "c_Model_Yinying" is changed; any later one keeps
                // its state.
                break;
            }
        }
    }

    /// <summary>
    /// 卸载动画控制器/图集/动画帧/音频/字体/对象
    /// </summary>
    /// <param name="assets"></param>
    public static void UnloadAssets(UnityEngine.Object[] assets)
    {
        if(assets == null || assets.Length < 1)
        {
            return;
        }

        for (int i = 0; i < assets.Length; i++)
        {
            // Null entries are skipped, so a partly filled array is accepted.
            if (assets[i] != null)
            {
                Resources.UnloadAsset(assets[i]);
            }
        }
    }

    /// <summary>
    /// 卸载单一资源
    /// </summary>
    /// <param name="asset"></param>
    public static void UnloadAsset(UnityEngine.Object asset)
    {
        if (asset != null)
        {
            Resources.UnloadAsset(asset);
        }
    }

    private Sprite userIcon = null;

    public void LoadUserIcon(string _url)
    {
        // Only the WECHAR login platform starts a download; on any other platform userIcon keeps
        // its current value.
        if (SimpleSingleton<PlayerInfoManager>.Instance.GetLoginPlatform() == GameloginPlatform.WECHAR)
        {
            StartCoroutine(ILoadUserIcon(_url));
        }
    }

    private IEnumerator ILoadUserIcon(string _url)
   {
        WWW _www = new WWW(_url);
        // Waits until the WWW request completes before checking the result.
        yield return _www;
        if (_www.error == null)
        {
            // The header is looked up under the exact key "CONTENT-TYPE". For example, "image/png"
            // splits into "image" and "png" and is accepted, "image/gif" sets the icon to null,
            // and a missing header also sets it to null.
            if (_www.responseHeaders.ContainsKey("CONTENT-TYPE"))
            {
                string _key = _www.responseHeaders["CONTENT-TYPE"];
                string[] _content = _key.Split('/');
                if (_content[0] == "image")
                {
                    if (_content[1].ToLower() == "png" || _content[1].ToLower() == "jpeg")
                    {
                        // The sprite covers the full texture with a centred pivot.
                        userIcon = Sprite.Create(_www.texture, new Rect(0, 0, 
                            _www.texture.width, _www.texture.height)
                            , new Vector2(0.5f, 0.5f));
                    }
                    else
                    {
                        userIcon = null;
                    }
                }
                else
                {
                    userIcon = null;
                }
            }
            else
            {
                userIcon = null;
            }
        }
        else
        {
            // On a request error userIcon is left unchanged and only the error is logged.
            Debuger.LogError("加载错误  " + _www.error);
        }
    }

    public Sprite GetUserIcon()
    {
        return userIcon;
    }

    public void SetUserIcon(Sprite icon = null)
    {
        this.userIcon = icon;
    }

    public void LoadAllNoticeSprite(List<string> allUrl,List<string> skipUrl)
    {
        // Each existing local file is read completely and decoded into a texture; LoadImage
        // resizes the texture to the image, so 1080x440 is only the starting size. skipUrl is read
        // at the same index as allUrl, so it must be at least as long.
        List<UIWindowLoginNotice.NoticeData> notices = new List<UIWindowLoginNotice.NoticeData>();
        for (int i = 0; i < allUrl.Count; i++)
        {
            if (File.Exists(allUrl[i]))
            {
                Debuger.Log($"加载图片  {allUrl[i]}");
                FileStream fileStream = new FileStream(allUrl[i], FileMode.Open, FileAccess.Read);
                fileStream.Seek(0, SeekOrigin.Begin);
                //创建文件长度的buffer
                byte[] bytes = new byte[fileStream.Length];
                //读取文件
                fileStream.Read(bytes, 0, (int)fileStream.Length);
                //释放文件读取流
                fileStream.Close();
                fileStream.Dispose();
                fileStream = null;
                var texture2D = new Texture2D(1080, 440);
                texture2D.LoadImage(bytes);
                UIWindowLoginNotice.NoticeData data = new UIWindowLoginNotice.NoticeData();
                data.imgSprite = Sprite.Create(texture2D, new Rect(0, 0, texture2D.width, texture2D.height)
                    , new Vector2(0.5f, 0.5f));
                data.openUrl = skipUrl[i];
                notices.Add(data);
            }
            else
            {
                // A missing file is skipped along with its skipUrl entry, so the remaining images
                // and links stay paired.
                Debuger.Log($"文件不存在  {allUrl[i]}");
            }
        }
        // The notification is sent even when no file was found and the list is empty.
        FacadeManager.Instance.SendNotification(NotificationType.OPEN_LOGIN_NOTICE_WINDOW, notices);
    }


    /// <summary>
    /// 以域名+相对路径为key  存储每张图的哦加载状态和图  加载时根据表中这个key是否存在 来判断是否要加载
    /// </summary>
    /// <param name="_url"></param>
    private IEnumerator ILoadSprite(string _url,Action _callback)
    {
        if (!urlSpriteDic.ContainsKey(_url))
        {
            urlSpriteDic.Add(_url, new LoadSprite());
        }
        Debuger.Log("开始加载图片  "+ _url);
        // State 1 marks the download as in progress; a URL already in the dictionary is reused and
        // its state reset to 1.
        urlSpriteDic[_url].loadState = 1;
        WWW _www = new WWW(_url);
        yield return _www;
        // State 2 is set before the error check. State 2 with a null mSprite therefore means the
        // download failed.
        urlSpriteDic[_url].loadState = 2;
        if (_www.error == null)
        {
            urlSpriteDic[_url].mSprite = Sprite.Create(_www.texture,new Rect(0,0,_www.texture.width,_www.texture.height)
                ,new Vector2(0.5f,0.5f));
        }
        else
        {
            Debuger.LogError("加载错误  " +_www.error);
        }
        // The callback runs after both success and failure.
        if(_callback!=null)
        {
            _callback();
        }
    }

    /// <summary>
    /// 加载减弱的shader
    /// </summary>
    public Shader GetDissoveShader()
    {
        // Shader.Find runs only while the cached shader is null, so a failed lookup is tried again
        // on the next call.
        if (battleDissolveShader == null)
        {
            battleDissolveShader = Shader.Find("taltano/DissolveShader");
        }

        return battleDissolveShader;
    }

    /// <summary>
    /// 获取减弱贴图的路径
    /// 上面assetbundle存储的贴图有问题 从非assetbundle中加载
    /// </summary>
    /// <returns></returns>
    public Texture GetDissoveTexture()
    {
        // Loaded once through ResMgr and cached; a null result is retried on the next call.
        if (dissolveTex == null)
        {
            dissolveTex = LoadAssetOutInterface("Prefabs/Fight/c_deadnoise") as Texture;
        }

        return dissolveTex;
    }



    /// <summary>
    /// 加载过程中
    /// 角色被打断/角色行为版本不存在
    /// 记录所有已经加载过的角色npc sound
    /// </summary>
    Dictionary<string, List<GameObject>>
        storyAlreadLoadModel = new Dictionary<string, List<GameObject>>();
    private Shader battleDissolveShader = null;
    private Texture dissolveTex = null;

    public void ClearStoryAlreadyLoadModel(string _story_name)
    {
        List<GameObject> tmp_list = null;

        // An unknown story name leaves tmp_list null, and nothing happens.
        storyAlreadLoadModel.TryGetValue(_story_name, out tmp_list);

        if (tmp_list != null)
        {
            for (int i = 0; i < tmp_list.Count; i++)
            {
                GameObject.Destroy(tmp_list[i]);
            }

            // The entry is removed only after all of its objects have been destroyed.
            storyAlreadLoadModel.Remove(_story_name);
        }
    }

    /// <summary>
    /// 确认一个预制体在剧情结束时 是不是需要销毁
    /// 原则上应该是由剧情关卡创建的 需要在剧情关卡结束时被销毁掉
    /// </summary>
    /// <param name="_fightID"></param>
    /// <param name="_obj"></param>
    public void AddEmtryHangingPoint(string _fightID, Transform _obj)
    {
        // An earlier node for the same fight id is replaced without being destroyed; the last one
        // added wins.
        if (modelEmtryHangingPoint.ContainsKey(_fightID))
        {
            modelEmtryHangingPoint.Remove(_fightID);
        }

        modelEmtryHangingPoint.Add(_fightID, _obj);
    }

    public void ClearEmtryHangingPoint()
    {
        System.Collections.IDictionaryEnumerator tmp_enumerator = (System.Collections.IDictionaryEnumerator)modelEmtryHangingPoint.GetEnumerator();

        while (tmp_enumerator.MoveNext())
        {
            // Nodes that are already destroyed compare equal to null and are skipped, including
            // for the GuideMonitorRemoveSoleTag removal.
            if (modelEmtryHangingPoint[tmp_enumerator.Key.ToString()] != null)
            {
                if (modelEmtryHangingPoint[tmp_enumerator.Key.ToString()].gameObject != null)
                {
                    GameObject _target = modelEmtryHangingPoint[tmp_enumerator.Key.ToString()].gameObject;
                    // Destroy takes effect at the end of the frame, so deactivating first hides
                    // the node at once.
                    _target.SetActive(false);
                    GameObject.Destroy(_target);
                }

                GuideMonitorRemoveSoleTag.Remove(tmp_enumerator.Key.ToString());
            }
        }

        // Entries are cleared only after the loop, because changing the dictionary while
        // enumerating it would throw.
        modelEmtryHangingPoint.Clear();
    }

    public void DeleteEmtyHangingPoint(string _model_name)
    {
        // Removes the entry without destroying the node.
        if (modelEmtryHangingPoint.ContainsKey(_model_name))
        {
            modelEmtryHangingPoint.Remove(_model_name);
        }
    }

    /// <summary>
    /// 根据fightid获取弱引用空节点
    /// </summary>
    /// <param name="_fightID"></param>
    /// <returns></returns>
    public UnityEngine.Transform GetEmtryHandingPoint(string _fightID)
    {
        if (modelEmtryHangingPoint.ContainsKey(_fightID))
        {
            return modelEmtryHangingPoint[_fightID];
        }

        return null;
    }

    private Dictionary<string, Transform> modelEmtryHangingPoint = new Dictionary<string, Transform>();

    public void MoveEmtryHangingPoint(float _x_pos)
    {
        System.Collections.IDictionaryEnumerator tmp_enumerator = (System.Collections.IDictionaryEnumerator)modelEmtryHangingPoint.GetEnumerator();

        List<string> tmp_destroy_list = new List<string>();

        while (tmp_enumerator.MoveNext())
        {
            Transform target = tmp_enumerator.Value as Transform;

            if (target != null)
            {
                // 10000 is the only value checked: exactly 10000f hides every live node, and any
                // other value shows them. SetFightModelVisable is called once per shown node.
                if (_x_pos == 10000f)
                {
                    target.gameObject.SetActive(false);
                }
                else
                {
                    target.gameObject.SetActive(true);
                    MapManager.Instance.SetFightModelVisable();
                }
            }
            else
            {
                //dicitionary中的数据消失了 说明被清除了 那么删掉dictionary中的数据
                tmp_destroy_list.Add(tmp_enumerator.Key.ToString());
            }
        }

        for (int i = 0; i < tmp_destroy_list.Count; i++)
        {
            modelEmtryHangingPoint.Remove(tmp_destroy_list[i]);
        }
    }

    #region load gameobject from local assetbundle
    public GameObject LoadResourceInitialGameject(string _path)
    {
        // Loads from Resources and instantiates the result in one step; a null load passes null to
        // Instantiate.
        return GameObject.Instantiate(Resources.Load(_path)) as UnityEngine.GameObject;
    }

    public GameObject LoadResourceInitialGameject(GameObject _game)
    {
        return GameObject.Instantiate<UnityEngine.GameObject>(_game);
    }
    /// <summary>
    /// 隐藏所有显示的特效
    /// </summary>
    public void HideAllShowEffect()
    {
    }

    /// <summary>
    /// 将使用过的特效保存起来
    /// 池的列表支持集群特效 -- 批量的特效
    /// </summary>
    /// <param name="_game">Game.</param>
    public void StoreEffectObject(GameObject _game, int smooth_hide = 0)
    {
        // Only logs an error; the object is neither stored nor destroyed.
        Debuger.LogError("Someone Call This Wasted Methord");
    }
    #endregion

    #region wasted method
    /// <summary>
    /// 加载assetbundle初始化一个
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public UnityEngine.Object LoadAssetbundleOutInterface(string name)
    {
        Debuger.LogError("Someone Call This Wasted Methord");
        return null;
    }

    /// <summary>
    /// obsoleted
    /// </summary>
    /// <param name="_model"></param>
    public void AddAlreadyLoadModel(GameObject _model)
    {
    }
    #endregion
}
