using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GameServer;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    // A start on Android against the update service stand-in, its own start after the shared one: serve fills the
    // service's folder, isupdate is set in config.txt, and the device holds the obb file or not.
    public abstract class AndroidStart : IDisposable
    {
        public readonly string ServerDir;
        public readonly UpdateServer Server;
        public readonly StartedGame Game;
        readonly RuntimePlatform oldPlatform = Application.platform;
        readonly object login = FacadeManager.Instance.GetCommandDicVal(80005);

        protected AndroidStart(Action<string> serve, bool isupdate, bool obb)
        {
            ServerDir = Path.Combine(Path.GetTempPath(), "update-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ServerDir);
            serve(ServerDir);

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = UpdateServer.Start(port, ServerDir);

            Game = new StartedGame(dataDir =>
            {
                string config = Path.Combine(dataDir, "Persistent", "config.txt");
                File.WriteAllText(config, File.ReadAllText(config)
                    .Replace("\"isupdate\": false", "\"isupdate\": " + (isupdate ? "true" : "false"))
                    .Replace("127.0.0.1:8081", "127.0.0.1:" + port));
                // the device's obb folder (UnityGetObbPath) and the obb file it names (UnityGetObbName)
                if (obb) File.WriteAllBytes(Path.Combine(dataDir, "Persistent", "main.1.obb"), new byte[] { 1 });
                Application.platform = RuntimePlatform.Android;
                Prepare(dataDir);
            });
            Wait(Started);
        }

        // the start is over: a new login window (80005)
        protected virtual bool Started()
        {
            return FacadeManager.Instance.GetCommandDicVal(80005) != login;
        }

        // on the copied data folder, before the scene is built
        protected virtual void Prepare(string dataDir)
        {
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

    // isupdate on, the obb present: the service offers resource version 2.0.0.1 (one pack) and the korean
    // language pack.
    public class AndroidUpdateGame : AndroidStart
    {
        public ProgressRecorder Progress;

        public AndroidUpdateGame() : base(Serve, true, true)
        {
        }

        protected override void Prepare(string dataDir)
        {
            // the device holds the english pack only, and the first two bytes of a pack download cut off
            Directory.CreateDirectory(Path.Combine(dataDir, "Persistent", "AssetBundle"));
            File.WriteAllText(Path.Combine(dataDir, "Persistent", "AssetBundle", "download_version.json"), "[{\"versionName\":\"english\",\"flag\":1}]");
            File.WriteAllBytes(Path.Combine(dataDir, "Persistent", "AssetBundle", "ui_update.temp"), new byte[] { 9, 9 });
            Progress = new GameObject("ProgressRecorder").AddComponent<ProgressRecorder>();
        }

        static void Serve(string dir)
        {
            File.WriteAllText(Path.Combine(dir, "version.txt"), "2.0.0.1");
            Directory.CreateDirectory(Path.Combine(dir, "res", "ui_update"));
            File.WriteAllBytes(Path.Combine(dir, "res", "ui_update", "ui_update.assetbundle"), new byte[] { 1, 2, 3, 4, 5 });
            Directory.CreateDirectory(Path.Combine(dir, "Language", "Android", "korean", "xml"));
            File.WriteAllText(Path.Combine(dir, "Language", "Android", "korean", "language.txt"), "korean");
            File.WriteAllText(Path.Combine(dir, "Language", "Android", "korean", "xml", "s_text.txt"), "{}");
            Directory.CreateDirectory(Path.Combine(dir, "Language", "Android", "thai"));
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
            // the cut-off download resumes after the bytes on the device
            Assert.Equal(new byte[] { 9, 9, 3, 4, 5 }, File.ReadAllBytes(Persistent("ui_update.assetbundle")));
            Assert.Equal("2.0.0.1", Singleton<UpdateVersionMgr>.Instance.localVersionInfo);
            // the pack is recorded as downloaded, so the next start asks for nothing
            Assert.Contains("\"state\":2", File.ReadAllText(Persistent("respackage.info")));
            // the loading window showed the download
            string downloading = SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.DOWNLOADING);
            Assert.Contains(update.Progress.Seen, p => p.Key == downloading);
            // the obb file is on the device: the first start's download asked nothing and shows nothing
            DownloadDemo demo = UnityEngine.Object.FindObjectOfType<DownloadDemo>();
            Assert.Null(demo.ConfigFile);
            Assert.False(demo.transform.Find("UIWindowUpdate").gameObject.activeSelf || demo.transform.Find("DownloadTip").gameObject.activeSelf);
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

    // The same start, the pack's whole file already on the device under its temporary name (a download cut off
    // before the rename): the service answers the range past its end with the whole file.
    public class CutOffBeforeRenameGame : AndroidUpdateGame
    {
        protected override void Prepare(string dataDir)
        {
            base.Prepare(dataDir);
            File.WriteAllBytes(Path.Combine(dataDir, "Persistent", "AssetBundle", "ui_update.temp"), new byte[] { 1, 2, 3, 4, 5 });
        }
    }

    [CollectionDefinition("started game: cut off before rename")]
    public class CutOffBeforeRenameCollection : ICollectionFixture<CutOffBeforeRenameGame> { }

    [Collection("started game: cut off before rename")]
    public class CutOffBeforeRenameTests
    {
        [Fact]
        public void TheWholeFileAnsweredReplacesTheBytesOnTheDevice()
        {
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, File.ReadAllBytes(Path.Combine(Application.persistentDataPath, "AssetBundle", "ui_update.assetbundle")));
        }
    }

    // The same start, the pack's file gone from the service after it listed it: its download answers 404.
    public class MissingPackGame : AndroidUpdateGame
    {
        protected override void Prepare(string dataDir)
        {
            base.Prepare(dataDir);
            File.Delete(Path.Combine(ServerDir, "res", "ui_update", "ui_update.assetbundle"));
        }

        // the start ends at DownloadDemo's tip
        protected override bool Started()
        {
            return UnityEngine.Object.FindObjectOfType<DownloadDemo>().transform.Find("DownloadTip").gameObject.activeSelf;
        }
    }

    [CollectionDefinition("started game: missing pack")]
    public class MissingPackCollection : ICollectionFixture<MissingPackGame> { }

    [Collection("started game: missing pack")]
    public class MissingPackTests
    {
        [Fact]
        public void APackAnswering404ShowsTheTipWhoseConfirmQuits()
        {
            SLanguageMoreLanguageMgr lang = SimpleSingleton<SLanguageMoreLanguageMgr>.Instance;
            Transform tip = UnityEngine.Object.FindObjectOfType<DownloadDemo>().transform.Find("DownloadTip");
            Assert.True(tip.gameObject.activeSelf);
            Assert.Equal(lang.GetLanguageChValBykey(more_language.url_err), tip.Find("imgBg/txtContent").GetComponent<Text>().text);
            Assert.Equal(lang.GetLanguageChValBykey(more_language.tip), tip.Find("imgBg/Image/tip").GetComponent<Text>().text);
            tip.Find("imgBg/BtnGroup/btnExecute").GetComponent<Button>().onClick.Invoke();
            Assert.True(Application.QuitRequested);
        }
    }

    // isupdate off, the obb file missing: the service offers the obb pack and the language zip, which the first
    // start's DownloadDemo fetches.
    public class FirstStartGame : AndroidStart
    {
        // big enough that the download takes frames
        public static readonly byte[] Obb = new byte[8 << 20];
        public static byte[] Zip;

        public FirstStartGame() : base(Serve, false, false)
        {
        }

        static void Serve(string dir)
        {
            Directory.CreateDirectory(Path.Combine(dir, "res", "obb"));
            File.WriteAllBytes(Path.Combine(dir, "res", "obb", "main.1.obb"), Obb);
            using (MemoryStream zip = new MemoryStream())
            {
                using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Create))
                using (StreamWriter entry = new StreamWriter(archive.CreateEntry("xml/s_text.txt").Open()))
                    entry.Write("{}");
                Zip = zip.ToArray();
            }
            Directory.CreateDirectory(Path.Combine(dir, "res", "language"));
            File.WriteAllBytes(Path.Combine(dir, "res", "language", "language.zip"), Zip);
        }
    }

    [CollectionDefinition("started game: first start")]
    public class FirstStartCollection : ICollectionFixture<FirstStartGame> { }

    [Collection("started game: first start")]
    public class FirstStartTests
    {
        private readonly FirstStartGame start;

        public FirstStartTests(FirstStartGame start)
        {
            this.start = start;
        }

        [Fact]
        public void FirstStartWithoutTheObbDownloadsThePacksAndAsksForARestart()
        {
            SLanguageMoreLanguageMgr lang = SimpleSingleton<SLanguageMoreLanguageMgr>.Instance;
            Transform demo = UnityEngine.Object.FindObjectOfType<DownloadDemo>().transform;
            Transform tip = demo.Find("DownloadTip");
            Text content = tip.Find("imgBg/txtContent").GetComponent<Text>();
            Button confirm = tip.Find("imgBg/BtnGroup/btnExecute").GetComponent<Button>();
            // the service's answer: the tip with the size of both packs
            string size = string.Format(lang.GetLanguageChValBykey(more_language.DATA_ERROR_DOWNLOAD_OBB), Utils.SpaceSizeConversion(FirstStartGame.Obb.Length + FirstStartGame.Zip.Length));
            Assert.True(start.Wait(() => tip.gameObject.activeSelf && content.text == size));
            Assert.Equal(lang.GetLanguageChValBykey(more_language.confirm), confirm.GetComponentInChildren<Text>().text);

            confirm.onClick.Invoke();
            Assert.False(tip.gameObject.activeSelf);
            Text progress = demo.Find("UIWindowUpdate/textProgress").GetComponent<Text>();
            HashSet<string> seen = new HashSet<string>();
            string restart = string.Format(lang.GetLanguageChValBykey(more_language.restart_app), 0f);
            Assert.True(start.Wait(() =>
            {
                seen.Add(progress.text);
                return tip.gameObject.activeSelf && content.text == restart;
            }));
            // the download's progress, then its end
            Assert.Contains(seen, p => p.EndsWith("%") && p != "100.00%" && p != "100%" && p != "0.00%");
            Assert.Equal("100%", progress.text);
            string bundles = Path.Combine(Application.persistentDataPath, "AssetBundle");
            Assert.Equal(FirstStartGame.Obb, File.ReadAllBytes(Path.Combine(Application.persistentDataPath, "main.1.obb")));
            Assert.Equal("{}", File.ReadAllText(Path.Combine(bundles, "xml", "s_text.txt")));
            Assert.False(File.Exists(Path.Combine(bundles, "language.zip")));

            // the restart prompt's confirm quits; nothing starts the program again
            confirm.onClick.Invoke();
            Assert.True(Application.QuitRequested);
        }
    }

    // The same start, the korean pack's file list naming a file that the service no longer holds: its download
    // answers 404.
    public class MissingLanguageFileGame : AndroidUpdateGame
    {
        protected override void Prepare(string dataDir)
        {
            base.Prepare(dataDir);
            File.WriteAllText(Path.Combine(ServerDir, "Language", "Android", "korean", "filelist.json"),
                "[{\"file_name\":\"language.txt\",\"file_md5\":\"\",\"file_size\":\"6\"},{\"file_name\":\"xml/gone.txt\",\"file_md5\":\"\",\"file_size\":\"2\"}]");
        }
    }

    [CollectionDefinition("started game: missing language file")]
    public class MissingLanguageFileCollection : ICollectionFixture<MissingLanguageFileGame> { }

    [Collection("started game: missing language file")]
    public class MissingLanguageFileTests
    {
        private readonly MissingLanguageFileGame update;

        public MissingLanguageFileTests(MissingLanguageFileGame update)
        {
            this.update = update;
        }

        // a pack file answering 404 is not written to the device; the files that came are
        [Fact]
        public void APackFileAnswering404IsNotWritten()
        {
            DownloadLanguagePackageMgr mgr = Singleton<DownloadLanguagePackageMgr>.Instance;
            mgr.CheckLanguageIsNeedDownload(LanguageType.korean);
            UIWindowUpdateTip tip = UnityEngine.Object.FindObjectOfType<UIWindowUpdateTip>();
            tip.transform.Find("imgBg/BtnGroup/btnExecute").GetComponent<Button>().onClick.Invoke();
            Assert.True(update.Wait(() => !mgr.IsDownload));
            string bundles = Path.Combine(Application.persistentDataPath, "AssetBundle");
            Assert.Equal("korean", File.ReadAllText(Path.Combine(bundles, "language.txt")));
            Assert.False(File.Exists(Path.Combine(bundles, "xml", "gone.txt")));
        }

        // a pack missing a file is not recorded as installed and the language stays; the window closes and a
        // new download may start
        [Fact]
        public void APackMissingAFileIsNotRecordedNorSwitchedTo()
        {
            DownloadLanguagePackageMgr mgr = Singleton<DownloadLanguagePackageMgr>.Instance;
            mgr.CheckLanguageIsNeedDownload(LanguageType.korean);
            UIWindowUpdateTip tip = UnityEngine.Object.FindObjectOfType<UIWindowUpdateTip>();
            tip.transform.Find("imgBg/BtnGroup/btnExecute").GetComponent<Button>().onClick.Invoke();
            Assert.True(update.Wait(() => !mgr.IsDownload));
            Assert.NotEqual("korean", PlayerPrefs.GetString("Language"));
            Assert.DoesNotContain("korean", File.ReadAllText(UpdateResVersion.HotFixPath.hotfix_download_version_path));
            Assert.False(GameObject.FindGameObjectWithTag("UICamera").transform.Find("UIWindowDownloadProgress").gameObject.activeSelf);
        }

        // a file list that the service does not hold (404, an empty body) ends the download and closes the window
        [Fact]
        public void AFileListAnswering404EndsTheDownload()
        {
            DownloadLanguagePackageMgr mgr = Singleton<DownloadLanguagePackageMgr>.Instance;
            mgr.CheckLanguageIsNeedDownload(LanguageType.chinese);
            UIWindowUpdateTip tip = UnityEngine.Object.FindObjectOfType<UIWindowUpdateTip>();
            tip.transform.Find("imgBg/BtnGroup/btnExecute").GetComponent<Button>().onClick.Invoke();
            GameObject progress = GameObject.FindGameObjectWithTag("UICamera").transform.Find("UIWindowDownloadProgress").gameObject;
            Assert.True(update.Wait(() => !mgr.IsDownload && !progress.activeSelf));
        }

        // an empty file list ends the download: the next language may be asked for
        [Fact]
        public void AnEmptyFileListEndsTheDownload()
        {
            DownloadLanguagePackageMgr mgr = Singleton<DownloadLanguagePackageMgr>.Instance;
            mgr.CheckLanguageIsNeedDownload(LanguageType.thai);
            UIWindowUpdateTip tip = UnityEngine.Object.FindObjectOfType<UIWindowUpdateTip>();
            tip.transform.Find("imgBg/BtnGroup/btnExecute").GetComponent<Button>().onClick.Invoke();
            Text content = tip.transform.Find("imgBg/txtContent").GetComponent<Text>();
            Assert.True(update.Wait(() => tip.gameObject.activeSelf && content.text == "The language pack is up to date. Nothing to download."));
            Assert.False(mgr.IsDownload);
        }

        // a second language downloaded after another one's version line is written gets its own line
        [Fact]
        public void ASecondLanguageGetsItsAssetVersionLine()
        {
            string info = Path.Combine(Application.persistentDataPath, "AssetBundle", "AssetsVersion.info");
            File.WriteAllText(info, "english:1.0.0.0");
            Directory.CreateDirectory(Path.Combine(update.ServerDir, "Language", "Android", "Fr"));
            File.WriteAllText(Path.Combine(update.ServerDir, "Language", "Android", "Fr", "language.txt"), "Fr");
            DownloadLanguagePackageMgr mgr = Singleton<DownloadLanguagePackageMgr>.Instance;
            mgr.CheckLanguageIsNeedDownload(LanguageType.Fr);
            UIWindowUpdateTip tip = UnityEngine.Object.FindObjectOfType<UIWindowUpdateTip>();
            tip.transform.Find("imgBg/BtnGroup/btnExecute").GetComponent<Button>().onClick.Invoke();
            Assert.True(update.Wait(() => !mgr.IsDownload));
            Assert.Equal(new[] { "english:1.0.0.0", "Fr:" + URL.cJson.aversion }, File.ReadAllLines(info));
        }
    }

    // Sharing on iOS, where there is no Android activity.
    public class FacebookShareTests
    {
        [Fact]
        public void ShareOnIOSDoesNotCallTheAndroidActivity()
        {
            RuntimePlatform old = Application.platform;
            Application.platform = RuntimePlatform.IPhonePlayer;
            try
            {
                Singleton<FacebookSdkManager>.Instance.Execute(FB_SDK_TYPE.SHARE, new object[] { new byte[] { 1, 2 } });
            }
            finally
            {
                Application.platform = old;
            }
        }
    }
}
