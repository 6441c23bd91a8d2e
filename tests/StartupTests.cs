using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    // The start as host runs it: the app's first scene (LogoVideo), the scenes its movies load (GameVideo, then the
    // update scene with GameMain), the player loop, over a copy of the shipped host/GameData. It starts the program
    // anew, after the shared started game.
    [Collection("started game: first scene")]
    public class StartupTests : IDisposable
    {
        readonly string dataDir = Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid().ToString("N"));
        readonly string oldDataDir = Environment.GetEnvironmentVariable("GAME_DATA_DIR");
        readonly List<string> seen = new List<string>();

        void Log(string text, string stack, LogType type)
        {
            seen.Add(text);
        }

        public void Dispose()
        {
            Application.logMessageReceived -= Log;
            PlayerLoop.Reset();
            Environment.SetEnvironmentVariable("GAME_DATA_DIR", oldDataDir);
            Directory.Delete(dataDir, true);
        }

        [Fact]
        public void StartFromTheFirstSceneReachesTheLoginNotificationWithTablesLoaded()
        {
            PlayerLoop.Reset();
            StartedGame.CopyDir(StartedGame.ShippedData(), dataDir);
            Environment.SetEnvironmentVariable("GAME_DATA_DIR", dataDir);
            Application.logMessageReceived += Log;
            object old = FacadeManager.Instance.GetCommandDicVal(80005);
            Host.Program.BuildFirstScene();
            for (int i = 0; i < 300 && FacadeManager.Instance.GetCommandDicVal(80005) == old; i++)
            {
                string scene = SceneManager.GetActiveScene().name;
                Host.Program.Step();
                if (SceneManager.GetActiveScene().name != scene) seen.Add("scene " + SceneManager.GetActiveScene().name);
            }

            // each movie (none shown by the device stand-in), then the scene it loads, then the start in the update scene
            string[] steps = { " play video shanpin.mp4: False", "scene gameVideo", " play  video/startmovie.mp4: False", "scene UpdateScene", "打开UIWindowLoginNew界面" };
            Assert.Equal(steps, seen.Where(steps.Contains));
            Assert.Equal("UpdateScene", SceneManager.GetActiveScene().name);
            Assert.Null(UnityEngine.Object.FindObjectOfType<LogoVideo>());
            Assert.Null(UnityEngine.Object.FindObjectOfType<GameVideo>());

            HotFixWinData login = FacadeManager.Instance.GetCommandDicVal(80005) as HotFixWinData;
            Assert.NotNull(login);
            Assert.Equal("TALTANO_HotFix.UIWindowLoginNew", login.winName);
            Assert.False(Application.QuitRequested);
            // config.txt was read: every server address is local
            Assert.Equal("127.0.0.1", new Uri(URL.SERVER_OUT_LIST_ADDRESS).Host);
            // the tables: a preloaded one, the language text TimeSyncManager.Init resolved, the battle json
            Assert.Equal(5, LocalDataManager.getInstance().GetDatas(typeof(fb.SCHeroTR)).Count);
            Assert.Null(LocalDataManager.getInstance().GetDataById(999999, typeof(fb.SCHeroTR)));
            Assert.Equal("yyyy-MM-dd", TimeSyncManager.str_yyyynian_MMyue_ddri);
            Assert.Equal(1, SOLRAZOLocalDataManager.GlobalData.id);
        }
    }
}
