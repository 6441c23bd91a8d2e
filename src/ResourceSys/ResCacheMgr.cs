/*
 * Holds loaded assets and asset bundles by file name and decides when to release them. AB entries
 * are reference counted: each is created with one reference, gains one on every UseResCache hit
 * and loses one on each DestroyCache. Res entries have no count and are timed by deadTime alone.
 * FixedUpdate must be called periodically. It removes every entry whose count is zero or less and
 * whose deadTime has passed. It unloads any bundle the entry holds, together with all loaded
 * objects for AB entries, while keeping loaded objects for the others.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using JalviNor;

namespace ResourceSys
{
    public class ResCacheMgr
    {
        /// <summary>
        /// This is a pooled entry. Destroy returns it to SimpleObjectPool, so a reference held
        /// after removal may see the object reused.
        /// </summary>
        public class ResCache
        {
            public Object obj;
            public Object bundle;
            public CacheType type;
            public int refCount;
            public float deadTime;

            public ResCache() { }

            public static ResCache Create(Object _obj,CacheType type, Object bundle)
            {
                ResCache n = SimpleObjectPool<ResCache>.Get();
                n.obj = _obj;
                n.type = type;
                n.bundle = bundle;

                bool isAb = type == CacheType.AB;
                n.refCount = isAb ? 1 : 0;
                // Example at Time.time 10: an AB entry starts at refCount 1 and deadTime 1000010.
                // A Res entry starts at refCount 0 and deadTime 9, which FixedUpdate already
                // treats as expired.
                n.deadTime = Time.time + (isAb ? 1000000 : -1);

                return n;
            }

            public void Destroy()
            {
                obj = null;
                bundle = null;
                SimpleObjectPool<ResCache>.Free(this);
            }
        }
        List<string> _tempRemove = new List<string>(8);

        /// <summary>
        /// Keys are file names only, so paths that differ just in their folders share one entry.
        /// </summary>
        private Dictionary<string, ResCache> dicResCache = new Dictionary<string, ResCache>();
        /// <summary>
        /// At -1, every Res refresh and every delayed AB release puts deadTime one second in the
        /// past, so such an entry survives only until the next FixedUpdate.
        /// </summary>
        private float _deadTime = -1;

        public ResCacheMgr()
        {

        }
        public void DestroyCache()
        {
            dicResCache.Clear();
        }
        public bool HasCached(string resPath)
        {
            if (string.IsNullOrEmpty(resPath)) return false;

            resPath = Path.GetFileName(resPath);
            return dicResCache.ContainsKey(resPath);
        }
        public ResCache UseResCache(string resPath)
        {
            resPath = Path.GetFileName(resPath);
            
            ResCache rCache = null;
            dicResCache.TryGetValue(resPath, out rCache);

            if (rCache != null)
            {
                if (rCache.type == CacheType.AB)
                {
                    // Every hit on an AB entry takes a reference that a matching DestroyCache must
                    // release. Res hits only reset deadTime from the current time.
                    rCache.refCount++;
                }
                else
                {
                    rCache.deadTime = Time.time + _deadTime;
                }
            }

            return rCache;
        }
        public void CreateCache(string resPath, Object obj,CacheType type, Object bundle = null)
        {
            resPath = Path.GetFileName(resPath);


            if (!dicResCache.ContainsKey(resPath))
            {
                
                // AB entries store no asset even when one is passed; only the bundle is kept.
                if (type == CacheType.AB)
                {
                    dicResCache[resPath] = ResCache.Create(null, type, bundle);
                }
                else
                {
                    dicResCache[resPath] =  ResCache.Create(obj,type,bundle);
                    
                }
            }
            else
            {
                // An existing key is left untouched, so the entry keeps its first object and type.
                Debuger.LogError("cache duplicate, create cache error: " + resPath);
            }
        }
        public void DestroyCache(string resPath, bool delay = true)
        {
            resPath = Path.GetFileName(resPath);
            // These three shared bundles are never released through this method, and
            // NeedDestroyCache never reports them.
            if (resPath.Equals("fonts.assetbundle") || resPath.Equals("shaders.assetbundle")
                || resPath.Equals("builtin.assetbundle"))
                return;

            ResCache rCache = null;
            dicResCache.TryGetValue(resPath, out rCache);

            if (rCache != null && rCache.type == CacheType.AB)
            {
                rCache.refCount--;
                if (rCache.refCount <= 0)
                {
                    // With delay false, deadTime equals now. FixedUpdate needs deadTime strictly
                    // below Time.time, so removal happens on a later call once time has advanced.
                    rCache.deadTime = Time.time + (delay ? _deadTime : 0);
                }
            }
            else
            {
                // Res entries also reach this branch, since they carry no count.
                Debuger.LogError("can not find in cache : "  + resPath);
            }
        }

        public bool NeedDestroyCache(string resPath)
        {
            resPath = Path.GetFileName(resPath);
            if (resPath.Equals("fonts.assetbundle") || resPath.Equals("shaders.assetbundle")
                || resPath.Equals("builtin.assetbundle"))
                return false;

            ResCache rCache = null;
            dicResCache.TryGetValue(resPath, out rCache);

            if (rCache != null && rCache.type == CacheType.AB)
            {
                // Returns true while an AB entry still holds references. Res entries and unknown
                // paths return false.
                return rCache.refCount > 0;
            }
            return false;
        }

        public void FixedUpdate()
        {
            if (dicResCache.Count <= 0) return;

            float now = Time.time;

            using (Dictionary<string, ResCache>.Enumerator ator = dicResCache.GetEnumerator())
            {
                try
                {
                    while (ator.MoveNext())
                    {
                        var item  = ator.Current.Value;
                        if (item.refCount <= 0 && item.deadTime < now)
                        {
                            if (item.type == CacheType.AB)
                            {
                                if (item.bundle != null)
                                {
                                    AssetBundle bundle = (AssetBundle)item.bundle;
                                    // Unload(true) also destroys every asset loaded from this
                                    // bundle, so objects handed out earlier become invalid.
                                    bundle.Unload(true);
                                }

                                // The entry is returned to its pool now and its key is collected.
                                // Removal waits for the finally block because the dictionary
                                // cannot change while it is being enumerated.
                                item.Destroy();
                                _tempRemove.Add(ator.Current.Key);
                            }
                            else
                            {
                                if (item.bundle != null)
                                {
                                    // Unload(false) keeps the asset already handed out, which is
                                    // not reference counted.
                                    ((AssetBundle)item.bundle).Unload(false);
                                }
                                item.Destroy();
                                _tempRemove.Add(ator.Current.Key);
                            }
                        }
                    }
                }
                finally
                {
                    if (_tempRemove.Count > 0)
                    {
                        for (int i = 0; i < _tempRemove.Count; i++)
                        {
                            dicResCache.Remove(_tempRemove[i]);
                        }
                        _tempRemove.Clear();
                    }
                }
            }

        }
    }
}
