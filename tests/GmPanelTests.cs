/*
 * Tests the GM panel and the GM command list against a started game. GmGame and GmListGame each
 * build their own StartedGame and edit its data directory before the start: one switches isgm on
 * in config.txt, the other writes a gmconfig list and empty soul and charm tables. xUnit
 * collection fixtures share each started game among the tests of its collection, so panel state
 * left by one test is seen by the next. Tests drive input through Input and PlayerLoop.Step, click
 * through CommandTests.Click, and read the GM commands that a GameServerLogin records on its
 * servers.
 */
using System;
using System.IO;
using System.Linq;
using com.drarilia.xianxia.protocols.proto;
using FlatBuffers;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    // A start with isgm on in config.txt, so that GameMain opens the GM panel PluginInGame. Its own start, after the
    // shared one.
    public class GmGame : IDisposable
    {
        /// <summary>
        /// The lambda gets the data directory and edits it before this game starts, so GameMain
        /// reads the changed config.
        /// </summary>
        public readonly StartedGame Game = new StartedGame(dataDir =>
        {
            string config = Path.Combine(dataDir, "Persistent", "config.txt");
            // Replace matches only the exact text "\"isgm\": false"; if config.txt spells it with
            // other spacing, nothing changes and no panel is made.
            File.WriteAllText(config, File.ReadAllText(config).Replace("\"isgm\": false", "\"isgm\": true"));
        });

        public void Dispose()
        {
            Game.Dispose();
        }

        // a key pressed in one frame and released in the next, as a player taps it
        public static void Tap(KeyCode key)
        {
            // A tap takes two frames: code polling the key sees it down in the first and up in the
            // second.
            Input.Press(key);
            PlayerLoop.Step();
            Input.Release(key);
            PlayerLoop.Step();
        }

        // the panel under the canvas, shown or hidden; null if none was made
        public static PluginInGame Panel()
        {
            // Passing true includes inactive children, so a hidden panel is still found and Shown
            // can tell hidden from absent.
            return GameObject.FindGameObjectWithTag("UIRoot").GetComponentInChildren<PluginInGame>(true);
        }

        public static bool Shown()
        {
            return Panel() != null && Panel().gameObject.activeSelf;
        }
    }

    /// <summary>
    /// xUnit makes one GmGame for every class marked with this name and disposes it after the last
    /// of them.
    /// </summary>
    [CollectionDefinition("started game: gm panel")]
    public class GmGameCollection : ICollectionFixture<GmGame> { }

    [Collection("started game: gm panel")]
    public class GmPanelTests
    {
        readonly GmGame gm;

        public GmPanelTests(GmGame gm)
        {
            this.gm = gm;
        }

        [Fact]
        public void F1AndTheLongPressAtTheTopLeftShowTheGmPanel()
        {
            // Starts hidden only because each test in this collection ends with the panel closed
            // by F1.
            Assert.False(GmGame.Shown());
            GmGame.Tap(KeyCode.F1);
            Assert.True(GmGame.Shown());
            GmGame.Tap(KeyCode.F1);
            Assert.False(GmGame.Shown());

            // held at the top-left corner: nothing within 3 seconds (90 frames), the panel after them
            Input.Press(0, new Vector3(20, Screen.height - 20, 0));
            // The result is ignored; the next assert checks that the panel stayed hidden through
            // these 85 frames.
            gm.Game.RunUntil(GmGame.Shown, 85);
            Assert.False(GmGame.Shown());
            // Ten more frames, so the panel must appear between frame 86 and 95, around the
            // 90-frame mark.
            Assert.True(gm.Game.RunUntil(GmGame.Shown, 10));
            // Releasing and stepping ends the hold so it doesn't reach the clicks below or later
            // tests.
            Input.Release(0);
            PlayerLoop.Step();

            // the net test screen and back to the menu
            Transform panel = GmGame.Panel().transform;
            CommandTests.Click(panel, "PluginInGame22/netbutton");
            // One frame passes before the net test content is checked as active.
            PlayerLoop.Step();
            Assert.True(panel.Find("netTestContent").gameObject.activeSelf);
            CommandTests.Click(panel, "netTestContent/btnCancle");
            Assert.False(panel.Find("netTestContent").gameObject.activeSelf);
            Assert.True(panel.Find("PluginInGame22").gameObject.activeSelf);

            GmGame.Tap(KeyCode.F1);
            Assert.False(GmGame.Shown());
        }

        [Fact]
        public void PataBoxSendsItsTextAsAGmCommand()
        {
            using (GameServerLogin net = new GameServerLogin(gm.Game))
            {
                net.LogIn();
                GmGame.Tap(KeyCode.F1);
                Transform panel = GmGame.Panel().transform;
                CommandTests.Click(panel, "PluginInGame22/add12");
                Assert.True(panel.Find("pataBox").gameObject.activeSelf);

                // an empty text sends nothing
                CommandTests.Click(panel, "pataBox/OkBtn");
                panel.Find("pataBox/inputActivityId").GetComponent<InputField>().text = "3001";
                CommandTests.Click(panel, "pataBox/OkBtn");
                Assert.True(net.Run(() => net.Received(MessageType.GM_COMMAND)), "no GM command sent");
                // Single fails on two GM commands, which also proves the earlier click with an
                // empty field sent none.
                GameMessage sent = net.Servers.Received.Single(m => m.messageType == MessageType.GM_COMMAND);
                // The expected text is the player id, then 66, then the typed text, joined by '#'.
                Assert.Equal(SimpleSingleton<UserInfoManager>.Instance.PlayerId + "#66#3001", sent.command.GMCommand.command);

                CommandTests.Click(panel, "pataBox/abolish");
                Assert.False(panel.Find("pataBox").gameObject.activeSelf);
                // Closes the panel so the next test in the collection starts with it hidden.
                GmGame.Tap(KeyCode.F1);
            }
        }
    }

    [Collection("started game")]
    public class GmPanelOffTests
    {
        [Fact]
        public void F1OpensNothingWithIsgmOffAndNoGmAuthority()
        {
            GmGame.Tap(KeyCode.F1);
            GmGame.Tap(KeyCode.F1);
            // Null, not just hidden: with isgm off in the shared game no panel is ever made.
            Assert.Null(GmGame.Panel());
        }
    }

    // A start whose data holds the GM command list (gmconfig) and the soul and charm tables that the list reads and
    // the shipped data leaves out (empty).
    public class GmListGame : IDisposable
    {
        public readonly StartedGame Game = new StartedGame(dataDir =>
        {
            // Writing replaces the whole file with this one command line.
            File.WriteAllText(Path.Combine(dataDir, "Resources", "gmconfig.txt"), "add cards|1#%0#%1#%2#%3|11#1#11#1|count|count");
            string tables = Path.Combine(dataDir, "Data!assets", "assetbundles", "data", "localdata", "all_data.assetbundle");
            // Each builder finishes a table with no rows; SizedByteArray returns only the bytes in
            // use, which are written under the names the table loader reads.
            FlatBufferBuilder mind = new FlatBufferBuilder(16), yaofu = new FlatBufferBuilder(16);
            mind.Finish(fb.SCMindTB.CreateSCMindTB(mind).Value);
            yaofu.Finish(fb.SCYaofuTB.CreateSCYaofuTB(yaofu).Value);
            File.WriteAllBytes(Path.Combine(tables, "SCMind.bytes"), mind.SizedByteArray());
            File.WriteAllBytes(Path.Combine(tables, "SCYaofu.bytes"), yaofu.SizedByteArray());
        });

        public void Dispose()
        {
            Game.Dispose();
        }
    }

    [CollectionDefinition("started game: gm command list")]
    public class GmListGameCollection : ICollectionFixture<GmListGame> { }

    [Collection("started game: gm command list")]
    public class GmCommandListTests
    {
        readonly GmListGame list;

        public GmCommandListTests(GmListGame list)
        {
            this.list = list;
        }

        // The GM command list (GMBehaviour over gmconfig): a command of two card-and-count pairs; a card picked, its
        // count typed (the edit ends as the field loses focus) and OK sends the count in the first pair only.
        [Fact]
        public void GmCommandListPutsTheTypedCountAfterThePickedCard()
        {
            GameObject root = new GameObject("gm");
            try
            {
                // Parents come before their children in this array, because a child is parented by
                // looking its directory up under root.
                foreach (string path in new[] { "GMDropList", "GMParamTypeDropList", "addnum", "tip", "buttonGroup", "buttonGroup/btnOk",
                    "buttonGroup/btnReset", "buttonGroup/btnSearch", "buttonGroup/btnClose", "searchBox", "searchBox/ScrollView",
                    "searchBox/ScrollView/grid", "searchBox/searchInput", "searchBox/Template" })
                {
                    GameObject go = new GameObject(Path.GetFileName(path));
                    go.transform.SetParent(path.Contains("/") ? root.transform.Find(Path.GetDirectoryName(path)) : root.transform);
                    // Dropdowns get a Text as caption and input fields a Text as placeholder, so
                    // references to them are not null.
                    if (path.EndsWith("DropList")) go.AddComponent<Dropdown>().captionText = go.AddComponent<Text>();
                    else if (path.EndsWith("addnum") || path.EndsWith("Input")) go.AddComponent<InputField>().placeholder = go.AddComponent<Text>();
                    else if (path == "tip") go.AddComponent<Text>();
                    else if (path.StartsWith("buttonGroup/")) go.AddComponent<Button>();
                }
                // Added last, once every child it looks up by path is in place.
                root.AddComponent<GMBehaviour>();
                using (GameServerLogin net = new GameServerLogin(list.Game))
                {
                    net.LogIn();
                    root.transform.Find("GMDropList").GetComponent<Dropdown>().value = 1;
                    root.transform.Find("GMParamTypeDropList").GetComponent<Dropdown>().value = 1;
                    InputField count = root.transform.Find("addnum").GetComponent<InputField>();
                    count.text = "5";
                    // Setting text raises no onEndEdit, so the test invokes it as a loss of focus
                    // would.
                    count.onEndEdit.Invoke(count.text);
                    CommandTests.Click(root.transform, "buttonGroup/btnOk");

                    Assert.True(net.Run(() => net.Received(MessageType.GM_COMMAND)), "no GM command sent");
                    GameMessage sent = net.Servers.Received.Single(m => m.messageType == MessageType.GM_COMMAND);
                    // With the command "1#%0#%1#%2#%3", the first pair's %0 and %1 become the
                    // first exp card's id and 5, and %2 and %3 are left as written.
                    Assert.Equal(SimpleSingleton<UserInfoManager>.Instance.PlayerId + "#1#" + ((fb.SCExpCardTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SCExpCardTR)))[0].id + "#5#%2#%3",
                        sent.command.GMCommand.command);
                }
            }
            finally
            {
                // Runs even when an assert fails, so the shared game keeps no GM object; Destroy
                // takes effect at the end of the frame.
                UnityEngine.Object.Destroy(root);
            }
        }
    }
}
