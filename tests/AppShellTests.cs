using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // A scene manager of the kind GameMain is: Singleton<T> on a MonoBehaviour.
    public class AppShellSceneManager : Singleton<AppShellSceneManager> { }
    public class AppShellLazyManager : Singleton<AppShellLazyManager> { }

    public class AppShellTests : IDisposable
    {
        private readonly string dataDir;
        private readonly string oldDataDir;

        public AppShellTests()
        {
            PlayerLoop.Reset();
            oldDataDir = Environment.GetEnvironmentVariable("GAME_DATA_DIR");
            dataDir = Path.Combine(Path.GetTempPath(), "appshell-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("GAME_DATA_DIR", dataDir);
        }

        public void Dispose()
        {
            PlayerLoop.Reset();
            Environment.SetEnvironmentVariable("GAME_DATA_DIR", oldDataDir);
            if (Directory.Exists(dataDir)) Directory.Delete(dataDir, true);
        }

        [Fact]
        public void URLInitReadsConfigFromThePersistentFolder()
        {
            File.WriteAllText(Path.Combine(Application.persistentDataPath, "config.txt"),
                "{\"server_list\":\"http://127.0.0.1:8080/list\",\"server_checkresupdate\":\"http://127.0.0.1:8080/res\"," +
                "\"subchannel\":\"test\",\"language\":\"chinese\",\"isdebug\":false,\"isupdate\":false}");

            Assert.True(URL.URLInit());
            Debuger.SetDebugerStatus(URL.IsOpenDebug);

            Assert.Equal("http://127.0.0.1:8080/list", URL.SERVER_OUT_LIST_ADDRESS);
            Assert.Equal("http://127.0.0.1:8080/res", URL.CHECK_RES_VERSION);
            Assert.Equal("chinese", URL.cJson.language);
            Assert.False(Debuger.IsOpenDebug);
            Assert.False(URL.cJson.isupdate);
            Debuger.SetDebugerStatus(true);
        }

        [Fact]
        public void SingletonTakesTheSceneObjectAndMakesOneOnlyWhenMissing()
        {
            var sceneObject = new GameObject("GameMain").AddComponent<AppShellSceneManager>();

            Assert.Same(sceneObject, Singleton<AppShellSceneManager>.Instance);
            Assert.Same(sceneObject, Singleton<AppShellSceneManager>.Instance);

            AppShellLazyManager made = Singleton<AppShellLazyManager>.Instance;
            Assert.NotNull(made);
            Assert.Equal("AppShellLazyManager", made.gameObject.name);
            Assert.True(Singleton<AppShellLazyManager>.ValidInstance);

            // A destroyed instance counts as missing: the next read makes a new one.
            PlayerLoop.Reset();
            Assert.False(Singleton<AppShellLazyManager>.ValidInstance);
            Assert.NotSame(made, Singleton<AppShellLazyManager>.Instance);
        }

        [Fact]
        public void TimerWithDefaultArgumentsFiresOnceAfterItsInterval()
        {
            Singleton<TimeManager>.Instance.Initial();
            int fired = 0;
            Singleton<TimeManager>.Instance.CreatTimer(0.25f, () => fired++);
            PlayerLoop.FrameTime = 0.1f;
            try
            {
                PlayerLoop.Run(2);
                Assert.Equal(0, fired);
                PlayerLoop.Run(10);
                Assert.Equal(1, fired);
            }
            finally
            {
                PlayerLoop.FrameTime = 1f / 30f;
            }
        }

        [Fact]
        public void EventPoolHandsBackAClearedEventAndStopsAtItsCeiling()
        {
            var mgr = EventCenter.CEventMgr.Instance;
            EventCenter.CEvent first = mgr.CreateEvent();
            first.AddParam("status", 3);
            mgr.DestroyEvent(first);
            EventCenter.CEvent again = mgr.CreateEvent();
            Assert.Same(first, again);
            Assert.False(again.ContainsParam("status"));
            mgr.DestroyEvent(again);

            var pool = new ObjectPool();
            int usedUp = 0;
            pool.MemoryUseOut += () => usedUp++;
            Assert.True(pool.Initialize(typeof(EventCenter.CEvent), null, 1, 2));
            object a = pool.RentObject();
            object b = pool.RentObject();
            Assert.Null(pool.RentObject());
            Assert.Equal(1, usedUp);
            pool.GiveBackObject(b.GetHashCode());
            Assert.Same(b, pool.RentObject());
            Assert.NotSame(a, b);
        }

        [Fact]
        public void PlayerPrefsDatabaseKeepsEachDatabaseApart()
        {
            var settings = new PlayerPrefsDatabase("settings");
            var other = new PlayerPrefsDatabase("other");

            settings.SetLong("last", 1234567890123L);
            settings.SetBool("sound", true);
            settings.SetFloats("volumes", new[] { 0.5f, 1f });

            Assert.Equal(1234567890123L, settings.GetLong("last"));
            Assert.True(settings.GetBool("sound"));
            Assert.Equal(new[] { 0.5f, 1f }, settings.GetFloats("volumes"));
            Assert.False(other.HasKey("last"));
            Assert.Equal(7L, other.GetLong("last", 7L));
        }
    }
}
