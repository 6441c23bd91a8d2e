/*
 * Deduplicates pending asynchronous loads by resource path and delivers their results. AddResAsync
 * and AddABAsync either attach a callback to the item already pending for that path, or start a
 * new Resources or AssetBundle load; ResLoader forwards its async requests here. Update must be
 * called repeatedly. It collects the finished items and removes them. When the loaded asset is
 * non-null, it caches the asset through the shared ResCacheMgr if requested and fires the attached
 * callbacks in the order they were added. It then returns each item to its pool.
 */
using UnityEngine;
using System.Collections.Generic;
using JalviNor;

namespace ResourceSys
{
    public class AsyncOperationMgr
    {
        /// <summary>
        /// Represents one pending load. callback, param and listResName are parallel lists, so
        /// index i of each belongs to the same request.
        /// </summary>
        public class AsyncItem
        {

            public bool isAB;
            public bool useCache;
            public string resPath;
            public List<ResMgr.OnResLoadDone> callback = new List<ResMgr.OnResLoadDone>();
            public List<object> param = new List<object>();
            public List<string> listResName = new List<string>();
            public Object bundle;
            public AsyncOperation asyncOpt;

            public AsyncItem() { }

            public static AsyncItem Create(string _resName, string _resPath, AsyncOperation _asyncOpt, bool _isAB, bool _useCache, ResMgr.OnResLoadDone _callback, object _param, Object bundle = null)
            {
                // Items come from SimpleObjectPool and go back in Destroy, so a caller must not
                // keep a reference after the load completes.
                AsyncItem n = SimpleObjectPool<AsyncItem>.Get();
                n.resPath = _resPath;
                n.asyncOpt = _asyncOpt;
                n.isAB = _isAB;
                n.bundle = bundle;
                n.useCache = _useCache;
                // A null callback is still recorded so the three lists stay aligned; it is skipped
                // when the load finishes.
                n.callback.Add(_callback);
                n.param.Add(_param);
                n.listResName.Add(_resName);
                return n;
            }

            public void AddCallback(ResMgr.OnResLoadDone _callback, object _param, string resName)
            {
                this.callback.Add(_callback);
                this.param.Add(_param);
                this.listResName.Add(resName);
            }

            public void Destroy()
            {
                callback.Clear();
                param.Clear();
                listResName.Clear();
                asyncOpt = null;
                SimpleObjectPool<AsyncItem>.Free(this);
            }
        }

        
        private ResCacheMgr cacheMgr;
        List<string> _tempRemove = new List<string>(8);

        Dictionary<string, AsyncItem> allAsyncOperation = new Dictionary<string, AsyncItem>();

        AsyncOperationMgr() { }
        public AsyncOperationMgr(ResCacheMgr _cacheMgr)
        {
            cacheMgr = _cacheMgr;
        }

        public AsyncItem AddResAsync(string resName,string resPath, bool useCache, ResMgr.OnResLoadDone callback, object param)
        {
            AsyncItem item = null;
            
            // A second request for a path that is already loading does not start another load. It
            // only joins the existing item and gets the same AsyncOperation back.
            allAsyncOperation.TryGetValue(resPath, out item);
            if (item != null)
            {
                if (callback != null) item.AddCallback(callback, param, resName);
            }
            else
            {
                ResourceRequest resLoad = Resources.LoadAsync(resPath);
                item = AsyncItem.Create(resName, resPath, resLoad, false, useCache, callback, param);
                allAsyncOperation[resPath] = item;
            }

            return item;
        }

