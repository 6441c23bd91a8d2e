// The start of the program: does the engine's part and no more. It starts at the app's first scene (the engine
// stand-in's "Launcher") with LogoVideo's object and builds the next scene when a frame has loaded one: GameVideo's object on
// "gameVideo", on "UpdateScene" the update scene, where GameMain starts, with the objects that the code looks up there
// (the camera "UICam"; the UI camera tagged "UICamera" holding the EventSystem, the canvas "Canvas" tagged "UIRoot" with Canvas
// and CanvasScaler, the language pack's progress window and the video player; DownloadDemo's object, the view
// Resources/Scenes/DownloadDemo; the object carrying GameMain, the main camera). It runs the player loop one frame at
// a time until Application.Quit is called or the frame count given on the command line (default 300) has run. What
// the canvas shows is printed as it changes: each window that opens under the UI root, its visible texts, and its
// closing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Host
{
    public static class Program
    {
        // the update scene's UI root, once that scene is loaded
        private static Transform uiRoot;
        // the scene whose objects are built
        private static string built;

        private static int Main(string[] args)
        {
            int frames = 300;
            if (args.Length > 0 && (!int.TryParse(args[0], out frames) || frames < 0))
            {
                Console.Error.WriteLine("usage: host [frames]");
                return 2;
            }
            // the shipped data (GameData, copied beside the program) unless GAME_DATA_DIR names another folder
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("GAME_DATA_DIR")))
                Environment.SetEnvironmentVariable("GAME_DATA_DIR", Path.Combine(AppContext.BaseDirectory, "GameData"));
            Console.WriteLine("host: data folder " + Application.DataRoot);
            BuildFirstScene();
            int run = 0;
            var shown = new Dictionary<Transform, string[]>();
            while (run < frames && !Application.QuitRequested)
            {
                Step();
                run++;
                if (uiRoot != null) ReportWindows(uiRoot, shown);
            }
            Console.WriteLine("host: ran " + run + " frames" + (Application.QuitRequested ? ", the game quit" : ""));
            if (!Application.QuitRequested) Application.Quit();
            return 0;
        }

        // The app's first scene: LogoVideo's object, whose movie loads "gameVideo" (GameVideo's object), whose movie
        // loads "UpdateScene". The start test builds it too.
        public static void BuildFirstScene()
        {
            built = SceneManager.GetActiveScene().name;
            uiRoot = null;
            new GameObject("LogoVideo").AddComponent<LogoVideo>();
        }

        // One frame of the player loop, then the objects of the scene that it loaded, if any.
        public static void Step()
        {
            PlayerLoop.Step();
            string scene = SceneManager.GetActiveScene().name;
            if (scene == built) return;
            built = scene;
            if (scene == "gameVideo") new GameObject("GameVideo").AddComponent<GameVideo>();
            else if (scene == "UpdateScene") uiRoot = BuildUpdateScene();
        }

        // The update scene (the tests build it too): the objects are made in the order the scene lists them,
        // GameMain last, so its Awake finds the others. Returns the UI root.
        public static Transform BuildUpdateScene()
        {
            int uiLayer = LayerMask.NameToLayer("UI");

            // the background camera of the start (GameMain turns it off once started)
            GameObject camGo = new GameObject("UICam");
            camGo.AddComponent<Camera>();

            // the UI camera: its first child is the EventSystem, the UIRoot canvas below it
            GameObject uiCamera = new GameObject("UICamera");
            uiCamera.tag = "UICamera";
            uiCamera.AddComponent<Camera>();

            // named Canvas: the code finds UIMgr's window root as "Canvas/LoginScene"
            GameObject uiRoot = new GameObject("Canvas");
            uiRoot.tag = "UIRoot";
            uiRoot.layer = uiLayer;
            uiRoot.AddComponent<RectTransform>();
            uiRoot.AddComponent<Canvas>().renderMode = RenderMode.ScreenSpaceOverlay;
            CanvasScaler scaler = uiRoot.AddComponent<CanvasScaler>();
            scaler.uiScaleMode = CanvasScaler.ScaleMode.ScaleWithScreenSize;
            scaler.referenceResolution = new Vector2(1920f, 1080f);
            uiRoot.AddComponent<GraphicRaycaster>();

            GameObject eventSystem = new GameObject("EventSystem");
            eventSystem.AddComponent<EventSystem>();
            eventSystem.AddComponent<StandaloneInputModule>();
            eventSystem.transform.SetParent(uiCamera.transform);
            uiRoot.transform.SetParent(uiCamera.transform);

            // the language pack's progress (DownloadLanguagePackageMgr) and the plots' video player (VideoManager)
            GameObject progress = new GameObject("UIWindowDownloadProgress");
            progress.transform.SetParent(uiCamera.transform);
            new GameObject("Text").AddComponent<Text>().transform.SetParent(progress.transform);
            progress.SetActive(false);
            GameObject video = new GameObject("VideoPlayer");
            video.AddComponent<VideoPlayCompont>();
            video.transform.SetParent(uiCamera.transform);
            video.SetActive(false);

            // the first start's download of the obb and language packs
            UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Scenes/DownloadDemo")).name = "DownloadDemo";

            // GameMain's object is the main camera, with the logo video on it and the Animator that the gacha scene's
            // camera moves play (GachaSceneHandler)
            GameObject main = new GameObject("GameMain");
            main.tag = "MainCamera";
            main.AddComponent<Camera>();
            main.AddComponent<Animator>();
            main.AddComponent<CameraBackgroundEffect>();
            main.AddComponent<LogoVideoPlayer>();
            main.AddComponent<GameMain>();
            return uiRoot.transform;
        }

        // The windows are the objects below the roots of UIMgr's windows (children of the UI root holding nothing but
        // their RectTransform) and the overlays that UIMgr puts straight under the UI root (UIWindowLoading, ...).
        private static void ReportWindows(Transform uiRoot, Dictionary<Transform, string[]> shown)
        {
            var now = new HashSet<Transform>();
            foreach (Transform layer in uiRoot)
            {
                IEnumerable<Transform> wins = layer.GetComponents<Component>().Length > 1 ? new[] { layer } : layer.Cast<Transform>();
                foreach (Transform win in wins)
                {
                    if (!win.gameObject.activeInHierarchy) continue;
                    now.Add(win);
                    var texts = new StringBuilder();
                    foreach (Text t in win.GetComponentsInChildren<Text>())
                    {
                        if (!string.IsNullOrEmpty(t.text)) texts.Append(" [").Append(t.name).Append(": ").Append(t.text).Append(']');
                    }
                    string[] old;
                    if (!shown.TryGetValue(win, out old)) Console.WriteLine("host: window " + win.name + " opens" + texts);
                    else if (old[1] != texts.ToString()) Console.WriteLine("host: window " + win.name + texts);
                    shown[win] = new[] { win.name, texts.ToString() };
                }
            }
            foreach (Transform win in new List<Transform>(shown.Keys))
            {
                if (now.Contains(win)) continue;
                Console.WriteLine("host: window " + shown[win][0] + " closes");
                shown.Remove(win);
            }
        }
    }
}
