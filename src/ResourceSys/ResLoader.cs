/*
 * Acts as the front end for loading resources, wrapping the ResCacheMgr and AsyncOperationMgr
 * passed to its constructor. Each load first asks the cache, using keys built from the type name
 * in ResUtils.ABTypeName plus a lowercased name. On a miss, it loads from Resources or from a
 * bundle found by ResUtils.GetABPath, and records the result in the cache when caching is
 * requested. Dependencies are handled before the main bundle so its assets can resolve references
 * to them. Async requests that miss the cache are queued in AsyncOperationMgr. Cache hits call the
 * callback at once and return null.
 */
using UnityEngine;
using System.Text;

namespace ResourceSys
{
    public class ResLoader
    {
        private ResCacheMgr cacheMgr;
        private AsyncOperationMgr asyncOptMgr;

        ResLoader() { }
        public ResLoader(ResCacheMgr _cacheMgr, AsyncOperationMgr _asyncOptMgr)
        {
            cacheMgr = _cacheMgr;
            asyncOptMgr = _asyncOptMgr;
        }

        public Object LoadResSync(string resPath, bool useCache, System.Type type = null)
        {
            ResCacheMgr.ResCache cRes = null;
            if (useCache)
            {
                // A Res hit refreshes the entry's deadTime; an AB entry under this key would gain
                // a reference instead.
                cRes = cacheMgr.UseResCache(resPath);
            }

            if (cRes != null && cRes.obj != null)
            {
                return cRes.obj;
            }
            else
            {

                Object ret = null;
                if (type == null)
                {
                    // The load runs without a type filter when none is given. A null result is
                    // returned without being cached.
                    ret = Resources.Load(resPath);
                }
                else 
                {
                    ret = Resources.Load(resPath, type);
                }
                if (ret != null && useCache)
                {
                    cacheMgr.CreateCache(resPath, ret, CacheType.Res, null);
                }
                return ret;
            }
        }

        public Object[] LoadABAllAsset(ResType resType, string bundleName, System.Type type = null, bool useCache = true)
        {
            // Lowercasing means "Hero" and "hero" resolve to the same cache key and bundle file.
            bundleName = bundleName.ToLower();
            Object[] ret = null;

            StringBuilder sb = new StringBuilder().Append(ResUtils.ABTypeName[(int)resType]).Append(bundleName);
            ResCacheMgr.ResCache cRes = null;

            if (useCache)
            {
                // The key is the type name, the name and the type's AB suffix, without the
                // ResUtils.ASSETBUNDLE_SUFFIX that the file name below adds.
                cRes = cacheMgr.UseResCache(sb.ToString() + ResUtils.AB_SUFFIXS[(int)resType]);
            }

            if (cRes != null && cRes.bundle != null)
            {
                // A cached bundle is reused. Because the AB hit took a reference, each call needs
                // a matching DestroyCache to release it.
                ret = type == null ? ((AssetBundle)cRes.bundle).LoadAllAssets() : ((AssetBundle)cRes.bundle).LoadAllAssets(type);
            }
            else
            {
                AssetBundle abPath = null;

                abPath = ResUtils.GetABPath(resType, string.Format("{0}{1}{2}", bundleName, ResUtils.AB_SUFFIXS[(int)resType], ResUtils.ASSETBUNDLE_SUFFIX));

                if (abPath != null)
                {
                    ret = type == null ? abPath.LoadAllAssets() : abPath.LoadAllAssets(type);

                    if (useCache && ret != null)
                    {
                        // Caching the bundle means it is not unloaded here; when caching is off,
                        // the bundle is unloaded and the loaded assets are kept.
                        cacheMgr.CreateCache(sb.ToString() + ResUtils.AB_SUFFIXS[(int)resType], abPath, CacheType.AB, abPath);
                    }
                    else
                    {
                        abPath.Unload(false);
                    }
                }
            }
            return ret;
        }

