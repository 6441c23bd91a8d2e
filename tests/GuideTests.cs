using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using JalviNor;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    // The guide's steps and the notifications its steps wait for (70001-70003, 70005, 70006), on the started game.
    // Stories of SCStoryLine (each finger points at the canvas): 1 a finger, 2 a finger waiting for the window
    // or scene "GuideWait" (70001), 3 the name window (type 5) then a finger,
    // 4 a hint (type 8) then a finger, 5 a finger ended by 70005 (is_finish 1), 6 the teach-cost window (type 5)
    // then a finger waiting for "close_UIWindowGuidTeachCost", 7 a finger queued for 70002 once fight 10101 has a
    // score, 8 and 9 fingers queued for 70002 by level (trigger_type 16), 11 a highlight hint (type 9), 12 a moving
    // hand (type 16), 13 the skip mask (type 20), each then a finger, 14 a finger of fight 10101 (fight_server).
    // The server's part is played by dispatching its messages; no game server runs (DisConnectGameServer) but
    // for the name window, which asks the game-server stand-in.
    [Collection("started game")]
    public class GuideTests
    {
        readonly StartedGame game;

        public GuideTests(StartedGame game)
        {
            this.game = game;
            Singleton<NetworkMgr>.Instance.DisConnectGameServer();
        }

        // the server's message handed to the program as the network does
        internal static void Dispatch(GameMessage msg)
        {
            DataCenter.packetProcesser.PacketDispatch(msg);
        }

        internal static GameMessage StoryNode(int storyId)
        {
            return new GameMessage
            {
                messageType = MessageType.STORY_NODE_UPDATE_INDICATION,
                indication = new Indication { updateStoryNodeIndication = new UpdateStoryNodeIndication { storyId = storyId } }
            };
        }

        // the server's answer to the story's save, which lifts the request's mask, then the guide stopped
        internal static void EndStory()
        {
            Dispatch(new GameMessage { messageType = MessageType.STORY_SAVE_NODE_RESPONSE, response = new Response { result = (int)ServerResultCode.SUCCESS } });
            SimpleSingleton<GuideControl>.Instance.StopGuide();
        }

        static UIWindowGuideHand Hand()
        {
            return Singleton<UIMgr>.Instance.GetMediator<UIWindowGuideHand>();
        }

        static bool HandShown()
        {
            return Hand() != null && Hand().IsShow;
        }

        static bool Running()
        {
            return SimpleSingleton<GuideControl>.Instance.GuideRunning;
        }

        [Fact]
        public void StoryNodeIndicationOpensTheGuideHandAndItsClickEndsTheGuide()
        {
            try
            {
                Dispatch(StoryNode(1));
                Assert.True(Running());
                Assert.True(HandShown());

                Hand().transform.Find("funBtn").GetComponent<Button>().onClick.Invoke();
                Assert.False(Hand().IsShow);
                Assert.False(Running());
            }
            finally
            {
                SimpleSingleton<GuideControl>.Instance.StopGuide();
            }
        }

        [Fact]
        public void StepWithTriggerWaitsForTheWindowOrSceneItNames()
        {
            try
            {
                Dispatch(StoryNode(2));
                Assert.True(Running());
                Assert.False(HandShown());

                FacadeManager.Instance.SendNotification(70001, "OtherWindow");
                Assert.False(HandShown());

                FacadeManager.Instance.SendNotification(70001, "GuideWait");
                Assert.True(HandShown());
            }
            finally
            {
                SimpleSingleton<GuideControl>.Instance.StopGuide();
            }
        }

        [Fact]
        public void HintStepOpensTheHintWindowWithItsTextAndItsCloseGoesOn()
        {
            try
            {
                Dispatch(StoryNode(4));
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
                Dispatch(StoryNode(4));
                hint = Singleton<UIMgr>.Instance.GetMediator<UIWindowGuideHint>();
                Assert.True(hint.IsShow);
                SimpleSingleton<GuideControl>.Instance.StopGuide();
                Assert.False(hint.IsShow);
            }
            finally
            {
                SimpleSingleton<GuideControl>.Instance.StopGuide();
            }
        }

        [Fact]
        public void StepsStartOnTheNotificationTheyWaitForOnly()
        {
            GuideControl guide = SimpleSingleton<GuideControl>.Instance;
            try
            {
                // the teach-cost window (step type 5) goes on at once; its close (the root's button) sends 70006
                Dispatch(StoryNode(6));
                UIWindowGuidTeachCost cost = Singleton<UIMgr>.Instance.GetMediator<UIWindowGuidTeachCost>();
                Assert.True(cost != null && cost.IsShow);
                Assert.NotEmpty(cost.transform.Find("GameObject/titleTxt").GetComponent<Text>().text);
                Assert.NotEmpty(cost.transform.Find("GameObject/card/heroName").GetComponent<Text>().text);
                FacadeManager.Instance.SendNotification(70006, "2#close_UIWindowGuidTeachCost2");
                Assert.False(HandShown());
                cost.GetComponent<Button>().onClick.Invoke();
                Assert.False(cost.IsShow);
                Assert.True(HandShown());
                guide.StopGuide();

                // 70005 (the name window, the pre-login battle) ends a step with is_finish 1, once it has finished
                Dispatch(StoryNode(5));
                FacadeManager.Instance.SendNotification(70005, null);
                Assert.True(HandShown());
                Hand().transform.Find("funBtn").GetComponent<Button>().onClick.Invoke();
                Assert.True(Running());
                FacadeManager.Instance.SendNotification(70005, null);
                Assert.False(Running());

                // 70002 (each scene change) starts a queued story once its fight has a score
                guide.LoginCreateGuideAction(0, new List<int> { 7 });
                BattleJobTests.MapData(0);
                FacadeManager.Instance.SendNotification(70002, null);
                Assert.False(Running());
                BattleJobTests.MapData(3);
                FacadeManager.Instance.SendNotification(70002, null);
                Assert.True(Running() && guide.CurStoryID == 7 && HandShown());
            }
            finally
            {
                EndStory();
            }
        }

        // Two queued stories of trigger_type 16 (a level reached) are both met: the scan stops at the first, which
        // runs; the second waits for the next scene change instead of replacing it (and being saved unseen).
        [Fact]
        public void SceneChangeStartsTheFirstQueuedStoryWhoseTriggerIsMetOnly()
        {
            GuideControl guide = SimpleSingleton<GuideControl>.Instance;
            try
            {
                guide.LoginCreateGuideAction(0, new List<int> { 9, 8 });
                BattleJobTests.MapData(3);
                FacadeManager.Instance.SendNotification(70002, null);
                Assert.Equal(8, guide.CurStoryID);
            }
            finally
            {
                EndStory();
            }
        }

        // Story 3: the name window (step type 5) asks the game-server stand-in for a random name on show and on its
        // random button; its OK saves the name, and the rename reply goes on to the next step.
        [Fact]
        public void NameStepFillsARandomNameAndTheRenameReplyGoesOn()
        {
            using (GameServerLogin net = new GameServerLogin(game))
            {
                try
                {
                    net.LogIn();
                    Dispatch(StoryNode(3));
                    UIWindowGiveName win = Singleton<UIMgr>.Instance.GetMediator<UIWindowGiveName>();
                    Assert.True(win != null && win.IsShow);
                    foreach (string path in new[] { "BtnTextGroup/TitleName", "InputGroup/Text", "InputGroup/inputContent/Placeholder", "BtnTextGroup/BtnOK/Text" })
                    {
                        Assert.NotEmpty(win.transform.Find(path).GetComponent<Text>().text);
                    }
                    InputField input = win.transform.Find("InputGroup/inputContent").GetComponent<InputField>();
                    Assert.True(net.Run(() => !string.IsNullOrEmpty(input.text)));

                    // the player clears the field, the random button fills it again
                    input.text = string.Empty;
                    win.transform.Find("InputGroup/BtnRandom").GetComponent<Button>().onClick.Invoke();
                    Assert.True(net.Run(() => !string.IsNullOrEmpty(input.text)));
                    string name = input.text;

                    win.transform.Find("BtnTextGroup/BtnOK").GetComponent<Button>().onClick.Invoke();
                    Assert.True(net.Run(() => HandShown()));
                    Assert.False(win.IsShow);
                    Assert.Equal(name, SimpleSingleton<PlayerInfoManager>.Instance.UserName);
                }
                finally
                {
                    SimpleSingleton<GuideControl>.Instance.StopGuide();
                }
            }
        }

        // Story 11: the highlight hint (step type 9) goes on when its close button is clicked.
        [Fact]
        public void HighlightHintStepGoesOnOnItsClose()
        {
            try
            {
                Dispatch(StoryNode(11));
                UIWindowGuidHighlightHint hint = Singleton<UIMgr>.Instance.GetMediator<UIWindowGuidHighlightHint>();
                Assert.True(hint != null && hint.IsShow);
                Assert.False(HandShown());

                hint.transform.Find("closeBtn").GetComponent<Button>().onClick.Invoke();
                Assert.False(hint.IsShow);
                Assert.True(HandShown());
            }
            finally
            {
                SimpleSingleton<GuideControl>.Instance.StopGuide();
            }
        }

        // Story 12: the moving hand (step type 16) shows its explain text and goes on when its hand's animation ends.
        [Fact]
        public void HandMoveStepGoesOnWhenItsAnimationEnds()
        {
            try
            {
                Dispatch(StoryNode(12));
                UIWindowGuideHandMove move = Singleton<UIMgr>.Instance.GetMediator<UIWindowGuideHandMove>();
                Assert.True(move != null && move.IsShow);
                Text text = move.GetComponentInChildren<UILayoutGuideExplain>().transform.Find("hintBG/Text").GetComponent<Text>();
                Assert.NotEmpty(text.text);
                Assert.False(HandShown());

                Assert.True(game.RunUntil(() => HandShown(), 60));
                Assert.False(move.IsShow);
            }
            finally
            {
                SimpleSingleton<GuideControl>.Instance.StopGuide();
            }
        }

        // Story 13: the skip mask (step type 20) closes and goes on when its L2D animation ends.
        [Fact]
        public void MaskStepGoesOnWhenItsAnimationEnds()
        {
            try
            {
                Dispatch(StoryNode(13));
                UIWindowSkipCutsceneLoading mask = Singleton<UIMgr>.Instance.GetMediator<UIWindowSkipCutsceneLoading>();
                Assert.True(mask != null && mask.IsShow);
                Assert.False(HandShown());

                Assert.True(game.RunUntil(() => HandShown(), 60));
                Assert.False(mask.IsShow);
            }
            finally
            {
                SimpleSingleton<GuideControl>.Instance.StopGuide();
            }
        }

        // Story 14 belongs to fight 10101 (fight_server): 70003 (the server's story check) ends it once that fight
        // has a score, and not before.
        [Fact]
        public void ServerStoryCheckEndsTheStoryOfAScoredFight()
        {
            GuideControl guide = SimpleSingleton<GuideControl>.Instance;
            try
            {
                BattleJobTests.MapData(0);
                guide.LoginCreateGuideAction(14, new List<int> { 14 });
                Assert.True(Running() && HandShown());
                FacadeManager.Instance.SendNotification(70003, null);
                Assert.True(Running());

                BattleJobTests.MapData(3);
                FacadeManager.Instance.SendNotification(70003, null);
                Assert.False(Running());
            }
            finally
            {
                EndStory();
            }
        }
    }
}
