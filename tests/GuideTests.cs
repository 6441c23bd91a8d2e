using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using JalviNor;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    // The guide's hint step and the notifications its steps wait for (70002, 70005, 70006), on the started game.
    // Stories 4-10 of SCStoryLine: 4 a hint (type 8) then a finger, 5 a finger ended by 70005 (is_finish 1), 6 a
    // finger waiting for "close_UIWindowGuidTeachCost", 7 a finger queued for 70002 once fight 10101 has a score,
    // 8 and 9 fingers queued for 70002 by level (trigger_type 16), 10 two hints.
    // The server's part is played by dispatching its messages; no game server runs (DisConnectGameServer).
    [Collection("started game")]
    public class GuideTests
    {
        readonly StartedGame game;

        public GuideTests(StartedGame game)
        {
            this.game = game;
            Singleton<NetworkMgr>.Instance.DisConnectGameServer();
        }

        static bool HandShown()
        {
            UIWindowGuideHand hand = Singleton<UIMgr>.Instance.GetMediator<UIWindowGuideHand>();
            return hand != null && hand.IsShow;
        }

        static bool Running()
        {
            return SimpleSingleton<GuideControl>.Instance.GuideRunning;
        }

        // the map data as the server gives it: fight 10101 of middle map 1011 with its score
        static void Maps(int score)
        {
            AllMapInfoResponse maps = new AllMapInfoResponse();
            AllMapInfoResponse.MiddleMapInfo middle = new AllMapInfoResponse.MiddleMapInfo { middleMapId = 1011 };
            middle.fightMap.Add(new AllMapInfoResponse.FightMap { id = 10101, score = score });
            maps.mapsInfo.Add(middle);
            MapManager.Instance.InitMapManager(maps);
        }

        [Fact]
        public void HintStepOpensTheHintWindowWithItsTextAndItsCloseGoesOn()
        {
            GameObject target = new GameObject("GuideTarget", typeof(RectTransform));
            try
            {
                PlotTests.Dispatch(PlotTests.StoryNode(4));
                UIWindowGuideHint hint = Singleton<UIMgr>.Instance.GetMediator<UIWindowGuideHint>();
                Assert.True(hint != null && hint.IsShow);
                // explain_content 1 (SFDialogFight) shows dialog type 9101's text, '|' a line break
                Text text = hint.GetComponentInChildren<UILayoutGuideExplain>().transform.Find("hintBG/Text").GetComponent<Text>();
                Assert.Equal("<color=#E3CEA3FF>Tap the hero\nto go on</color>", text.text);
                Assert.False(HandShown());

                hint.transform.Find("closeBtn").GetComponent<Button>().onClick.Invoke();
                Assert.False(hint.IsShow);
                Assert.True(HandShown());

                // stopping the guide closes an open hint
                PlotTests.Dispatch(PlotTests.StoryNode(4));
                hint = Singleton<UIMgr>.Instance.GetMediator<UIWindowGuideHint>();
                Assert.True(hint.IsShow);
                SimpleSingleton<GuideControl>.Instance.StopGuide();
                Assert.False(hint.IsShow);
            }
            finally
            {
                Object.Destroy(target);
                SimpleSingleton<GuideControl>.Instance.StopGuide();
            }
        }

        [Fact]
        public void StepsStartOnTheNotificationTheyWaitForOnly()
        {
            GameObject target = new GameObject("GuideTarget", typeof(RectTransform));
            GuideControl guide = SimpleSingleton<GuideControl>.Instance;
            try
            {
                // 70006 as UIWindowGuidTeachCost's close sends it
                PlotTests.Dispatch(PlotTests.StoryNode(6));
                FacadeManager.Instance.SendNotification(70006, "2#close_UIWindowGuidTeachCost2");
                Assert.False(HandShown());
                FacadeManager.Instance.SendNotification(70006, "2#close_UIWindowGuidTeachCost");
                Assert.True(HandShown());
                guide.StopGuide();

                // 70005 (the name window, the pre-login battle) ends a step with is_finish 1, once it has finished
                PlotTests.Dispatch(PlotTests.StoryNode(5));
                FacadeManager.Instance.SendNotification(70005, null);
                Assert.True(HandShown());
                Singleton<UIMgr>.Instance.GetMediator<UIWindowGuideHand>().transform.Find("funBtn").GetComponent<Button>().onClick.Invoke();
                Assert.True(Running());
                FacadeManager.Instance.SendNotification(70005, null);
                Assert.False(Running());

                // 70002 (each scene change) starts a queued story once its fight has a score
                guide.LoginCreateGuideAction(0, new List<int> { 7 });
                Maps(0);
                FacadeManager.Instance.SendNotification(70002, null);
                Assert.False(Running());
                Maps(3);
                FacadeManager.Instance.SendNotification(70002, null);
                Assert.True(Running() && guide.CurStoryID == 7 && HandShown());
            }
            finally
            {
                Object.Destroy(target);
                // the server's answer to the story's save, which lifts the request's mask
                PlotTests.Dispatch(new GameMessage { messageType = MessageType.STORY_SAVE_NODE_RESPONSE, response = new Response { result = (int)ServerResultCode.SUCCESS } });
                guide.StopGuide();
            }
        }

        // Two queued stories of trigger_type 16 (a level reached) are both met: the scan stops at the first, which
        // runs; the second waits for the next scene change instead of replacing it (and being saved unseen).
        [Fact]
        public void SceneChangeStartsTheFirstQueuedStoryWhoseTriggerIsMetOnly()
        {
            GameObject target = new GameObject("GuideTarget", typeof(RectTransform));
            GuideControl guide = SimpleSingleton<GuideControl>.Instance;
            try
            {
                guide.LoginCreateGuideAction(0, new List<int> { 9, 8 });
                Maps(3);
                FacadeManager.Instance.SendNotification(70002, null);
                Assert.Equal(8, guide.CurStoryID);
            }
            finally
            {
                Object.Destroy(target);
                PlotTests.Dispatch(new GameMessage { messageType = MessageType.STORY_SAVE_NODE_RESPONSE, response = new Response { result = (int)ServerResultCode.SUCCESS } });
                guide.StopGuide();
            }
        }

        // A hint closed while the next step is a hint again leaves that next hint open, waiting for its own close.
        [Fact]
        public void HintFollowedByAHintKeepsTheSecondOpen()
        {
            try
            {
                PlotTests.Dispatch(PlotTests.StoryNode(10));
                Singleton<UIMgr>.Instance.GetMediator<UIWindowGuideHint>().transform.Find("closeBtn").GetComponent<Button>().onClick.Invoke();
                UIWindowGuideHint hint = Singleton<UIMgr>.Instance.GetMediator<UIWindowGuideHint>();
                Assert.True(hint != null && hint.IsShow);

                hint.transform.Find("closeBtn").GetComponent<Button>().onClick.Invoke();
                Assert.False(hint.IsShow);
                Assert.False(Running());
            }
            finally
            {
                SimpleSingleton<GuideControl>.Instance.StopGuide();
            }
        }
    }
}
