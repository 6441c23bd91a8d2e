using System;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    // The start as host runs it: the launcher scene, GameMain, the player loop, over a copy of the shipped host/GameData.
    public class StartupTests : IDisposable
    {
        private readonly string dataDir;
        private readonly string oldDataDir;

        public StartupTests()
        {
            PlayerLoop.Reset();
            oldDataDir = Environment.GetEnvironmentVariable("GAME_DATA_DIR");
            dataDir = Path.Combine(Path.GetTempPath(), "startup-" + Guid.NewGuid().ToString("N"));
            CopyDir(ShippedData(), dataDir);
            Environment.SetEnvironmentVariable("GAME_DATA_DIR", dataDir);
        }

        public void Dispose()
        {
            PlayerLoop.Reset();
            Environment.SetEnvironmentVariable("GAME_DATA_DIR", oldDataDir);
            if (Directory.Exists(dataDir)) Directory.Delete(dataDir, true);
        }

        [Fact]
        public void StartReachesTheLoginNotificationWithTablesLoaded()
        {
            new GameObject("UICam").AddComponent<Camera>();
            GameObject uiRoot = new GameObject("UIRoot");
            uiRoot.tag = "UIRoot";
            uiRoot.AddComponent<RectTransform>();
            uiRoot.AddComponent<Canvas>().renderMode = RenderMode.ScreenSpaceOverlay;
            uiRoot.AddComponent<CanvasScaler>();
            new GameObject("EventSystem").AddComponent<EventSystem>();
            new GameObject("GameMain").AddComponent<GameMain>();

            for (int i = 0; i < 300 && FacadeManager.Instance.GetCommandDicVal(80005) == null; i++) PlayerLoop.Step();

            HotFixWinData login = FacadeManager.Instance.GetCommandDicVal(80005) as HotFixWinData;
            Assert.NotNull(login);
            Assert.Equal("TALTANO_HotFix.UIWindowLoginNew", login.winName);
            Assert.False(Application.QuitRequested);
            // config.txt was read: every server address is local
            Assert.Equal("127.0.0.1", new Uri(URL.SERVER_OUT_LIST_ADDRESS).Host);
            // the tables: a preloaded one, the language text TimeSyncManager.Init resolved, the battle json
            Assert.Equal(3, LocalDataManager.getInstance().GetDatas(typeof(fb.SCHeroTR)).Count);
            Assert.Equal("yyyy-MM-dd", TimeSyncManager.str_yyyynian_MMyue_ddri);
            Assert.Equal(1, SOLRAZOLocalDataManager.GlobalData.id);
        }

        // host/GameData of the tree the tests were built from
        private static string ShippedData()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
            {
                string p = Path.Combine(d.FullName, "host", "GameData");
                if (Directory.Exists(p)) return p;
            }
            throw new DirectoryNotFoundException("host/GameData");
        }

        private static void CopyDir(string from, string to)
        {
            foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(to, Path.GetRelativePath(from, f));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(f, target);
            }
        }
    }
}
