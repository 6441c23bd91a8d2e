using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GameServer;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    // A start on Android with isupdate on, against the update service stand-in over a folder that offers
    // resource version 2.0.0.1 (one pack) and the korean language pack. Its own start, after the shared one.
    public class AndroidUpdateGame : IDisposable
    {
        public static readonly byte[] Pack = { 1, 2, 3, 4, 5 };
        public readonly string ServerDir;
        public readonly UpdateServer Server;
        public readonly StartedGame Game;
        public ProgressRecorder Progress;
        readonly RuntimePlatform oldPlatform = Application.platform;

        public AndroidUpdateGame()
        {
            ServerDir = Path.Combine(Path.GetTempPath(), "update-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(ServerDir, "res"));
            File.WriteAllText(Path.Combine(ServerDir, "version.txt"), "2.0.0.1");
            File.WriteAllBytes(Path.Combine(ServerDir, "res", "ui_update.assetbundle"), Pack);
            Directory.CreateDirectory(Path.Combine(ServerDir, "Language", "Android", "korean", "xml"));
            File.WriteAllText(Path.Combine(ServerDir, "Language", "Android", "korean", "language.txt"), "korean");
            File.WriteAllText(Path.Combine(ServerDir, "Language", "Android", "korean", "xml", "s_text.txt"), "{}");
            Directory.CreateDirectory(Path.Combine(ServerDir, "Language", "Android", "thai"));

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = UpdateServer.Start(port, ServerDir);

            object login = FacadeManager.Instance.GetCommandDicVal(80005);
            Game = new StartedGame(dataDir =>
            {
                string config = Path.Combine(dataDir, "Persistent", "config.txt");
                File.WriteAllText(config, File.ReadAllText(config)
                    .Replace("\"isupdate\": false", "\"isupdate\": true")
                    .Replace("127.0.0.1:8081", "127.0.0.1:" + port));
                // the device holds the english pack only
                Directory.CreateDirectory(Path.Combine(dataDir, "Persistent", "AssetBundle"));
                File.WriteAllText(Path.Combine(dataDir, "Persistent", "AssetBundle", "download_version.json"), "[{\"versionName\":\"english\",\"flag\":1}]");
                Application.platform = RuntimePlatform.Android;
                // the UI camera of the scene with its download progress window
                GameObject uiCamera = new GameObject("UICamera");
                uiCamera.tag = "UICamera";
                GameObject progress = new GameObject("UIWindowDownloadProgress");
                progress.transform.SetParent(uiCamera.transform);
                progress.SetActive(false);
                new GameObject("Text").AddComponent<Text>().transform.SetParent(progress.transform);
                Progress = new GameObject("ProgressRecorder").AddComponent<ProgressRecorder>();
            });
            Wait(() => FacadeManager.Instance.GetCommandDicVal(80005) != login);
        }

        // steps the player loop while the program waits on the update service, up to 20 s; true if done holds
        public bool Wait(Func<bool> done)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < 20)
            {
                PlayerLoop.Step();
                Thread.Sleep(1);
            }
            return done();
        }

        public void Dispose()
        {
            Game.Dispose();
            Application.platform = oldPlatform;
            Server.Dispose();
            Directory.Delete(ServerDir, true);
        }
    }

    // The loading window's notification 2 (its last body) at the end of each frame.
    public class ProgressRecorder : MonoBehaviour
    {
        public readonly List<KeyValuePair<string, float>> Seen = new List<KeyValuePair<string, float>>();

        void LateUpdate()
        {
            UIWindowUpdate.Data data = FacadeManager.Instance.GetCommandDicVal(2) as UIWindowUpdate.Data;
            if (data != null)
                Seen.Add(new KeyValuePair<string, float>(data.strTips, data.size));
        }
    }

    [CollectionDefinition("started game: android update")]
    public class AndroidUpdateCollection : ICollectionFixture<AndroidUpdateGame> { }

    [Collection("started game: android update")]
    public class UpdateTests
    {
        private readonly AndroidUpdateGame update;

        public UpdateTests(AndroidUpdateGame update)
        {
            this.update = update;
        }

        static string Persistent(string name)
        {
            return Path.Combine(Application.persistentDataPath, "AssetBundle", name);
        }

        [Fact]
        public void AndroidStartDownloadsTheNewerResourcesAndReachesLogin()
        {
            HotFixWinData login = FacadeManager.Instance.GetCommandDicVal(80005) as HotFixWinData;
            Assert.NotNull(login);
            Assert.Equal(AndroidUpdateGame.Pack, File.ReadAllBytes(Persistent("ui_update.assetbundle")));
            Assert.Equal("2.0.0.1", Singleton<UpdateVersionMgr>.Instance.localVersionInfo);
            // the pack is recorded as downloaded, so the next start asks for nothing
            Assert.Contains("\"state\":2", File.ReadAllText(Persistent("respackage.info")));
            // the loading window showed the download
            string downloading = SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.DOWNLOADING);
            Assert.Contains(update.Progress.Seen, p => p.Key == downloading);
        }

        [Fact]
        public void CutOffDownloadResumesFromItsTempFile()
        {
            string dir = Path.Combine(Application.persistentDataPath, "resume") + "/";
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(dir + "ui_update.temp", new byte[] { 1, 2 });
            HttpDownloadItem item = new HttpDownloadItem(string.Format("http://127.0.0.1:{0}/res/ui_update.assetbundle", update.Server.Port), dir, null);
            bool done = false;
            item.StartDownLoad(() => done = true);
            Assert.True(update.Wait(() => done));
            Assert.Equal(AndroidUpdateGame.Pack, File.ReadAllBytes(dir + "ui_update.assetbundle"));
            Assert.Equal(5, item.GetFileLengthByBtes());
        }

        [Fact]
        public void LanguageSwitchDownloadsThePackAndAsksForARestart()
        {
            DownloadLanguagePackageMgr mgr = Singleton<DownloadLanguagePackageMgr>.Instance;
            mgr.CheckLanguageIsNeedDownload(LanguageType.korean);
            UIWindowUpdateTip tip = UnityEngine.Object.FindObjectOfType<UIWindowUpdateTip>();
            Assert.True(tip.gameObject.activeSelf);
            tip.transform.Find("imgBg/BtnGroup/btnExecute").GetComponent<Button>().onClick.Invoke();
            // a running download: quitting asks first
            Assert.True(mgr.IsDownload);
            string restart = "The language pack is installed. Restart the game to use it.";
            Text content = tip.transform.Find("imgBg/txtContent").GetComponent<Text>();
            Assert.True(update.Wait(() => tip.gameObject.activeSelf && content.text == restart));
            Assert.False(mgr.IsDownload);
            Assert.Equal("korean", File.ReadAllText(Persistent("language.txt")));
            Assert.Equal("{}", File.ReadAllText(Persistent("xml/s_text.txt")));
            Assert.Equal("korean", PlayerPrefs.GetString("Language"));
            Assert.Contains("{\"versionName\":\"korean\",\"flag\":1}", File.ReadAllText(UpdateResVersion.HotFixPath.hotfix_download_version_path));

            // a pack whose file list is empty: nothing to download, said so
            tip.transform.Find("imgBg/btnClose").GetComponent<Button>().onClick.Invoke();
            mgr.CheckLanguageIsNeedDownload(LanguageType.thai);
            tip.transform.Find("imgBg/BtnGroup/btnExecute").GetComponent<Button>().onClick.Invoke();
            string nothing = "The language pack is up to date. Nothing to download.";
            Assert.True(update.Wait(() => tip.gameObject.activeSelf && content.text == nothing));
            Assert.Equal("korean", PlayerPrefs.GetString("Language"));
        }
    }
}
