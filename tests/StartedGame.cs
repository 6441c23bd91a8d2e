using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// The engine stand-in keeps its scene in static state: tests must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("Game.Tests.StartedGameLast", "Game.Tests")]

namespace Game.Tests
{
    // The program started once, as host starts it (host's update scene, GameMain, the player loop over a copy of the
    // shipped host/GameData) up to notification 80005, the login window of the hot-fix DLL. The job tests share it
    // (the program's singletons live as long as the process) and play the hot-fix's part on it.
    public class StartedGame : IDisposable
    {
        public readonly string DataDir;
        readonly string oldDataDir;

        public StartedGame() : this(null)
        {
        }

        // prepare runs on the copied data folder before the update scene is built (another config, the platform,
        // the device's files)
        internal StartedGame(Action<string> prepare)
        {
            PlayerLoop.Reset();
            oldDataDir = Environment.GetEnvironmentVariable("GAME_DATA_DIR");
            DataDir = Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid().ToString("N"));
            CopyDir(ShippedData(), DataDir);
            Environment.SetEnvironmentVariable("GAME_DATA_DIR", DataDir);
            if (prepare != null) prepare(DataDir);

            Host.Program.BuildUpdateScene();
            // a new login notification: an earlier start in this process left its own
            object login = FacadeManager.Instance.GetCommandDicVal(80005);
            RunUntil(() => FacadeManager.Instance.GetCommandDicVal(80005) != login, 300);
        }

        // steps the player loop until the condition holds or the frames run out; true if it holds
        public bool RunUntil(Func<bool> done, int frames)
        {
            for (int i = 0; i < frames && !done(); i++) PlayerLoop.Step();
            return done();
        }

        public void Dispose()
        {
            PlayerLoop.Reset();
            Environment.SetEnvironmentVariable("GAME_DATA_DIR", oldDataDir);
            if (Directory.Exists(DataDir)) Directory.Delete(DataDir, true);
        }

        // host/GameData of the tree the tests were built from
        public static string ShippedData()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
            {
                string p = Path.Combine(d.FullName, "host", "GameData");
                if (Directory.Exists(p)) return p;
            }
            throw new DirectoryNotFoundException("host/GameData");
        }

        public static void CopyDir(string from, string to)
        {
            foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(to, Path.GetRelativePath(from, f));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(f, target);
            }
        }
    }

    [CollectionDefinition("started game")]
    public class StartedGameCollection : ICollectionFixture<StartedGame> { }

    // The started game's tests run after all others, so that no other test's PlayerLoop.Reset ends the program;
    // collections named "started game: ..." start the program anew (in the process the shared one leaves) and
    // run after it.
    public class StartedGameLast : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName == "started game" ? 1 : c.DisplayName.StartsWith("started game: ") ? 2 : 0).ThenBy(c => c.DisplayName);
        }
    }
}