        public Object LoadABSync(ResType resType, string resName, string[] listDeps, bool useCache, CacheType cacheType, System.Type type = null)
        {
            resName = resName.ToLower();

            Object ret = null;
            StringBuilder sb = new StringBuilder().Append(ResUtils.ABTypeName[(int)resType]).Append(resName);
            ResCacheMgr.ResCache cRes = null;

            if (useCache)
            {
                // The hit is taken before dependencies are handled, so an AB entry gains its
                // reference even when the stored object is returned later.
                cRes = cacheMgr.UseResCache(sb.ToString());
            }

            //加载相关依赖
            if (listDeps != null)
            {
                for (int i = 0; i < listDeps.Length; i++)
                {
                    string depcachePath = listDeps[i];
                    Debuger.Log("模型名字：" + resName + "依赖名字：" + listDeps[i] + "depcachePath：" + depcachePath);
                    // Dependency entries are keyed by the raw dependency name and looked up on
                    // every call, each hit adding a reference to that dependency bundle.
                    ResCacheMgr.ResCache depCache = cacheMgr.UseResCache(depcachePath);
                    if (depCache == null || depCache.bundle == null)
                    {
                        AssetBundle dependAB = null;

                        // Dependency bundles are found under ResType.Max by name alone. Without
                        // caching, they are unloaded right away with Unload(false).
                        dependAB = ResUtils.GetABPath(ResType.Max, listDeps[i]);
                        if (useCache && null != dependAB)
                        {
                            cacheMgr.CreateCache(depcachePath, dependAB, CacheType.AB, dependAB);
                        }
                        else if (null != dependAB)
                        {
                            dependAB.Unload(false);
                        }
                    }
                    else
                    {
                        Debuger.Log("ResLoader:depCache:null");
                    }
                }
            }
            // Lookup order: a cached asset first, then an asset loaded from a cached bundle, then
            // the bundle read from disk.
            if (cRes != null && cRes.obj != null)
            {
                ret = cRes.obj;
                Debuger.Log("ResLoader:ret:" + ret);
                return ret;
            }

            if (cRes != null && cRes.bundle != null)
            {
                if (type == null)
                {
                    ret = ((AssetBundle)cRes.bundle).LoadAsset(resName);
                }
                else
                {
                    ret = ((AssetBundle)cRes.bundle).LoadAsset(resName, type);
                }
                // Storing the asset means the next call returns it from the first branch without
                // touching the bundle.
                cRes.obj = ret;
                return ret;
            }

            //加载AssetBundle自身
            AssetBundle abPath = null;
            // Example: resType T and resName "hero" give the file name "hero" + AB_SUFFIXS[T] +
            // ASSETBUNDLE_SUFFIX, while the cache key is ABTypeName[T] + "hero".
            abPath = ResUtils.GetABPath(resType, string.Format("{0}{1}{2}", resName, ResUtils.AB_SUFFIXS[(int)resType], ResUtils.ASSETBUNDLE_SUFFIX));

            if (type == null && null != abPath)
            {
                ret = abPath.LoadAsset(resName);
            }
            else
            {
                if (null != abPath)
                {
                    ret = abPath.LoadAsset(resName, type);
                }
            }

            if (useCache && null != ret)
            {
                // With cacheType AB, CreateCache keeps only the bundle, at refCount 1. With Res,
                // it keeps ret and the bundle, which FixedUpdate unloads with Unload(false) once
                // the entry expires.
                cacheMgr.CreateCache(sb.ToString(), ret, cacheType, abPath);
            }
            else
            {
                if (null != abPath)
                {
                    // Without caching, Unload(false) frees the bundle while ret, already loaded,
                    // stays valid.
                    abPath.Unload(false);
                }
            }

            return ret;
        }
        /// <summary>
        /// Loads asset resName from bundle abName, so several assets can share one bundle; the
        /// cache key is built from abName.
        /// </summary>
        public Object LoadABSync(ResType resType,string abName, string resName, string[] listDeps, bool useCache, CacheType cacheType, System.Type type = null)
        {
            Debug.Log(">>LoadABSync");
            abName = abName.ToLower();

            Object ret = null;
            StringBuilder sb = new StringBuilder().Append(ResUtils.ABTypeName[(int)resType]).Append(abName);
            ResCacheMgr.ResCache cRes = null;

            if (useCache)
            {
                cRes = cacheMgr.UseResCache(sb.ToString());
            }

            //加载相关依赖
            if (listDeps != null)
            {
                Debug.Log("LoadABSync加载依赖列表");
                for (int i = 0; i < listDeps.Length; i++)
                {
                    string depcachePath = listDeps[i];
                    ResCacheMgr.ResCache depCache = cacheMgr.UseResCache(depcachePath);
                    if (depCache == null || depCache.bundle == null)
                    {
                        AssetBundle dependAB = null;

                        dependAB = ResUtils.GetABPath(ResType.Max, listDeps[i]);
                        if (useCache && null != dependAB)
                        {
                            cacheMgr.CreateCache(depcachePath, dependAB, CacheType.AB, dependAB);
                        }
                        else if (null != dependAB)
                        {
                            dependAB.Unload(false);
                        }
                    }
                }
            }
            if (cRes != null && cRes.bundle != null)
            {
                if (type == null)
                {
                    ret = ((AssetBundle)cRes.bundle).LoadAsset(resName);
                }
                else
                {
                    ret = ((AssetBundle)cRes.bundle).LoadAsset(resName, type);
                }
                // The asset is written back, but this overload never reads cRes.obj, so each call
                // loads from the cached bundle again.
                cRes.obj = ret;
            }
            else
            {
                Debug.Log("LoadABSync加载没有依赖的资源");
                //加载AssetBundle自身
                AssetBundle abPath = null;
                abPath = ResUtils.GetABPath(resType, string.Format("{0}{1}{2}", abName, ResUtils.AB_SUFFIXS[(int)resType], ResUtils.ASSETBUNDLE_SUFFIX));

                if (type == null && null != abPath)
                {
                    ret = abPath.LoadAsset(resName);
                }
                else
                {
                    if (null != abPath)
                    {
                        ret = abPath.LoadAsset(resName, type);
                    }
                }

                if (useCache && null != ret)
                {
                    // Only the bundle is cached here. With cacheType Res, the entry starts at
                    // refCount 0 and deadTime one second in the past, so the next FixedUpdate
                    // unloads the bundle with Unload(false).
                    cacheMgr.CreateCache(sb.ToString(), null, cacheType, abPath);
                }
                else
                {
                    if (null != abPath)
                    {
                        abPath.Unload(false);
                    }
                }
            }
            if (ret == null)
            {
                Debug.Log("LoadABSync>>>> ret==null");
            }
            return ret;
        }
       
