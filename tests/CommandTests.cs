/*
 * Drives game commands on the started program by sending their notification numbers through
 * FacadeManager, then checks what follows: which windows UIMgr has open and what they show, which
 * notes reach temporary Heard mediators, what is left in the facade's command dictionary, and
 * which requests a logged-in GameServerLogin sees. The internal static helpers Listen, Send,
 * IsOpen, Win, TextOf, Click and SceneStep wrap those steps. Each test that registers a Heard
 * mediator removes it in a finally block, and most close the windows they open, so the shared
 * StartedGame stays usable for the next test in the collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using com.drarilia.xianxia.protocols.proto;
using GamePacketData;
using JalviNor;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    // The commands of CommandFactory that the hot-fix starts by their notification, sent on the started program.
    [Collection("started game")]
    public class CommandTests
    {
        /// <summary>
        /// The started program shared by the "started game" collection. xUnit passes the same
        /// instance to every class in that collection through the constructor, and the tests use it
        /// to run frames with RunUntil and to log in through GameServerLogin.
        /// </summary>
        readonly StartedGame game;

        public CommandTests(StartedGame game)
        {
            this.game = game;
        }

        // hears notifications as a window does
        internal class Heard : BaseMediator
        {
            /// <summary>
            /// Every note handed to this mediator, in arrival order. Tests read the Body of the
            /// single entry or of an indexed one.
            /// </summary>
            public readonly List<INotification> Notes = new List<INotification>();
            /// <summary>
            /// Only records the note, so a test sees exactly what was sent to the note type without
            /// any window reacting to it.
            /// </summary>
            protected override void HandleNoteFuction(INotification note) { Notes.Add(note); }
        }

        /// <summary>
        /// Creates a fresh GameObject carrying a Heard, marks it shown and registers it for one
        /// note type. The caller must remove it with RemoveNoteMediator for the same type, and
        /// every test here does that in finally.
        /// </summary>
        internal static Heard Listen(int noteType)
        {
            Heard heard = new GameObject("heard").AddComponent<Heard>();
            heard.IsShow = true;
            FacadeManager.Instance.AddNoteMediator(noteType, heard);
            return heard;
        }

        /// <summary>
        /// Goes straight through the facade. Most commands take effect within this call, so tests
        /// assert right after Send and use RunUntil only where a result comes in a later frame.
        /// </summary>
        internal static void Send(int noteType, object body = null)
        {
            FacadeManager.Instance.SendNotification(noteType, body);
        }

        /// <summary>
        /// Checks whether UIMgr holds a mediator of type T, which the tests treat as the window
        /// being open.
        /// </summary>
        internal static bool IsOpen<T>() where T : BaseMediator
        {
            return Singleton<UIMgr>.Instance.CheckMediatorExist(typeof(T));
        }

        /// <summary>
        /// Returns the root transform of the open window of type T. Paths given to TextOf and Click
        /// are relative to it.
        /// </summary>
        internal static Transform Win<T>() where T : BaseMediator
        {
            return Singleton<UIMgr>.Instance.GetMediator<T>().transform;
        }

        /// <summary>
        /// Reads the UI Text on the child at a slash-separated path under t. Transform.Find returns
        /// null for a missing path, so a wrong path fails with a null reference rather than an
        /// assertion.
        /// </summary>
        internal static string TextOf(Transform t, string path)
        {
            return t.Find(path).GetComponent<Text>().text;
        }

        /// <summary>
        /// An empty path clicks the Button on t itself, which is how the story dialog is advanced;
        /// otherwise it clicks the child at the path. Invoking onClick runs the listeners directly,
        /// with no pointer event.
        /// </summary>
        internal static void Click(Transform t, string path)
        {
            (path == "" ? t : t.Find(path)).GetComponent<Button>().onClick.Invoke();
        }

        // a scene's own entering and leaving steps of SceneMgr, as the scene change runs them (ChangeSceneAsync stops
        // at the hot-fix's IsExitLoading)
        internal static object SceneStep(string step, params object[] args)
        {
            // Looks up the non-public instance method by name on SceneMgr and invokes it on the
            // singleton with args. A misspelled step makes GetMethod return null, so the call
            // throws.
            return typeof(SceneMgr).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Singleton<SceneMgr>.Instance, args);
        }

        [Fact]
        public void MaterialSourceShowsTheItemAndItsSourcesSorted()
        {
            // The body "101#5" carries item 101 and count 5. The jump test below finds both
            // numbers again in PerformJumpData.
            Send(73, "101#5");

            Assert.True(IsOpen<CommonMaterialSource>());
            Transform win = Win<CommonMaterialSource>();
            Assert.Equal("Spirit Jade", TextOf(win, "imgBg/Top/txtName"));
            Assert.Equal("Used for summons\nTen at once cost less", TextOf(win, "imgBg/Top/itemDes"));
            Assert.Equal("(0/5)", TextOf(win, "imgBg/Top/txtNum"));
            Assert.Equal(Color.red, win.Find("imgBg/Top/txtNum").GetComponent<Text>().color);
            // "1|2#4" gives jumps 1, 2 and 3, sorted by type: shop (1), synthesis (5), immortal (7)
            Transform rows = win.Find("imgBg/Bottom/CommonScrollView/ContentGroup");
            Assert.Equal(3, rows.childCount);
            Assert.Equal(new[] { "Market", "Refine", "Seek an Immortal" }, new[] { TextOf(rows.GetChild(0), "txtChapterName"), TextOf(rows.GetChild(1), "txtChapterName"), TextOf(rows.GetChild(2), "txtChapterName") });
            Assert.Equal("Buy at the market", TextOf(rows.GetChild(0), "txtPlaceName"));
            Assert.False(rows.GetChild(0).Find("btnExecute").gameObject.activeSelf);
            Assert.True(rows.GetChild(2).Find("btnExecute").gameObject.activeSelf);

            // The close button alone must remove the mediator, because this test has no finally
            // that closes the window.
            Click(win, "btnClose");
            Assert.False(IsOpen<CommonMaterialSource>());
        }

        [Fact]
        public void MaterialSourceJumpCarriesTheItemAndItsNeededCount()
        {
            // Registered before Send so the jump note raised by the later click is caught.
            Heard jump = Listen((int)GameCommand.Perform_JUMP);
            try
            {
                Send(73, "101#5");
                Transform rows = Win<CommonMaterialSource>().Find("imgBg/Bottom/CommonScrollView/ContentGroup");
                // The third row is the one whose execute button the previous test finds active.
                Click(rows.GetChild(2), "btnExecute");
                // Assert.Single checks that exactly one jump note came and returns it.
                PerformJumpData data = (PerformJumpData)Assert.Single(jump.Notes).Body;
                // need_item_id and need_num come from the 101 and the 5 of "101#5".
                Assert.Equal(101, data.need_item_id);
                Assert.Equal(5, data.need_num);
            }
            finally
            {
                // Cleanup runs even when an assertion fails, so neither the listener nor the
                // window leaks into later tests.
                FacadeManager.Instance.RemoveNoteMediator((int)GameCommand.Perform_JUMP, jump);
                Singleton<UIMgr>.Instance.CloseWindow(typeof(CommonMaterialSource));
            }
        }

        [Fact]
        public void GachaOpensShowsItsCostsAndTheLanternClickRequestsTheDraw()
        {
            // the gacha scene's content, as the scene new_level_ck holds it
            GameObject scene = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Scenes/level_ck_parent"));
            // Instantiate names the copy with a (Clone) suffix. Renaming it gives the copy the
            // plain name of the scene's own object.
            scene.name = "level_ck_parent";
            // the scene change's entering step: the main camera moves to the scene's camera holder
            SceneStep("EnterScene", SceneMgr.SceneType.GachaScene);
            // Sets a known gem count so the resource bar's gem text can be compared below.
            SimpleSingleton<PlayerInfoManager>.Instance.UpdateEditorGem(1000);
            // Catches the costs note that 235 raises.
            Heard costs = Listen(234);
            try
            {
                Send(117);
                Assert.True(IsOpen<UIWindowGacha>());
                Assert.Equal("Fated Summon", TextOf(Win<UIWindowGacha>(), "Image/txtTitle"));
                // its resource bar follows with the gacha's currencies (ticket, gold, gem)
                Assert.True(game.RunUntil(() => IsOpen<UIWindowResourceBar>(), 30));
                // Formatting the expected value through the same helper keeps the check
                // independent of GetCurrencyNumStr's number format.
                Assert.Equal(Utils.GetCurrencyNumStr(1002, SimpleSingleton<PlayerInfoManager>.Instance.Gem), TextOf(Win<UIWindowResourceBar>(), "items/item2/num"));

                // the pool's draw costs reach the lanterns
                Send(235, 1);
                // The body is the cost list for pool 1, and its first entry is checked by name.
                Assert.Equal("Immortal Jade", ((List<CommonItemData>)Assert.Single(costs.Notes).Body)[0].name);
                // RA is the single-draw lantern and RB the ten-draw lantern; each has its own
                // TextMeshPro price.
                Assert.Equal("100", scene.transform.Find("l_ck_UI_deng/l_ck_UI_deng01_RA/L_ck_fu/priceObj/obj/Text").GetComponent<TextMeshPro>().text);
                Assert.Equal("900", scene.transform.Find("l_ck_UI_deng/l_ck_UI_deng01_RB/L_ck_fu/priceObj/obj/Text").GetComponent<TextMeshPro>().text);
                // a pool with no row sends no costs
                Send(235, 99);
                // There is still only one note, so pool 99 added nothing.
                Assert.Single(costs.Notes);

                // a press on the single-draw lantern where the camera shows it: draw type 1 of pool 1 goes to the
                // hot-fix's draw request
                Input.Press(0, Camera.main.WorldToScreenPoint(scene.transform.Find("l_ck_UI_deng/l_ck_UI_deng01_RA").position));
                // One loop step lets a frame see the button held down before it is released.
                PlayerLoop.Step();
                Input.Release(0);
                // The draw request is read back from the command dictionary under 997. P1 and P3
                // both hold 1, matching pool 1 and draw type 1.
                CParam draw = (CParam)FacadeManager.Instance.GetCommandDicVal(997);
                Assert.Equal(1, draw.GetInt(CParam.P1));
                Assert.Equal(1, draw.GetInt(CParam.P3));
                // The lanterns hide as soon as the draw is requested, before any reply comes.
                Assert.False(scene.transform.Find("l_ck_UI_deng").gameObject.activeSelf);

                // the draw's reply, as the hot-fix hands it back: the single result, then the callback; 6.7 s later
                // the result goes on and the lanterns come back
                CardInfoParse card = new CardInfoParse();
                Send(NotifyEvent.NOTIFY_GCAHA_WINDOW_ONE_CHOUKA_INFO, card);
                ((Action<bool>)draw.GetObject(CParam.P2))(true);
                // 240 is RunUntil's limit here, wide enough to cover the delay before the lanterns
                // return.
                Assert.True(game.RunUntil(() => scene.transform.Find("l_ck_UI_deng").gameObject.activeSelf, 240));
                // Assert.Same checks that this is the very card object sent above, not an equal
                // copy.
                Assert.Same(card, FacadeManager.Instance.GetCommandDicVal(NotifyEvent.NOTIFY_UI_GACHA_WINDOW_BACK_BODY_BEGIN));

                // the ten-draw lantern: its click is also reported (SFRpDetails), with no exception
                List<string> thrown = new List<string>();
                // Exceptions thrown inside Unity's frame callbacks are logged rather than raised
                // to the test, so they are collected from the log instead.
                Application.LogCallback log = (text, trace, type) => { if (type == LogType.Exception) thrown.Add(text + trace); };
                Application.logMessageReceived += log;
                Input.Press(0, Camera.main.WorldToScreenPoint(scene.transform.Find("l_ck_UI_deng/l_ck_UI_deng01_RB").position));
                PlayerLoop.Step();
                Input.Release(0);
                // Unsubscribed before the asserts so the handler does not stay attached to the log
                // after this check.
                Application.logMessageReceived -= log;
                Assert.False(scene.transform.Find("l_ck_UI_deng").gameObject.activeSelf);
                Assert.Empty(thrown);
            }
            finally
            {
                // The listener is removed, then the window closed, then the scene's leaving step
                // run to match EnterScene, and the instantiated scene is destroyed last.
                FacadeManager.Instance.RemoveNoteMediator(234, costs);
                Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowGacha));
                SceneStep("ExitScene", SceneMgr.SceneType.GachaScene);
                UnityEngine.Object.Destroy(scene);
            }
            // Checked after cleanup, which has to close the window even when the test body failed.
            Assert.False(IsOpen<UIWindowGacha>());
        }

        [Fact]
        public void MissionTabOpensTheJoyfulActivityOnlyForExciting()
        {
            Heard joyful = Listen((int)UINoticeType.OPEN_JOYFUL_ACTIVITY);
            try
            {
                // Any tab id other than EXCITING raises no joyful note; EXCITING + 1 is one such
                // id.
                Send(123, (int)ActivityMissionTabId.EXCITING + 1);
                Assert.Empty(joyful.Notes);
                Send(123, (int)ActivityMissionTabId.EXCITING);
                Assert.Single(joyful.Notes);
            }
            finally
            {
                FacadeManager.Instance.RemoveNoteMediator((int)UINoticeType.OPEN_JOYFUL_ACTIVITY, joyful);
            }
        }

        // The mission tab menu (tabs "0" and "1"): switching to tab 0 sends its 123 once, and closing the menu
        // puts tab 0 back on without sending it.
        [Fact]
        public void MissionMenuSendsItsTabOnceAndNothingWhenClosed()
        {
            Heard joyful = Listen((int)UINoticeType.OPEN_JOYFUL_ACTIVITY);
            GameObject root = new GameObject("missionMenu");
            try
            {
                MissionToggleMenu menu = root.AddComponent<MissionToggleMenu>();
                // Builds two tabs named "0" and "1" in code, each a Toggle with a child Text, and
                // adds them to tabList in that order.
                for (int i = 0; i < 2; i++)
                {
                    GameObject tab = new GameObject(i.ToString());
                    tab.transform.SetParent(root.transform);
                    new GameObject("Text").AddComponent<Text>().transform.SetParent(tab.transform);
                    menu.tabList.Add(tab.AddComponent<Toggle>());
                }

                // Switching to tab 0 sends its 123, which the listener sees as exactly one joyful
                // note.
                menu.SwitchMenu(0);
                Assert.Single(joyful.Notes);
                // Tab 0 is turned off by hand so the later check can show that closing the menu
                // turns it back on.
                menu.tabList[0].isOn = false;
                // Deactivating the root closes the menu. Restoring tab 0 at that point must not
                // send a second note.
                root.SetActive(false);
                Assert.Single(joyful.Notes);
                Assert.True(menu.tabList[0].isOn);
            }
            finally
            {
                FacadeManager.Instance.RemoveNoteMediator((int)UINoticeType.OPEN_JOYFUL_ACTIVITY, joyful);
                UnityEngine.Object.Destroy(root);
            }
        }

        [Fact]
        public void StoryDialogPlaysItsLinesInOrderThenCallsBack()
        {
            int over = 0;
            // Dialog type 0 calls overAction at once and opens no window.
            Send(134, new StoryDialogCommandData { dialogTypeID = 0, overAction = () => over++ });
            Assert.Equal(1, over);
            Assert.False(IsOpen<UIWindowStoryDialog>());

            // Dialog 9001 has two lines; the first shows two persons and the second shows one.
            Send(134, new StoryDialogCommandData { dialogTypeID = 9001, overAction = () => over++ });
            Assert.True(IsOpen<UIWindowStoryDialog>());
            Transform win = Win<UIWindowStoryDialog>();
            Assert.Equal("Youth", TextOf(win, "DyanElement/nameText"));
            Assert.Equal("Where is this place?", TextOf(win, "DyanElement/contentText"));
            Transform persons = win.Find("StaticElement/personRoot");
            Assert.Equal(2, persons.childCount);
            Assert.Equal(new Vector3(200, 10, 0), persons.GetChild(1).GetComponent<RectTransform>().anchoredPosition3D);

            // A click on the window itself moves to the next line, and the person count falls from
            // 2 to 1.
            Click(win, "");
            Assert.Equal("Fox Spirit", TextOf(win, "DyanElement/nameText"));
            Assert.Equal("Young master, please wait!", TextOf(win, "DyanElement/contentText"));
            Assert.Equal(1, persons.childCount);
            // A click on the last line ends the dialog: overAction runs, raising over from 1 to 2,
            // and the window closes.
            Click(win, "");
            Assert.Equal(2, over);
            Assert.False(IsOpen<UIWindowStoryDialog>());
        }

        [Fact]
        public void ArenaDefendLoadsTheReadySceneAndAsksForTheLineUp()
        {
            Heard lineUp = Listen(1032);
            // The UI camera's raycaster is fetched first, so the test can see it switched off
            // while the ready scene is up and switched on again after leaving it.
            GraphicRaycaster raycaster = GameObject.FindGameObjectWithTag("UICamera").GetComponentInChildren<GraphicRaycaster>();
            try
            {
                // One send of 170 both raises the line-up note 1032 once and disables UI raycasts.
                Send(170);
                Assert.Single(lineUp.Notes);
                Assert.False(raycaster.enabled);
            }
            finally
            {
                FacadeManager.Instance.RemoveNoteMediator(1032, lineUp);
                // Going back to the main city from the ready scene turns the raycaster on again,
                // which is checked after the finally.
                Singleton<SceneMgr>.Instance.ReadyBattleSceneBackMainCity();
            }
            Assert.True(raycaster.enabled);
        }

        [Fact]
        public void BulletinOpensAndItsCloseButtonClosesIt()
        {
            // 312 opens the bulletin, and its own close button must remove the mediator.
            Send(312);
            Assert.True(IsOpen<UIWindowBulletin>());
            Click(Win<UIWindowBulletin>(), "UIBulletinBg/closeBtn");
            Assert.False(IsOpen<UIWindowBulletin>());
        }

        [Fact]
        public void SetCaptainSendsTheSaveAndAppliesItsReply()
        {
            // The hero id 7 in the body is kept in the command dictionary under SEND_HERO_ID.
            Send(364, 7);
            Assert.True(IsOpen<UIWindowSetCaptain>());
            Assert.Equal(7, FacadeManager.Instance.GetCommandDicVal((int)NotificationEnum.SEND_HERO_ID));
            Transform win = Win<UIWindowSetCaptain>();

            // GameServerLogin logs in against the started game and is disposed when the using
            // block ends.
            using (GameServerLogin net = new GameServerLogin(game))
            {
                net.LogIn();
                // The click closes the window at once. The save request and its reply travel over
                // the network, so the test waits for them with net.Run.
                Click(win, "Static/setCaptainBtn");
                Assert.False(IsOpen<UIWindowSetCaptain>());
                Assert.True(net.Run(() => net.Received(MessageType.SAVE_SYSTEM_SETTING_REQUEST)), "no save sent");
                // the server's success reply closes the hot-fix's hero list
                Assert.True(net.Run(() => "TALTANO_HotFix.UIWindowHelpBattleSelectHeroList".Equals(FacadeManager.Instance.GetCommandDicVal((int)UINoticeType.CLOSE_UI_WINDOW))));
            }
        }

        [Fact]
        public void FunctionTipShowsTheFunctionOrNothingForAnUnknownId()
        {
            // Id 3 counts as unknown and opens nothing.
            Send(414, 3);
            Assert.False(IsOpen<UIWindowFunctionTip>());

            Send(414, 100);
            Assert.True(IsOpen<UIWindowFunctionTip>());
            Transform win = Win<UIWindowFunctionTip>();
            Assert.Equal("Cave Abode", TextOf(win, "bg/namebg/Text"));
            Assert.Equal("Cultivate here in seclusion", TextOf(win, "bg/content"));
            Assert.Equal("Opens at level 10", TextOf(win, "bg/tip"));
            Assert.Equal(600f, win.Find("bg/namebg").GetComponent<RectTransform>().sizeDelta.x);
            Click(win, "BtnClosed");
            Assert.False(IsOpen<UIWindowFunctionTip>());
        }

        [Fact]
        public void SkipGuideSendsItsRequestAndDropsTheHandlerOnSuccess()
        {
            // Reads the packet processor's private hMessageProcs table by reflection. It is keyed
            // by message type and shows whether a response handler is still registered.
            Hashtable procs = (Hashtable)typeof(PacketProcesser).GetField("hMessageProcs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(DataCenter.packetProcesser);
            using (GameServerLogin net = new GameServerLogin(game))
            {
                net.LogIn();
                // After 554, a handler for SKIP_NEW_PLAYER_RESPONSE is expected in the table.
                Send(554);
                // a failed reply, before the server's comes in, keeps the handler
                GameMessage failed = new GameMessage { messageType = MessageType.SKIP_NEW_PLAYER_RESPONSE, response = new Response { result = 0 } };
                // Dispatched locally through the same processor that handles server replies, with
                // result 0 as the failed outcome.
                DataCenter.packetProcesser.PacketDispatch(failed);
                Assert.True(procs.ContainsKey(MessageType.SKIP_NEW_PLAYER_RESPONSE));
                // the server's success reply drops it
                Assert.True(net.Run(() => net.Received(MessageType.SKIP_NEW_PLAYER_REQUEST) && !procs.ContainsKey(MessageType.SKIP_NEW_PLAYER_RESPONSE)));
            }
        }

        [Fact]
        public void CustomRecordListsTheTeamsAndTheirHeroes()
        {
            // One team holding one hero, so the row shows hero0 and hides the next slot.
            GetFightTeamResponse.FightTeam team = new GetFightTeamResponse.FightTeam { userId = 7, username = "青云子", guild = "天衍宗", level = 30 };
            team.hero.Add(new GetFightTeamResponse.FightTeam.Hero { heroId = 1, level = 12, star = 3 });
            Send(695, new List<GetFightTeamResponse.FightTeam> { team });

            Assert.True(IsOpen<UIWindowCustomRecord>());
            Transform records = Win<UIWindowCustomRecord>().Find("Dynamic/records");
            Assert.Equal(1, records.childCount);
            Transform row = records.GetChild(0);
            // The team's name, guild and level map to the name, family and lv texts.
            Assert.Equal(new[] { "青云子", "天衍宗", "30" }, new[] { TextOf(row, "name"), TextOf(row, "family"), TextOf(row, "lv") });
            Assert.True(row.Find("heroes/hero0").gameObject.activeSelf);
            Assert.Equal("12", TextOf(row, "heroes/hero0/lv"));
            Assert.False(row.Find("heroes/hero1").gameObject.activeSelf);
            Click(Win<UIWindowCustomRecord>(), "Static/btnBack");
            Assert.False(IsOpen<UIWindowCustomRecord>());
        }

        // 244 brings up the hero-show background (bundle ui/herobg) for a model, 245 puts the hot-fix's model under
        // its model parent, 404 loads the switch effect there once and plays it again; 244 with 0 hides it.
        [Fact]
        public void HeroShowBackgroundHoldsTheModelAndTheSwitchEffect()
        {
            Send(244, 1);
            // The background is found by its instantiated name, which carries Unity's (Clone)
            // suffix.
            Transform bg = GameObject.Find("heroBg(Clone)").transform;
            Assert.True(bg.gameObject.activeSelf);
            Assert.True(bg.Find("HeroPos_Fx").gameObject.activeSelf);
            Transform parent = bg.Find("modelparent");
            GameObject model = new GameObject("hero_9101");
            // 245 reparents the given model under modelparent and sets its layer to 5.
            Send(245, model);
            Assert.Same(parent, model.transform.parent);
            Assert.Equal(5, model.layer);

            // Sent twice: the effect is loaded only once and played again, so a single
            // ParticleSystem stays under the parent.
            Send(404, "fx_summon_1");
            Send(404, "fx_summon_1");
            ParticleSystem[] effects = parent.GetComponentsInChildren<ParticleSystem>();
            Assert.Single(effects);
            Assert.True(effects[0].gameObject.activeSelf);
            Assert.Equal(5, effects[0].gameObject.layer);

            // 244 with 0 hides the background rather than destroying it, so bg can still be
            // checked.
            Send(244, 0);
            Assert.False(bg.gameObject.activeSelf);
            UnityEngine.Object.Destroy(model);
        }

        // The jobs that read the shipped language and table rows.

        [Fact]
        public void GameServerLossAsksWithItsTextsAndItsOkReconnects()
        {
            using (GameServerLogin net = new GameServerLogin(game))
            {
                net.LogIn();
                // While logged in, 320 opens the common dialog with the connection-loss texts.
                Send(320);
                Transform win = Win<UIWindowCommonDialogTips>();
                Assert.Equal("The connection to the game server was lost. Reconnect?", TextOf(win, "imgBg/txtContent"));
                Assert.Equal("Reconnect", TextOf(win, "imgBg/BtnGroup/btnExecute/Text"));
                Assert.Equal("Quit", TextOf(win, "imgBg/BtnGroup/btnCancel/Text"));
                // Execute is the Reconnect button. Clicking it must send RECONNECT_REQUEST, which
                // the test waits for through net.Run.
                Click(win, "imgBg/BtnGroup/btnExecute");
                Assert.True(net.Run(() => net.Received(MessageType.RECONNECT_REQUEST)), "no reconnect sent");
            }
        }

        [Fact]
        public void HurdleInfoOfALockedMapTipsAndOfAnOpenMapOpensTheHurdle()
        {
            // the server's map info opens middle map 1011 of chapter 101; 1012 stays locked
            BattleJobTests.MapData(0);
            Heard hurdle = Listen((int)UINoticeType.OPENHURDLEWINDOW);
            try
            {
                // The locked map raises no hurdle note and adds a toast instead.
                Send(9, new OpenHurdleInfoCommand.OpenHurdleInfoCommandData { middle_map_id = 1012 });
                Assert.Empty(hurdle.Notes);
                // The toast checked is the last child of tipsBox.
                Transform toasts = Win<UIWindowCommonTips>().Find("tipsBox");
                Assert.Equal("This map is not open yet.", TextOf(toasts.GetChild(toasts.childCount - 1), "txtTips"));

                Send(9, new OpenHurdleInfoCommand.OpenHurdleInfoCommandData { middle_map_id = 1011 });
                // The hurdle note's body is the middle map id itself.
                Assert.Equal(1011, Assert.Single(hurdle.Notes).Body);
            }
            finally
            {
                FacadeManager.Instance.RemoveNoteMediator((int)UINoticeType.OPENHURDLEWINDOW, hurdle);
            }
        }

        // 309 (the hot-fix's small-map model data) hangs each open fight at the point that its SCFightManual
        // fight_model_ai names (model#ai#point, SFOtherPoint 10101) and loads the model there; placing it goes on only
        // in the custom scene, which only ChangeSceneAsync sets.
        [Fact]
        public void SceneModelAiHangsTheFightAtItsPointAndLoadsItsModel()
        {
            BattleJobTests.MapData(0);
            // sceneType 0 with one fight, 10101, whose small-map data comes from the map manager
            // after MapData(0).
            CreatSceneModelAi.SceneModelData data = new CreatSceneModelAi.SceneModelData { sceneType = 0, fightIDs = new List<int> { 10101 } };
            data.smallMapData = new List<SmallMapData> { MapManager.Instance.GetNormalSmallMapData(10101) };
            GameObject model = null;
            try
            {
                Send(309, data);
                // The hanging point is looked up by the fight id as text.
                Transform point = Singleton<AssetResourcesMgr>.Instance.GetEmtryHandingPoint("10101");
                Assert.Equal("10101", point.name);
                Assert.Equal(new Vector3(2, 0, 3), point.position);
                // The model loads over later frames, so the lambda polls for it by name and stores
                // the result in model for the finally to destroy.
                Assert.True(game.RunUntil(() => (model = GameObject.Find("monster_9201")) != null, 30));
            }
            finally
            {
                // Clears the hanging points so a later send of 309 starts without this test's
                // point.
                Singleton<AssetResourcesMgr>.Instance.ClearEmtryHangingPoint();
                if (model != null) UnityEngine.Object.Destroy(model);
            }
        }

        [Fact]
        public void ResourceBarDataCarriesEachItemsIconAndCount()
        {
            Heard bar = Listen(228);
            try
            {
                UIWindowResourceBar.SourceType[] types = { UIWindowResourceBar.SourceType.Gold, UIWindowResourceBar.SourceType.Stamina,
                    UIWindowResourceBar.SourceType.GachaTicket, UIWindowResourceBar.SourceType.Honor };
                // hideAdds has two entries for four types. Gold gets 0 and Stamina gets 1;
                // GachaTicket has no entry and gets 0, and Honor gets 1.
                Send(229, new ReqSourceBarData.SourceBarParas { sourceTypes = types, hideAdds = new[] { 0, 1 } });
                // The pages come back in the order of sourceTypes, as the icon list shows.
                UIWindowResourceBar.PageData[] pages = (UIWindowResourceBar.PageData[])Assert.Single(bar.Notes).Body;
                Assert.Equal(new[] { "i_item_1001", "i_item_1006", "i_item_1010", "i_item_1009" }, Array.ConvertAll(pages, p => p.strIcon));
                PlayerInfoManager player = SimpleSingleton<PlayerInfoManager>.Instance;
                // Stamina's number is the current and maximum values joined by a slash, read from
                // the player at check time.
                Assert.Equal(player.CurrentStamina + "/" + player.MasStamina, pages[1].strNum);
                // honor never shows its add button, whatever the caller asks
                Assert.Equal(new[] { 0, 1, 0, 1 }, Array.ConvertAll(pages, p => p.hideAdd));
            }
            finally
            {
                FacadeManager.Instance.RemoveNoteMediator(228, bar);
            }
        }

        [Fact]
        public void HeroSkillUpListsTheRaisedSkillsOfTheHeroByName()
        {
            // hero 1 with its two skills at level 1
            HeroCommandTests.AddHero("h505", 1, 910101, 910102);
            Heard skills = Listen(519);
            try
            {
                // the level-up reply: the highest level of a skill counts, a skill the hero lacks is left out
                UpHeroLevelResponse up = new UpHeroLevelResponse { heroId = "h505" };
                up.skill.Add(new Skill { templateId = 910102, level = 3 });
                up.skill.Add(new Skill { templateId = 910102, level = 2 });
                up.skill.Add(new Skill { templateId = 999, level = 2 });
                // 505 takes the whole GameMessage, and its message type decides that the level-up
                // part is read.
                Send(505, new GameMessage { messageType = MessageType.UP_HERO_LEVEL_RESPONSE, response = new Response { upHeroLevelResponse = up } });
                // Only 910102 is listed: 910101 is not in the reply and 999 is not the hero's
                // skill. Its levels 3 and 2 give 3.
                HeroSkillUpLvData skill = Assert.Single((List<HeroSkillUpLvData>)Assert.Single(skills.Notes).Body);
                Assert.Equal("Sword Rain", skill.skillName);
                Assert.Equal("Lv.", skill.lvText);
                // curSkilllv is the level the hero held before, 1, and nextSkilllv is the highest
                // level in the reply.
                Assert.Equal(1, skill.curSkilllv);
                Assert.Equal(3, skill.nextSkilllv);
            }
            finally
            {
                FacadeManager.Instance.RemoveNoteMediator(519, skills);
            }
        }

        [Fact]
        public void TrialCheckAnswersTheStateAndJumpOfAnOpenTrial()
        {
            // the server's trial indication, with no trial of its own
            DataCenter.packetProcesser.PacketDispatch(new GameMessage { messageType = MessageType.EMPOWERMENT_INFO_INDICATION });
            Heard state = Listen(20031);
            try
            {
                // Asks about trial 101 with its id in P1; the answer comes back as note 20031.
                Send(20029, CParam.CreateInstance.AddParam(CParam.P1, 101));
                CParam open = (CParam)Assert.Single(state.Notes).Body;
                // An open trial fills P2, P3 and P4, here with 1, 1 and the jump 1011.
                Assert.Equal(new[] { 1, 1, 1011 }, new[] { open.GetInt(CParam.P2), open.GetInt(CParam.P3), open.GetInt(CParam.P4) });
                // a closed trial answers its state only
                Send(20029, CParam.CreateInstance.AddParam(CParam.P1, 1));
                // The second note, at index 1, is the answer for trial 1.
                CParam closed = (CParam)state.Notes[1].Body;
                Assert.Equal(-3, closed.GetInt(CParam.P2));
                Assert.False(closed.ContainsParam(CParam.P3));
            }
            finally
            {
                FacadeManager.Instance.RemoveNoteMediator(20031, state);
            }
        }

        // the star-up reply carries its raised skills in upHeroStarResponse; they are listed as after a level-up
        [Fact]
        public void HeroStarUpListsTheRaisedSkillsOfItsReply()
        {
            HeroCommandTests.AddHero("h505star", 1, 910101, 910102);
            Heard skills = Listen(519);
            try
            {
                UpHeroStarResponse up = new UpHeroStarResponse { heroId = "h505star", star = 2 };
                up.skill.Add(new Skill { templateId = 910102, level = 2 });
                // Uses the same 505 as the level-up, but the message type selects
                // upHeroStarResponse.
                Send(505, new GameMessage { messageType = MessageType.UP_HERO_STAR_RESPONSE, response = new Response { upHeroStarResponse = up } });
                HeroSkillUpLvData skill = Assert.Single((List<HeroSkillUpLvData>)Assert.Single(skills.Notes).Body);
                Assert.Equal("Sword Rain", skill.skillName);
                // nextSkilllv is the reply's level 2 for skill 910102.
                Assert.Equal(2, skill.nextSkilllv);
            }
            finally
            {
                FacadeManager.Instance.RemoveNoteMediator(519, skills);
            }
        }

        // the daily free gacha count of the server's reply is kept in the player's gacha page data
        [Fact]
        public void DailyFreeGachaCountIsKeptForThePlayer()
        {
            // The command is run directly with a note of type 0, so the facade is bypassed and
            // only the note's body is used here.
            new GachaDayTimesCommand().Excetue(new Notification(0, new HeroRandInfoResponse { dayShenquanCount = 2 }));
            Assert.Equal(2, SimpleSingleton<PlayerInfoManager>.Instance.PageData.dayShenquanCount);
        }
    }
}
