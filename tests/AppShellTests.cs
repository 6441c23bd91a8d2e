using Xunit;

namespace Game.Tests
{
    public class AppShellTests
    {
        // an event given back with DestroyEvent is the next one CreateEvent hands out, without its old params
        [Fact]
        public void DestroyedEventIsHandedBackCleared()
        {
            var mgr = EventCenter.CEventMgr.Instance;
            EventCenter.CEvent first = mgr.CreateEvent();
            first.AddParam("status", 3);
            mgr.DestroyEvent(first);
            EventCenter.CEvent again = mgr.CreateEvent();
            Assert.Same(first, again);
            Assert.False(again.ContainsParam("status"));
            mgr.DestroyEvent(again);
        }

        // a bundle-backed resource entry that expires gives its bundle back, so the bundle loads again
        [Fact]
        public void ExpiredResourceEntryUnloadsItsBundle()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "rescache_" + System.Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "icon.txt"), "x");
            var cache = new ResourceSys.ResCacheMgr();
            UnityEngine.AssetBundle bundle = UnityEngine.AssetBundle.LoadFromFile(dir);
            UnityEngine.Object icon = bundle.LoadAsset("icon");
            cache.CreateCache("/sprites/icon", icon, ResourceSys.CacheType.Res, bundle);
            cache.FixedUpdate();
            Assert.False(cache.HasCached("/sprites/icon"));
            Assert.True(icon != null);
            UnityEngine.AssetBundle again = UnityEngine.AssetBundle.LoadFromFile(dir);
            Assert.NotNull(again);
            again.Unload(true);
        }
    }
}