        public AsyncOperation LoadResAsync(string resName,string resPath, bool useCache, ResMgr.OnResLoadDone callback, object param)
        {
            AsyncOperation aysWork = null;
            ResCacheMgr.ResCache cRes = null;

            if (useCache)
            {
                cRes = cacheMgr.UseResCache(resPath);
            }

            // On a cache hit, the callback runs synchronously before this method returns, and the
            // return value is null.
            if (cRes != null && cRes.obj != null)
            {
                if (callback != null) callback(cRes.obj, param,resName);
            }
            else
            {
                // If the path is already loading, this joins that load and returns the same
                // AsyncOperation.
                AsyncOperationMgr.AsyncItem aItem = asyncOptMgr.AddResAsync(resName, resPath, useCache, callback, param);
                aysWork = aItem.asyncOpt;
            }

            return aysWork;
        }

        public AsyncOperation LoadABAsync(ResType resType, string resName, string[] listDeps, bool useCache, ResMgr.OnResLoadDone callback = null, object param = null)
        {
            AsyncOperation aysWork = null;
            resName = resName.ToLower();

            StringBuilder sb = new StringBuilder().Append(ResUtils.ABTypeName[(int)resType]).Append(resName);


            if (listDeps != null)
            {
                for (int i=0; i<listDeps.Length; i++)
                {
                    // Async dependency keys are prefixed with the type name of the requesting
                    // resource.
                    string cachePath = ResUtils.ABTypeName[(int)resType] + listDeps[i];

                    ResCacheMgr.ResCache cRes = null;
                    if (useCache)
                    {
                        cRes = cacheMgr.UseResCache(cachePath);
                    }

                    // A dependency is requested only when no entry exists or caching is off.
                    // AddABAsync obtains it at once rather than queuing it.
                    if (cRes == null)
                    {
                        asyncOptMgr.AddABAsync(resType,listDeps[i], cachePath, useCache, null, null, true);
                    }
                }
            }

            ResCacheMgr.ResCache rCache = null;
            if (useCache)
            {
                rCache = cacheMgr.UseResCache(sb.ToString());
            }
            

            // A cached bundle serves the request synchronously, using the stored asset or one
            // loaded now and stored for later calls.
            if (rCache != null && rCache.bundle != null)
            {
                if (rCache.obj != null)
                {
                    if (callback != null) callback(rCache.obj, param, resName);
                }
                else
                {
                    Object ret = ((AssetBundle)rCache.bundle).LoadAsset(resName);

                    rCache.obj = ret;

                    if (callback != null) callback(rCache.obj, param, resName);
                }
            }
            else
            {
                AsyncOperationMgr.AsyncItem aItem = asyncOptMgr.AddABAsync(resType, resName, sb.ToString(), useCache, callback, param, false);
                // AddABAsync returns null when the bundle cannot be found. In that case null is
                // returned and the callback is never invoked.
                if (aItem != null)
                {
                    aysWork = aItem.asyncOpt;
                }
            }
            
            return aysWork;
        }

        public bool TryLoadAB(ResType resType, string abName)
        {
            if (string.IsNullOrEmpty(abName))
            {
                return false;
            }

            abName = abName.ToLower();

            StringBuilder sb = new StringBuilder().Append(ResUtils.ABTypeName[(int)resType]).Append(abName);

            // A cached key counts as present without touching disk.
            if (cacheMgr.HasCached(sb.ToString()))
            {
                return true;
            }
            
            bool isHave = false;
            AssetBundle abPath = null;
            abPath = ResUtils.GetABPath(resType, string.Format("{0}{1}{2}", abName, ResUtils.AB_SUFFIXS[(int)resType], ResUtils.ASSETBUNDLE_SUFFIX));

            if (abPath != null)
            {
                isHave = true;
                // The bundle is opened only to test that it exists. It is unloaded at once with
                // Unload(true), destroying anything loaded from it.
                abPath.Unload(true);
            }
            return isHave;
        }
    }
}
