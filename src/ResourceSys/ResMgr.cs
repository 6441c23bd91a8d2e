/*
 * Central asset-bundle loader. It turns a resource type and name into a manifest lookup, resolves
 * that bundle's dependencies from the dependency tables and passes the work to resLoader, while
 * cacheMgr decides what is released. Awake must run first, because it builds cacheMgr, asyncOptMgr
 * and resLoader over one shared cache. InitConfig must run before the sync loaders or
 * LoadResAsync, because they read the tables it fills. The shader bundle in preloadDic is filtered
 * out of every dependency list and is loaded once by PreloadCommonRes. Sprites taken from an atlas
 * are remembered by icon name so that UnloadRes can release the atlas, and OnDestroy empties the
 * cache and all tables.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using BehaviorDesigner.Runtime;

namespace ResourceSys
{
    /// <summary>
    /// 统一的资源管理
    /// </summary>
    public class ResMgr : Singleton<ResMgr>
    {
        /// <summary>
        /// Callback type for LoadResAsync; the callback and the caller's param are handed on to
        /// resLoader together.
        /// </summary>
        public delegate void OnResLoadDone(UnityEngine.Object obj, object param, string resName);

        /// <summary>
        /// Maps an icon name to its atlas bundle name. LoadMutiSprites fills it when an icon comes
        /// out of a multi-sprite bundle whose name differs from the icon. UnloadRes reads it so
        /// that unloading an icon releases the atlas that holds it.
        /// </summary>
        private Dictionary<string, string> spritePackCash = new Dictionary<string, string>();

        /// <summary>
        /// 部分AB中常驻内存的对象:AB名
        /// </summary>
        private Dictionary<string, ResType> preloadDic = new Dictionary<string, ResType>() { { "shaders.assetbundle", ResType.Max } };

        /// <summary>
        /// 常驻内存的Shader
        /// </summary>
        private List<UnityEngine.Shader> shaderCache;

        /// <summary>
        /// 用到的Shader列表
        /// </summary>
        private string[] preloadShaders = new string[]
            {
            "UI/Default", "taltano/LeafShaderAlpha", "taltano/SelfLuminous","taltano/SelfLuminous_AlphaBlend",
            "taltano/SelfLuminousSplitAlpha", "taltano/SelfLuminousShaderAlphaCutout", "TALTANO_BuiltinShaders/Mobile/Particles/Additive", "TALTANO_BuiltinShaders/Particles/Additive",
                "taltano/EffectOffsetShaderAdd",
                "Sprite/Default","taltano/DissolveShader",
            };

        /// <summary>
        /// The same cacheMgr instance is given to asyncOptMgr and resLoader in Awake, so the
        /// release calls in this class act on the cache the loaders fill.
        /// </summary>
        private ResCacheMgr cacheMgr;
        private AsyncOperationMgr asyncOptMgr;
        private ResLoader resLoader;

        /// <summary>
        /// Dependency tables indexed by (int)ResType and built in InitConfig: slots 0 to 4 all
        /// point at the main table, slot 5 at the hotfix table and slot 6 at the local-data table.
        /// Each table maps a bundle name plus ASSETBUNDLE_SUFFIX to its dependency names, or to
        /// null when the bundle has none.
        /// </summary>
        private Dictionary<string, string[]>[] abDeps;

        /// <summary>
        /// Separate references to the three tables let OnDestroy clear each one, even though abDeps
        /// repeats abModels five times.
        /// </summary>
        private Dictionary<string, string[]> abModels;
        private Dictionary<string, string[]> abHotfix;
        private Dictionary<string, string[]> abLocalData;

        public ResMgr()
        {
        }

        /// <summary>
        /// 初始化一些东西，比如cache
        /// </summary>
        public void Awake()
        {
            // Order matters here: asyncOptMgr and resLoader are built over the cacheMgr created on
            // this line, so all three must exist before any load call.
            cacheMgr = new ResCacheMgr();
            asyncOptMgr = new AsyncOperationMgr(cacheMgr);
            resLoader = new ResLoader(cacheMgr, asyncOptMgr);
        }

        #region 游戏销毁后的游戏内存
        /// <summary>
        /// Destroys the cache and empties every table. abDeps is set to null, so afterwards
        /// LoadUISync returns null and the other loaders, which index abDeps directly, need
        /// InitConfig to run again.
        /// </summary>
        public void OnDestroy()
        {
            cacheMgr.DestroyCache();
            if (abDeps != null)
            {
                foreach (Dictionary<string, string[]> dictionary in abDeps)
                {
                    // Slots 0 to 4 hold the same dictionary, so it is cleared more than once here;
                    // clearing an empty dictionary has no further effect.
                    if (dictionary != null)
                    {
                        dictionary.Clear();
                    }
                }
                abDeps = null;
            }
            if (abModels != null)
            {
                abModels.Clear();
            }
            if (abHotfix != null)
            {
                abHotfix.Clear();
            }
            if (abLocalData != null)
            {
                abLocalData.Clear();
            }
            if (spritePackCash != null)
            {
                spritePackCash.Clear();
            }
        }
        #endregion


        /// <summary>
        /// 加载各个类型AB的manifest文件
        /// </summary>
        public void InitConfig()
        {
            abModels = this.LoadConfig(ResType.Max);
            abHotfix = this.LoadConfig(ResType.DllHotfix);
            abLocalData = this.LoadConfig(ResType.LocalData);
            // The array order must match the ResType numbering, because the loaders index it with
            // (int)resType; LoadExternalBehaviorTreeSync reads slot 6 directly.
            abDeps = new Dictionary<string, string[]>[]
            {
                abModels, abModels, abModels, abModels, abModels, abHotfix,  abLocalData
            };

        }

        /// <summary>
        /// Returns null when the manifest bundle or its AssetBundleManifest asset is missing. That
        /// abDeps slot then stays null, and the loaders log an error instead of loading.
        /// </summary>
        private Dictionary<string, string[]> LoadConfig(ResType type)
        {
            Dictionary<string, string[]> model = null;
            AssetBundle bundle = ResUtils.GetManifestPath(type);
            if (bundle == null)
            {
                Debuger.LogError("can't load " + type.ToString() + " AssetBundleManifest");
                return model;
            }

            AssetBundleManifest mf = (AssetBundleManifest)bundle.LoadAsset("AssetBundleManifest");
            if (mf != null)
            {
                model = this.DeserializeManifest(type, mf);
            }
            else
            {
                Debuger.LogError("can't load " + type.ToString() + " AssetBundleManifest");
            }
            // Unload(true) also destroys the manifest asset. This happens only after
            // DeserializeManifest has copied every name into strings, so the returned table does
            // not depend on the manifest object.
            bundle.Unload(true);
            return model;
        }

        /// <summary>
        /// Builds a map from each bundle name to its dependencies. A bundle with no dependencies
        /// maps to null, not to an empty array. Any dependency listed in preloadDic is dropped, so
        /// per-bundle loads and UnloadRes do not touch the shader bundle. Example:
        /// {"shaders.assetbundle", "common.assetbundle"} becomes {"common.assetbundle"}; a list
        /// made only of preloadDic entries becomes an empty array.
        /// </summary>
        private Dictionary<string, string[]> DeserializeManifest(ResType type, AssetBundleManifest manifest)
        {
            string[] abs = manifest.GetAllAssetBundles();
            var bundles = new Dictionary<string, string[]>(abs.Length);

            for (int i = 0; i < abs.Length; ++i)
            {
                string key = abs[i];
                string[] dependens = manifest.GetAllDependencies(key);

                if (dependens == null || dependens.Length <= 0)
                {
                    bundles.Add(key, null);
                }
                else
                {
                    List<string> list = new List<string>(dependens.Length);
                    for (int j = 0; j < dependens.Length; ++j)
                    {
                        if (!preloadDic.ContainsKey(dependens[j]))
                            list.Add(dependens[j]);
                    }
                    dependens = list.ToArray();

                    bundles.Add(key, dependens);
                }
            }
            return bundles;
        }


        /// <summary>
        ///预加载常用的部分一直显示的资源
        ///比如<font color="orange">常驻的shader</font>
        /// </summary>
        public void PreloadCommonRes()
        {
            // The list is recreated on each call, so calling this again drops the earlier
            // references and repeats all the loading.
            shaderCache = new List<Shader>();
            foreach (KeyValuePair<string, ResType> kv in preloadDic)
            {
                // These bundles are opened straight from disk rather than through resLoader, are
                // not unloaded here, and are skipped when no path opens them.
                AssetBundle ab = ResUtils.GetABPath(kv.Value, kv.Key);
                if (null == ab)
                    continue;

                var objs = ab.LoadAllAssets();
                if (objs != null && objs.Length > 0)
                {
                    foreach (var obj in objs)
                    {
                        if (obj is Shader)
                        {
                            shaderCache.Add(obj as Shader);
                        }
                    }
                }
            }

            //为了正常加载shader
            if (preloadShaders != null && preloadShaders.Length > 0)
            {
                for (int i = 0; i < preloadShaders.Length; i++)
                {
                    string shaderName = preloadShaders[i];
                    // Shader.Find returns null for a name it cannot resolve, so the list can hold
                    // null entries.
                    shaderCache.Add(Shader.Find(shaderName));
                }
            }
        }

        #region LocalData  公用接口

        /// <summary>
        /// 加载全部配置表
        /// </summary>
        /// <returns>配置文件的TextAsset</returns>
        public TextAsset[] LoadAllData()
        {
            string abName = "all_data";

            // Loads every TextAsset in all_data with caching on. Returns null instead of an empty
            // array when nothing is found.
            UnityEngine.Object[] dataAbs = this.resLoader.LoadABAllAsset(ResType.LocalData, abName, typeof(TextAsset), true);
            if (dataAbs != null && dataAbs.Length > 0)
            {
                TextAsset[] textAbs = new TextAsset[dataAbs.Length];
                for (int i = 0; i < dataAbs.Length; i++)
                {
                    // A direct cast: an element that is not a TextAsset would throw
                    // InvalidCastException here.
                    textAbs[i] = (TextAsset)dataAbs[i];
                }
                return textAbs;
            }
            return null;
        }

        /// <summary>
        /// /// <param name="dataName">数据表名 如: XXXX(不要加 .text 或 .json后缀)</param>
        /// <param name="isJson">是否Json 默认False .bytes文件</param>
        /// </summary>
        /// <returns>配置文件的TextAsset</returns>
        public TextAsset LoadDataText(string dataName, bool isJson = false)
        {
            TextAsset dataText = null;
            string abName = null;
            // isJson only picks the bundle, all_json or all_data. dataName is the asset name
            // inside it, and no dependency list is passed.
            if (isJson)
            {
                abName = "all_json";
            }
            else
            {
                abName = "all_data";
            }
            dataText = this.resLoader.LoadABSync(ResType.LocalData, abName, dataName,
                    null, true, CacheType.AB, typeof(TextAsset)) as TextAsset;
            return dataText;
        }

        /// <summary>
        /// 需要独立释放的AssetBundle的方法
        /// 配置表ab常驻, 但某情况需要动态加载时, 先释放
        /// </summary>
        /// <param name="isJson"></param>
        /// <returns></returns>
        public bool TryLoadDataAB(bool isJson = false)
        {
            string abName = null;
            if (isJson)
            {
                abName = "all_json";
            }
            else
            {
                abName = "all_data";
            }

            // Returns whatever resLoader.TryLoadAB reports for the chosen bundle; UnloadData with
            // the same isJson value releases that bundle.
            return this.resLoader.TryLoadAB(ResType.LocalData, abName);
        }

        public void UnloadData(bool isJson = false)
        {
            // Passes delay=false through UnloadRes to cacheMgr.DestroyCache for the chosen bundle.
            if (isJson)
                this.UnloadRes(ResType.LocalData, "all_json", false);
            else
                this.UnloadRes(ResType.LocalData, "all_data", false);
        }
        #endregion

        /// <summary>
        /// 用于加载GPUInfo资源
        /// </summary>
        /// <returns></returns> 
        public GPUInfos LoadGPUInfo()
        {
            UnityEngine.Debug.Log("加载gpuinfos");
            // The asset name and the bundle name are both gpuinfos; UnloadGPUInfo releases that
            // same bundle.
            GPUInfos infos = this.resLoader.LoadABSync(ResType.LocalData, "gpuinfos", "gpuinfos", null, true, CacheType.AB, typeof(GPUInfos)) as GPUInfos;
            return infos;
        }

        public void UnloadGPUInfo()
        {
            this.UnloadRes(ResType.LocalData, "gpuinfos", false);
        }

        public string GetSpecialDevice()
        {
            string result = string.Empty;
            // Loaded with caching off, and the TextAsset is unloaded right after its text is
            // copied. Returns an empty string when the asset is missing.
            TextAsset text = this.resLoader.LoadABSync(ResType.LocalData, "specialdevices", "specialdevices", null, false, CacheType.AB, typeof(TextAsset)) as TextAsset;
            if (text != null)
            {
                result = text.text;
                Resources.UnloadAsset(text);
            }

            return result;
        }

        #region LoadBehaviorTree
        public Dictionary<string, ExternalBehaviorTree> LoadAllBehaviorTree()
        {
            string abName = "all_behavior_tree";
            UnityEngine.Object[] dataAbs = this.resLoader.LoadABAllAsset(ResType.LocalData, abName, typeof(ExternalBehaviorTree), true);

            Dictionary<string, ExternalBehaviorTree> behaviorTreeTable = new Dictionary<string, ExternalBehaviorTree>();
            if (dataAbs != null && dataAbs.Length > 0)
            {
                for (int i = 0; i < dataAbs.Length; i++)
                {
                    ExternalBehaviorTree tree = null;
                    tree = dataAbs[i] as ExternalBehaviorTree;
                    if (tree == null)
                        continue;

                    // Entries are keyed by the tree's owner name, not by the asset name. Of two
                    // trees with the same owner, only the later one stays. Assets that are not an
                    // ExternalBehaviorTree are skipped.
                    behaviorTreeTable[tree.GetOwnerName()] = tree;
                }
            }
            return behaviorTreeTable;
        }
        public ExternalBehaviorTree LoadExternalBehaviorTreeSync(string treeName)
        {
            ResType type = ResType.LocalData;
            // Slot 6 is the local-data table as laid out in InitConfig. The key here is built
            // without GetABName, as the bare bundle name plus the suffix.
            Dictionary<string, string[]> modelAbDeps = this.abDeps[6];
            ExternalBehaviorTree behaviorTreeData = null;

            string abName = "all_behavior_tree" + ResUtils.ASSETBUNDLE_SUFFIX;
            string[] dependences = null;
            if (modelAbDeps != null && modelAbDeps.TryGetValue(abName, out dependences))
            {
                // The load runs only when the bundle is listed in the manifest. dependences can be
                // null if that bundle has no dependencies.
                behaviorTreeData = this.resLoader.LoadABSync(type, "all_behavior_tree", treeName, dependences, true, CacheType.AB, typeof(ExternalBehaviorTree)) as ExternalBehaviorTree;
                return behaviorTreeData;
            }
            else
            {
                Debuger.LogError("cant no load ExternalBehaviorTree sync: " + treeName);
            }
            return null;
        }

        //释放内存
        public void UnloadBehaviorTree()
        {
            // Releases the same bundle that LoadAllBehaviorTree and LoadExternalBehaviorTreeSync
            // load, with no delay.
            UnloadRes(ResType.LocalData, "all_behavior_tree", false);
        }
        #endregion

        #region LocalJson
        public UnityEngine.Object[] LoadJson()
        {
            string abName = "all_json";
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Loads every TextAsset in all_json with caching on. Unlike LoadAllData, it returns
            // the raw array, which may be null.
            return this.resLoader.LoadABAllAsset(ResType.LocalData, abName, typeof(TextAsset), true);
        }
        #endregion


        /// <summary>
        /// 其他项目交叉依赖可能会出问题
        /// </summary>
        /// <param name="sourceDllBytes"></param>
        public void LoadHotfix(ref Byte[] sourceDllBytes)
        {
            // Returns as soon as it finds the asset named TALTANO_HotFix. If there is none,
            // sourceDllBytes is left unchanged and an error is logged.
            string abName = "hot_fix_data";
            UnityEngine.Object target = null;
            UnityEngine.Object[] dataAbs = this.resLoader.LoadABAllAsset(ResType.DllHotfix, abName, typeof(TextAsset), true);
            if (dataAbs != null && dataAbs.Length > 0)
            {
                foreach (var item in dataAbs)
                {
                    if (item.name == "TALTANO_HotFix")
                    {
                        sourceDllBytes = (item as TextAsset).bytes;
                        return;
                    }
                }
            }
            Debuger.LogError("ResType: " + ResType.DllHotfix.ToString() + ", " + abName + " not exist!");
        }

        #region 同步API

        /// <summary>
        /// 同步加载UI预制体
        /// </summary>
        /// <param name="uiName"></param>    UI名称  
        /// <param name="_instance"></param>   是否实例化
        /// <returns></returns> 
        public GameObject LoadUISync(string uiName, bool _instance = true)
        {
            // This is the only loader that checks abDeps for null, which is its state before
            // InitConfig and after OnDestroy.
            if (abDeps == null || (int)ResType.UI >= abDeps.Length)
                return null;

            // The name is lowercased before the key is built, so callers may pass any case.
            uiName = uiName.ToLower();
            ResType t1 = ResType.UI;
            string abName = ResUtils.GetABName(t1, uiName);

            GameObject uiPrefab;
            Dictionary<string, string[]> ResAbDeps = abDeps[(int)ResType.UI];
            string[] dependences = null;

            string searchName = abName + ResUtils.ASSETBUNDLE_SUFFIX;

            // Falls back to a per-language folder. If GetABName gives "ui/login" and
            // "ui/login.assetbundle" is not in the table, the key tried is
            // "L/ui/login.assetbundle", where L is the PlayerPrefs "Language" string. Only the
            // lookup key changes; resLoader still gets uiName.
            if (ResAbDeps != null && !ResAbDeps.ContainsKey(searchName))
                searchName = string.Format("{0}/{1}", PlayerPrefs.GetString("Language"), searchName);

            if (ResAbDeps != null && ResAbDeps.TryGetValue(searchName, out dependences))
            {
                // A null dependences value still counts as found, because TryGetValue returned
                // true.
                uiPrefab = this.resLoader.LoadABSync(t1, uiName, dependences, true, CacheType.AB, typeof(GameObject)) as GameObject;
                if (uiPrefab != null)
                {
                    if (_instance)
                    {
                        GameObject ins = (GameObject)GameObject.Instantiate(uiPrefab);
                        // Instantiate appends "(Clone)" to the name; restoring the prefab name
                        // keeps the instance name equal to the asset name.
                        ins.name = uiPrefab.name;
                        return ins;
                    }
                    return uiPrefab;
                }
            }
            Debuger.LogError("cant no load UI sync: " + uiName);
            return null;
        }

        public RuntimeAnimatorController LoadAnimatorControlSync(string acName)
        {
            acName = acName.ToLower();
            ResType t1 = ResType.Model;
            // Unlike the model and effect loaders, this one tries no language-folder fallback.
            Dictionary<string, string[]> modelAbDeps = this.abDeps[(int)ResType.Model];
            RuntimeAnimatorController ac = null;
            string[] dependences = null;

            string abName = ResUtils.GetABName(t1, acName) + ResUtils.ASSETBUNDLE_SUFFIX;
            if (modelAbDeps != null && modelAbDeps.TryGetValue(abName, out dependences))
            {
                ac = this.resLoader.LoadABSync(t1, acName, dependences, true, CacheType.AB, typeof(RuntimeAnimatorController)) as RuntimeAnimatorController;
                return ac;
            }
            else
            {
                Debuger.LogError("cant no load AnimatorControl sync: " + acName);
            }
            return null;
        }

        /// <summary>
        /// 名词解释
        /// AB 资源镜像
        /// Clone 资源克隆
        /// </summary>
        /// <param name="effectName"></param>
        /// <returns></returns>
        public GameObject LoadEffectSync(string effectName, bool instantiate = true)
        {
            effectName = effectName.ToLower();
            ResType t1 = ResType.Effects;
            GameObject modelResGo;
            Dictionary<string, string[]> modelAbDeps = this.abDeps[(int)ResType.Effects];
            string[] dependences = null;
            string typePrefix = ResUtils.GetABName(t1, effectName);
            string abName = typePrefix + ResUtils.ASSETBUNDLE_SUFFIX;
            if (modelAbDeps != null && !modelAbDeps.ContainsKey(abName))
                abName = string.Format("{0}/{1}", PlayerPrefs.GetString("Language"), abName);
            // The error is logged only for a missing manifest entry. If the entry exists but the
            // asset loads as null, null is returned without a log.
            if (modelAbDeps != null && modelAbDeps.TryGetValue(abName, out dependences))
            {
                modelResGo = this.resLoader.LoadABSync(t1, effectName, dependences, true, CacheType.AB, typeof(GameObject)) as GameObject;
                if (modelResGo != null && instantiate)
                {
                    GameObject go = GameObject.Instantiate(modelResGo) as GameObject;
                    go.name = modelResGo.name;
                    return go;
                }
                return modelResGo;
            }
            else
            {
                Debuger.LogError("cant no load effect sync: " + effectName);
            }
            return null;
        }


        /// <summary>
        /// 名词解释
        /// AB 资源镜像
        /// Clone 资源克隆
        /// </summary>
        /// <param name="modelName"></param>
        /// <returns></returns>
        public GameObject LoadModelSync(string modelName, bool instantiate = true)
        {
            // The key is built as the lowercased name through GetABName plus ASSETBUNDLE_SUFFIX,
            // and the language folder is tried when that plain key is absent.
            modelName = modelName.ToLower();
            ResType t1 = ResType.Model;
            GameObject modelResGo;
            Dictionary<string, string[]> modelAbDeps = this.abDeps[(int)ResType.Model];
            string[] dependences = null;

            string typePrefix = ResUtils.GetABName(t1, modelName);
            string abName = typePrefix + ResUtils.ASSETBUNDLE_SUFFIX;
            if (modelAbDeps != null && !modelAbDeps.ContainsKey(abName))
                abName = string.Format("{0}/{1}", PlayerPrefs.GetString("Language"), abName);

            if (modelAbDeps != null && modelAbDeps.TryGetValue(abName, out dependences))
            {
                modelResGo = this.resLoader.LoadABSync(t1, modelName, dependences, true, CacheType.AB, typeof(GameObject)) as GameObject;
                // With instantiate set to false, the loaded asset itself is returned, so changing
                // it changes what later instantiations copy.
                if (modelResGo != null && instantiate)
                {
                    GameObject go = GameObject.Instantiate(modelResGo) as GameObject;
                    go.name = modelResGo.name;
                    return go;
                }
                return modelResGo;
            }
            else
            {
                Debuger.LogError("cant no load model sync: " + modelName);
            }
            return null;
        }

        /// <summary>
        /// 其他类型资源的同步加载
        /// </summary>
        /// <param name="resPath"></param>  资源路径
        /// <returns></returns> 
        public UnityEngine.Object LoadResSync(string resPath, Type type = null)
        {
            UnityEngine.Object res = null;
            // Goes straight to resLoader by path with caching on. There is no manifest lookup, so
            // no dependencies are loaded.
            res = resLoader.LoadResSync(resPath, true, type);

            if (res != null)
                return res;
            else
                Debuger.LogError(resPath + " not exist!");

            return null;
        }

        public UnityEngine.Sprite LoadMutiSprites(string abName, string iconName)
        {
            var sprites = this.resLoader.LoadABAllAsset(ResType.Sprite, abName, typeof(Sprite), true);
            if (sprites != null)
            {
                // With several sprites, the one named iconName is returned and its icon-to-atlas
                // link is recorded. With exactly one, that sprite is returned whatever its name.
                // With none, or with no name match, the result is null.
                if (sprites.Length>1)
                {
                    foreach (var item in sprites)
                    {
                        if (item.name.Equals(iconName))
                        {
                            // An icon named like its bundle needs no mapping, because UnloadRes
                            // already uses that name.
                            if (iconName != abName)
                            {
                                if (!this.spritePackCash.ContainsKey(iconName))
                                    this.spritePackCash.Add(iconName, abName);
                            }
                            return item as Sprite;
                        }
                    }
                }else if(sprites.Length == 1)
                {
                    return sprites[0] as Sprite;
                }
               
            }
            return null;
        }

        public UnityEngine.Object LoadSprite(string iconName, bool useCache, CacheType cacheType)
        {
            UnityEngine.Object spr = null;
            // No dependency list is passed, so the sprite bundle is loaded alone; useCache and
            // cacheType go straight to resLoader.
            spr = this.resLoader.LoadABSync(ResType.Sprite, iconName, null, useCache, cacheType, typeof(Sprite));
            if (spr != null)
                return spr;
            else
                Debuger.LogError("ResType: " + ResType.Sprite.ToString() + ", " + iconName + " not exist!");
            return null;
        }

        #endregion

        /// <summary>
        /// 一般加载方式有两种 1同步  2异步
        /// 1、异步加载需要先加载依赖的ab，加载完依赖的ab之后再加载主ab。
        /// </summary>
        /// <param name="resType"></param>
        /// <param name="resName"></param>
        /// <param name="callback"></param>
        /// <param name="param"></param>
        public void LoadResAsync(ResType resType, string resName, OnResLoadDone callback, object param = null)
        {
            // Indexes abDeps without the null check that LoadUISync has, so InitConfig must have
            // run first.
            Dictionary<string, string[]> modelAbDeps = this.abDeps[(int)resType];
            string[] dependences = null;

            string abName = ResUtils.GetABName(resType, resName);
            // Only the lookup key is lowercased; resName is passed on in its original case.
            if (modelAbDeps != null && modelAbDeps.TryGetValue(abName.ToLower() + ResUtils.ASSETBUNDLE_SUFFIX, out dependences))
            {
                this.resLoader.LoadABAsync(resType, resName, dependences, true, callback, param);
            }
            else
            {
                // When the bundle is not in the manifest, the same name goes to resLoader's
                // non-bundle async path as both path and name.
                this.resLoader.LoadResAsync(resName, resName, true, callback, param);
            }
        }

        #region 释放接口
        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="resType"></param>
        /// <param name="resName"></param>
        /// <param name="delay"></param>
        public void UnloadRes(ResType resType, string resName, bool delay = true)
        {
            // Lowercasing here matches the sync loaders, which build their keys from lowercased
            // names.
            resName = resName.ToLower();
            Dictionary<string, string[]> modelAbDeps = null;

            int resIndex = (int)resType;
            // The range check leaves modelAbDeps null for a type outside abDeps, so no
            // dependencies are looked up for it.
            if (abDeps != null && resIndex >= 0 && resIndex < abDeps.Length)
            {
                modelAbDeps = this.abDeps[(int)resType];
            }
            
            string[] dependences = null;
            if(resType == ResType.Sprite)
            {
                var tempName = resName;
                // For an icon loaded from an atlas by LoadMutiSprites, the icon name is swapped
                // for the atlas bundle name. TryGetValue sets tempName to null on a miss, so
                // resName is reassigned only on a hit.
                if(this.spritePackCash.TryGetValue(resName,out tempName))
                {
                    resName = tempName;
                }
            }

            // The cache key is built from ABTypeName and AB_SUFFIXS, not from GetABName. For a
            // type whose folder is "/effects/" and whose suffix is empty, fx_a gives
            // "/effects/fx_a".
            string abName = ResUtils.ABTypeName[(int)resType] + resName + ResUtils.AB_SUFFIXS[(int)resType];

            // If cacheMgr reports that the bundle should stay, its dependencies are kept as well.
            if (!cacheMgr.NeedDestroyCache(abName))
            {
                return;
            }

            string fixName = ResUtils.GetABName(resType, resName);
            // Dependencies are released before the main bundle, each with the same delay flag.
            // Their manifest key is built the GetABName way, unlike abName above.
            if (modelAbDeps != null && modelAbDeps.TryGetValue(fixName + ResUtils.ASSETBUNDLE_SUFFIX, out dependences) && null != dependences)
            {
                for (int i = 0; i < dependences.Length; i++)
                {
                    string fName = dependences[i];
                    cacheMgr.DestroyCache(fName, delay);
                }
            }

            cacheMgr.DestroyCache(abName, delay);
        }
        #endregion



        public void Update()
        {
            // Forwards the per-frame tick to asyncOptMgr. Unlike FixedUpdate, it has no null
            // guard, so Awake must have run.
            asyncOptMgr.Update();
        }

        public void FixedUpdate()
        {
            // Lets FixedUpdate be called before Awake without throwing.
            if (cacheMgr == null)
            {
                return;
            }

            cacheMgr.FixedUpdate();
        }
    }
}