        public AsyncItem AddABAsync(ResType resType,string resName, string resPath, bool useCache, ResMgr.OnResLoadDone callback, object param, bool isDeps)
        {
            AsyncItem item = null;

            allAsyncOperation.TryGetValue(resPath, out item);
            if (item != null)
            {
                if (callback != null) item.AddCallback(callback, param, resName);
            }
            else
            {
                AssetBundle abPath = null;
                // A dependency bundle is resolved by name alone under ResType.Max. The main bundle
                // name gets the bundle suffix appended and is resolved under its own type.
                if (isDeps)
                {
                    abPath = ResUtils.GetABPath(ResType.Max, resName);
                }
                else
                {
                    abPath = ResUtils.GetABPath(resType, string.Format("{0}{1}", resName, ResUtils.ASSETBUNDLE_SUFFIX));
                }


                if (isDeps)
                {
                    // A dependency is obtained through GetABPath at once rather than queued, so
                    // this branch leaves item null and the method returns null.
                    if (useCache)
                    {
                        cacheMgr.CreateCache(resPath, abPath, CacheType.AB, abPath);
                    }
                }
                else if (abPath != null)
                {
                    // Only the asset load is asynchronous; the bundle itself was already obtained
                    // above. When abPath is null, nothing is queued and null is returned.
                    AssetBundleRequest abLoad = abPath.LoadAssetAsync(resName);
                    item = AsyncItem.Create(resName, resPath, abLoad, true, useCache, callback, param, abPath);
                    allAsyncOperation[resPath] = item;
                }
            }

            return item;
        }

        private void DoResAsyncDone(AsyncItem asyncItem)
        {
            Object r = null;
            // The asset is read back from the request type chosen when the item was created:
            // AssetBundleRequest for bundles and ResourceRequest otherwise.
            if (asyncItem.isAB)
            {
                AssetBundleRequest abr = (AssetBundleRequest)asyncItem.asyncOpt;
                r = abr.asset;
            }
            else
            {
                ResourceRequest res = (ResourceRequest)asyncItem.asyncOpt;
                r = res.asset;
            }

            // A null asset skips both caching and all callbacks, so requesters waiting on this
            // path are never called back.
            if (r != null)
            {
                if (asyncItem.useCache)
                {
                    // For bundle loads, CreateCache keeps only the bundle and drops the asset, so
                    // later cache hits load the asset from the bundle again.
                    cacheMgr.CreateCache(asyncItem.resPath, r, asyncItem.isAB ? CacheType.AB : CacheType.Res, asyncItem.bundle);
                }

                for (int i = 0; i < asyncItem.callback.Count; i++)
                {
                    if (asyncItem.callback[i] != null)
                    {
                        // Each callback gets the shared asset together with the param and resource
                        // name from its own index.
                        asyncItem.callback[i].Invoke(r, asyncItem.param[i], asyncItem.listResName[i]);
                    }
                }
            }
            else
            {
                Debuger.LogError("No Resource " + asyncItem.resPath + (asyncItem.isAB ? "Using AssetBundle" : " "));
            }
        }

        public void Update()
        {
            if (allAsyncOperation.Count <= 0) return;

            // Finished keys are gathered first; callbacks run only after the enumeration ends and
            // their item has left the dictionary, so they may start new loads, even for the same path.
            int length = allAsyncOperation.Count;
            using (Dictionary<string, AsyncItem>.Enumerator ator = allAsyncOperation.GetEnumerator())
            {
                try
                {
                    while (ator.MoveNext())
                    {
                        var item = ator.Current.Value;
                        
                        if (item != null && item.asyncOpt.isDone)
                        {
                            _tempRemove.Add(ator.Current.Key);
                            // Scanning stops if the dictionary size changes mid-enumeration; the
                            // keys gathered so far are still processed in the finally block.
                            if (length != allAsyncOperation.Count) break;
                        }
                    }
                }
                finally
                {
                    if (_tempRemove.Count > 0)
                    {
                        for (int i = 0; i < _tempRemove.Count; i++)
                        {
                            AsyncItem done;
                            if (allAsyncOperation.TryGetValue(_tempRemove[i], out done))
                            {
                                allAsyncOperation.Remove(_tempRemove[i]);
                                DoResAsyncDone(done);
                                // Destroy also clears asyncOpt; the key has already left the map.
                                done.Destroy();
                            }
                        }
                        _tempRemove.Clear();
                    }
                }
            }
        }
    }
}
