// The start of the program: does the engine's part and no more. It builds the update scene (the one GameVideo
// loads, where GameMain starts) with the objects that the code looks up there (the camera "UICam"; the UI camera
// tagged "UICamera" holding the EventSystem, the canvas tagged "UIRoot" with Canvas and CanvasScaler, the language
// pack's progress window and the video player; DownloadDemo's object, the view Resources/Scenes/DownloadDemo; the
// object carrying GameMain, the main camera), then runs the player loop one frame at a time until Application.Quit
// is called or the frame count given on the command line (default 300) has run. What the canvas shows is printed
// as it changes: each window that opens under the UI root, its visible texts, and its closing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Host
{
    public static class Program
    {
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
            Transform uiRoot = BuildUpdateScene();
            int run = 0;
            var shown = new Dictionary<Transform, string[]>();
            while (run < frames && !Application.QuitRequested)
            {
                PlayerLoop.Step();
                run++;
                ReportWindows(uiRoot, shown);
            }
            Console.WriteLine("host: ran " + run + " frames" + (Application.QuitRequested ? ", the game quit" : ""));
            if (!Application.QuitRequested) Application.Quit();
            return 0;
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

            GameObject uiRoot = new GameObject("UIRoot");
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

        // The windows are the objects two levels below the UI root (the root of UIMgr's windows, then each window).
        private static void ReportWindows(Transform uiRoot, Dictionary<Transform, string[]> shown)
        {
            var now = new HashSet<Transform>();
            foreach (Transform layer in uiRoot)
            {
                foreach (Transform win in layer)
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
