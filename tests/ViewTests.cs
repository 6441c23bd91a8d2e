/*
 * Tests for windows opened on the shared started game: each test opens a window by a notification,
 * a UIMgr helper or a direct call, finds its controls by transform path, clicks them by calling
 * OnPointerClick, and steps frames with game.RunUntil until the window closes. Tests that build
 * their own GameObjects destroy them in finally, because the game and its scene stay alive for the
 * later tests in the collection. The masked-request test logs in through GameServerLogin and
 * afterwards removes the packet handler its request registered.
 */
using System.IO;
using System.Reflection;
using com.drarilia.xianxia.protocols.proto;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    // The windows that UIMgr opens from their s_ui_module records and .prefab views, on the started game.
    [Collection("started game")]
    public class ViewTests
    {
        /// <summary>
        /// The shared fixture. RunUntil steps the game until the condition holds or its limit runs
        /// out, and returns whether the condition held.
        /// </summary>
        private readonly StartedGame game;

        public ViewTests(StartedGame game)
        {
            this.game = game;
        }

        /// <summary>
        /// Transform.Find takes a slash-separated path below the window; a wrong path returns null,
        /// so the GetComponent call throws and the test fails there.
        /// </summary>
        static Text TextOf(BaseMediator win, string path)
        {
            return win.transform.Find(path).GetComponent<Text>();
        }

        [Fact]
        public void StartOpensTheLoadingWindowAndClosesItAtDbReady()
        {
            // The loading window closes on its own once data is ready, so the test waits for that
            // before it reads anything.
            Assert.True(game.RunUntil(() => !UIMgr.Instance.CheckMediatorExist(typeof(UIWindowUpdate)), 30));
            // UIMgr still hands back the window's controller data after the close, which is how
            // the test reaches the closed mediator.
            BaseMediator win = UIMgr.Instance.GetMediatorControllerData(typeof(UIWindowUpdate)).mediatorController;
            // it was built from its view and showed the data load's last progress, then was destroyed
            Assert.True((object)win != null);
            // The cast check above uses plain reference equality, while this one uses Unity's
            // overloaded ==, which is true for a destroyed object. Together they show the object
            // existed and has been destroyed.
            Assert.True(win == null);
            // The progress text is a private field, so it is read through reflection.
            Text progress = (Text)typeof(UIWindowUpdate).GetField("txtDownloadProgress", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(win);
            Assert.Equal("100%", progress.text);
            Assert.DoesNotContain(typeof(UIWindowUpdate), UIMgr.Instance.CurAllOpenWin);
        }

        [Fact]
        public void NumberChangeOpensWithItsNumberAndClosesItself()
        {
            // Notification 16 opens the number window with 25; the window shows it as "-25" in
            // green.
            FacadeManager.Instance.SendNotification(16, new ShowNumChangeCommand.Parameter(Vector3.zero, 25, new Vector2(0.5f, 0f), 0.5f, false));
            UIWindowNumChangeShow win = UIMgr.Instance.GetMediator<UIWindowNumChangeShow>();
            Assert.True(win.IsShow);
            Assert.Equal("-25", TextOf(win, "Text").text);
            Assert.Equal(Color.green, TextOf(win, "Text").color);
            // keepTime 0.5 s is 15 frames
            Assert.True(game.RunUntil(() => !UIMgr.Instance.CheckMediatorExist(typeof(UIWindowNumChangeShow)), 30));
            // Unity's == is true once the window's GameObject is destroyed.
            Assert.True(win == null);
        }

        [Fact]
        public void CommonDialogOkRunsItsCallbackAndCloses()
        {
            int ok = 0, cancel = 0;
            // The message holds a backslash and an n rather than a line break; the dialog turns
            // them into a real line break, as the next assertion checks.
            UIWindowCommonDialogTips.Instance.ShowCommonTips("line1\\nline2", UIWindowCommonDialogTips.DialogType.SingleButton, () => ok++, () => cancel++);
            UIWindowCommonDialogTips win = UIMgr.Instance.GetMediator<UIWindowCommonDialogTips>();
            Assert.True(win.IsShow);
            Assert.Equal("line1\nline2", TextOf(win, "imgBg/txtContent").text);
            // the title and button texts come from the language tables
            Assert.Equal("Notice", TextOf(win, "imgBg/Image/Text").text);
            Assert.Equal("OK", TextOf(win, "imgBg/BtnGroup/btnExecute/Text").text);
            // A single-button dialog hides its cancel button.
            Assert.False(win.transform.Find("imgBg/BtnGroup/btnCancel").gameObject.activeSelf);

            // Calling OnPointerClick directly fires the button's onClick without any input or
            // raycast.
            win.transform.Find("imgBg/BtnGroup/btnExecute").GetComponent<Button>().OnPointerClick(new PointerEventData(EventSystem.current));
            Assert.Equal(1, ok);
            Assert.Equal(0, cancel);
            // UIMgr stops listing the dialog at once, but Unity destroys the GameObject only at
            // the end of the frame, so the test steps frames before it checks the object.
            Assert.False(UIMgr.Instance.CheckMediatorExist(typeof(UIWindowCommonDialogTips)));
            game.RunUntil(() => win == null, 2);
            Assert.True(win == null);
        }

        [Fact]
        public void ADialogThatMayNotBeReplacedIgnoresLaterDialogsUntilItCloses()
        {
            int first = 0, second = 0;
            // as the network's last error prompt asks (_isReplace false)
            UIWindowCommonDialogTips.Instance.ShowCommonTips("first", UIWindowCommonDialogTips.DialogType.SingleButton, () => first++,
                null, null, string.Empty, null, null, false, false, false, false);
            // This second dialog arrives while the first one may not be replaced, so it is
            // dropped: the text stays "first" and its callback never runs.
            UIWindowCommonDialogTips.Instance.ShowCommonTips("second", UIWindowCommonDialogTips.DialogType.SingleButton, () => second++);
            UIWindowCommonDialogTips win = UIMgr.Instance.GetMediator<UIWindowCommonDialogTips>();
            Assert.Equal("first", TextOf(win, "imgBg/txtContent").text);
            // The non-replaceable dialog also hides its close button, so confirming is the only
            // way out.
            Assert.False(win.transform.Find("imgBg/btnClose").gameObject.activeSelf);

            win.transform.Find("imgBg/BtnGroup/btnExecute").GetComponent<Button>().OnPointerClick(new PointerEventData(EventSystem.current));
            Assert.Equal(1, first);
            Assert.Equal(0, second);
            Assert.False(UIMgr.Instance.CheckMediatorExist(typeof(UIWindowCommonDialogTips)));
        }

        [Fact]
        public void CommonTipShowsItsToastAndClosesAfterTheDelay()
        {
            // The last argument is the delay after which the tip window closes itself.
            Utils.CommonTip("saved", UIWindowCommonTips.TipsTyep.common, -1, 0.5f);
            UIWindowCommonTips win = UIMgr.Instance.GetMediator<UIWindowCommonTips>();
            // The toast is the first child under tipsBox.
            Transform toast = win.transform.Find("tipsBox").GetChild(0);
            Assert.True(toast.gameObject.activeSelf);
            Assert.Equal("saved", toast.Find("txtTips").GetComponent<Text>().text);
            Assert.True(game.RunUntil(() => !UIMgr.Instance.CheckMediatorExist(typeof(UIWindowCommonTips)), 30));
        }

        // A masked request (the hot-fix's CommonSendMessage) shows the loading overlay (ui/uiwindowloading) at the
        // alpha its callers give until the reply comes.
        [Fact]
        public void MaskedRequestShowsTheLoadingOverlayUntilItsReply()
        {
            using (GameServerLogin net = new GameServerLogin(game))
            {
                net.LogIn();
                bool replied = false;
                // The callback only records that the response arrived.
                CommonMessage.Instance.CommonSendMessage(MessageType.GET_ALL_HEROES_REQUEST, MessageType.GET_ALL_HEROES_RESPONSE, m => replied = true);
                UIWindowLoading overlay = GameObject.FindGameObjectWithTag("UIRoot").GetComponentInChildren<UIWindowLoading>();
                Assert.True(overlay.gameObject.activeInHierarchy);
                // The overlay's Image carries the alpha the callers give, here 0.5.
                Assert.Equal(0.5f, overlay.GetComponent<Image>().color.a);
                Assert.True(net.Run(() => replied), "no reply");
                Assert.False(overlay.gameObject.activeSelf);
                // The handler stays registered on the shared packet processer unless it is removed
                // here, where it would still catch this response in later tests.
                DataCenter.packetProcesser.RemoveProcForMessage(MessageType.GET_ALL_HEROES_RESPONSE);
            }
        }

        // an exchange card whose player owns exactly the pieces the exchange costs (item 101) shows its can-exchange mark
        [Fact]
        public void ExchangeCardShowsItsMarkWhenThePiecesOwnedMeetTheCost()
        {
            GameObject card = new GameObject("exchangeCard");
            try
            {
                card.AddComponent<Image>();
                // The test builds the hierarchy the card component looks up by name: an Image on
                // icon, a Text on Name and num, and no component on canExchange.
                foreach (string child in new[] { "icon", "Name", "num", "canExchange" })
                {
                    GameObject go = new GameObject(child);
                    go.transform.SetParent(card.transform);
                    if (child == "icon") go.AddComponent<Image>();
                    else if (child != "canExchange") go.AddComponent<Text>();
                }
                GameObject mark = card.transform.Find("canExchange").gameObject;
                // The mark starts inactive, so finding it active later shows the component turned
                // it on.
                mark.SetActive(false);
                ExchangeEventCardPrefab prefab = card.AddComponent<ExchangeEventCardPrefab>();
                prefab.ItemId = 101;
                // The pieces owned equal the cost (3 and 3), the boundary case for the mark.
                prefab.HaveNum = 3;
                prefab.CostNum = 3;

                // The component fills in the count during its frames, so the test waits for "3"
                // rather than reading it at once.
                Assert.True(game.RunUntil(() => card.transform.Find("num").GetComponent<Text>().text == "3", 2));
                Assert.True(mark.activeSelf);
            }
            finally
            {
                UnityEngine.Object.Destroy(card);
            }
        }

        // a scroll tab group that runs its own selection: a click on a tab selects it and tells the caller the tab
        // (P1) and the one selected before (P2)
        [Fact]
        public void ScrollTabGroupSwitchesToTheClickedTabAndTellsTheOldOne()
        {
            GameObject group = new GameObject("tabs");
            GameObject tab = new GameObject("tab");
            try
            {
                // The group needs a child named content.
                new GameObject("content").transform.SetParent(group.transform);
                UIScrollTabGroupCtrl ctrl = group.AddComponent<UIScrollTabGroupCtrl>();
                tab.AddComponent<Button>();
                // The tab template carries a selectBtn button and a Text child.
                new GameObject("selectBtn").AddComponent<Button>().transform.SetParent(tab.transform);
                new GameObject("Text").AddComponent<Text>().transform.SetParent(tab.transform);
                CParam got = null;
                // Two labels give two tabs, UsedTabs[0] and UsedTabs[1]; got receives each
                // selection's parameters.
                ctrl.Init(tab, 0, new[] { "a", "b" }, true, p => got = p);

                // On the first click the previous tab (P2) comes back null, even though Init was
                // given index 0.
                ctrl.UsedTabs[1].GetComponent<Button>().OnPointerClick(new PointerEventData(EventSystem.current));
                Assert.Equal(1, ctrl.GetSelectTabIndex());
                Assert.Same(ctrl.UsedTabs[1], got.GetParameter<UIScrollTabItemCtrl>(CParam.P1));
                Assert.Null(got.GetParameter<UIScrollTabItemCtrl>(CParam.P2));

                // Clicking back to tab 0 reports tab 1 as the one selected before.
                ctrl.UsedTabs[0].GetComponent<Button>().OnPointerClick(new PointerEventData(EventSystem.current));
                Assert.Equal(0, ctrl.GetSelectTabIndex());
                Assert.Same(ctrl.UsedTabs[1], got.GetParameter<UIScrollTabItemCtrl>(CParam.P2));
            }
            finally
            {
                UnityEngine.Object.Destroy(group);
                UnityEngine.Object.Destroy(tab);
            }
        }

        // the new-hero reveal of a cutscene's GetNewHero event (hero 1) loads its window from the UI bundle, pauses the
        // cutscene and shows the card back of the hero's quality: hero 1's rate has no quality row, so the default card
        // back, whose art the player has here; the close goes on with the cutscene
        [Fact]
        public void NewHeroRevealShowsTheCardBackOfTheHerosQuality()
        {
            // The card-back art is placed under the copied data folder as a folder named for its
            // bundle, holding an empty i_hero_from_N.png.
            string art = Path.Combine(game.DataDir, "Data!assets", "assetbundles", "sprites", "i_hero_from_n_icon.assetbundle");
            Directory.CreateDirectory(art);
            File.WriteAllBytes(Path.Combine(art, "i_hero_from_N.png"), new byte[0]);
            GameObject plot = new GameObject("plot");
            try
            {
                CinemaDirector.Cutscene cutscene = plot.AddComponent<CinemaDirector.Cutscene>();
                GameObject item = new GameObject("GetNewHero");
                item.transform.SetParent(plot.transform);
                item.AddComponent<CinemaDirector.CutsceneGetNewHero>().id = 1;
                // Playing reaches the GetNewHero item, which pauses the cutscene and opens the
                // reveal window.
                cutscene.Play();

                Assert.Equal(CinemaDirector.Cutscene.CutsceneState.Paused, cutscene.State);
                Transform win = GameObject.FindGameObjectWithTag("UIRoot").GetComponentInChildren<UIWindowGetNewHero>(true).transform;
                Assert.Equal("i_hero_from_N", win.Find("cardBack").GetComponent<Image>().sprite.name);
                Transform close = win.Find("btnClose");
                // The close button appears only after the reveal has run, which can take many
                // frames.
                Assert.True(game.RunUntil(() => close.gameObject.activeSelf, 300));
                Assert.Equal("i_hero_from_N", win.Find("card/imgBg").GetComponent<Image>().sprite.name);
                // Closing the reveal resumes the cutscene.
                close.GetComponent<Button>().OnPointerClick(new PointerEventData(EventSystem.current));
                Assert.Equal(CinemaDirector.Cutscene.CutsceneState.Playing, cutscene.State);
            }
            finally
            {
                UnityEngine.Object.Destroy(plot);
                // The null-conditional lets the cleanup run even when the reveal window was never
                // loaded.
                UnityEngine.Object.Destroy(GameObject.FindGameObjectWithTag("UIRoot").GetComponentInChildren<UIWindowGetNewHero>(true)?.gameObject);
            }
        }
    }
}
