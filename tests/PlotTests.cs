using System;
using System.Reflection;
using com.drarilia.xianxia.protocols.proto;
using JalviNor;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    // The guide, the story plots and the music on the started game. The tests play the server's part by dispatching
    // its messages as the network does, and the hot-fix's part (which story or plot, the scene's objects) through
    // the calls it makes. No game server runs: the hot-fix's DisConnectGameServer leaves the sends unanswered.
    [Collection("started game")]
    public class PlotTests
    {
        readonly StartedGame game;

        public PlotTests(StartedGame game)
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

        // the music AudioManager has playing, or null
        static string Music()
        {
            AudioManager audio = SimpleSingleton<AudioManager>.Instance;
            BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
            bool playing = (bool)typeof(AudioManager).GetField("isPlayingMusic", own).GetValue(audio);
            return playing ? (string)typeof(AudioManager).GetField("curPlayingMusic", own).GetValue(audio) : null;
        }

        static UIWindowGuideHand Hand()
        {
            return Singleton<UIMgr>.Instance.GetMediator<UIWindowGuideHand>();
        }

        [Fact]
        public void StoryNodeIndicationOpensTheGuideHandAndItsClickEndsTheGuide()
        {
            try
            {
                Dispatch(StoryNode(1));

                Assert.True(SimpleSingleton<GuideControl>.Instance.GuideRunning);
                Assert.True(Hand() != null && Hand().IsShow);

                Hand().transform.Find("funBtn").GetComponent<Button>().onClick.Invoke();
                Assert.False(Hand().IsShow);
                Assert.False(SimpleSingleton<GuideControl>.Instance.GuideRunning);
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
                Assert.True(SimpleSingleton<GuideControl>.Instance.GuideRunning);
                Assert.False(Hand() != null && Hand().IsShow);

                FacadeManager.Instance.SendNotification(70001, "OtherWindow");
                Assert.False(Hand() != null && Hand().IsShow);

                FacadeManager.Instance.SendNotification(70001, "GuideWait");
                Assert.True(Hand() != null && Hand().IsShow);
            }
            finally
            {
                SimpleSingleton<GuideControl>.Instance.StopGuide();
            }
        }

        [Fact]
        public void StoryPlotPlaysItsCutsceneSavesAndStartsTheNextPlot()
        {
            StoryPlotManager plots = SimpleSingleton<StoryPlotManager>.Instance;
            try
            {
                Assert.NotNull(Music());
                Action play = StoryPlotFactory.CheckStoryPlot(StoryPlotTriggerType.GUIDE, "01_01");
                Assert.NotNull(play);
                play();

                CinemaDirector.Cutscene first = GameObject.Find("01_01").GetComponentInChildren<CinemaDirector.Cutscene>();
                Assert.True(plots.PlayingCutscene);
                Assert.True(game.RunUntil(() => first.RunningTime > 0 && first.State == CinemaDirector.Cutscene.CutsceneState.Inactive, 120));
                game.RunUntil(() => false, 10);
                // save_play 0: the next plot waits for the server to save this one
                Assert.True(plots.PlayingCutscene);
                Assert.Null(GameObject.Find("01_02"));

                Dispatch(new GameMessage
                {
                    messageType = MessageType.SEE_PLOT_RESPONSE,
                    response = new Response { result = (int)ServerResultCode.SUCCESS, seePlotResponse = new SeePlotResponse { plotId = "01_01" } }
                });
                Assert.True(plots.CurStoryPlotFinish("01_01"));
                Assert.Null(StoryPlotFactory.CheckStoryPlot(StoryPlotTriggerType.GUIDE, "01_01"));

                // next_step "1#01_02" plays 01_02, whose music event stops the music; its save_play 1 ends it
                // without a save
                CinemaDirector.Cutscene next = GameObject.Find("01_02").GetComponentInChildren<CinemaDirector.Cutscene>();
                Assert.True(plots.PlayingCutscene);
                Assert.True(game.RunUntil(() => !plots.PlayingCutscene, 120));
                Assert.Equal(CinemaDirector.Cutscene.CutsceneState.Inactive, next.State);
                Assert.Null(Music());
            }
            finally
            {
                UnityEngine.Object.Destroy(GameObject.Find("01_01"));
                UnityEngine.Object.Destroy(GameObject.Find("01_02"));
                // the login window's music again, as SceneMgr plays it there
                SimpleSingleton<AudioManager>.Instance.PlaySignInBGM();
            }
        }

        [Fact]
        public void VideoPlotSavedByTheServerGoesOnToItsNextStep()
        {
            StoryPlotManager plots = SimpleSingleton<StoryPlotManager>.Instance;
            // the update scene's video player, under its UI camera
            GameObject video = GameObject.FindGameObjectWithTag("UICamera").transform.Find("VideoPlayer").gameObject;
            try
            {
                StoryPlotFactory.CheckStoryPlot(StoryPlotTriggerType.GUIDE, "01_03")();

                // save_play 1: when the video ends, next_step "1#01_02" plays 01_02 at once
                Assert.True(game.RunUntil(() => plots.PlayingCutscene, 30));
                Assert.Equal(Application.dataPath + "!assets/video/01_03.mp4", video.GetComponent<UnityEngine.Video.VideoPlayer>().url);
                Assert.False(video.activeSelf);
                Assert.True(game.RunUntil(() => !plots.PlayingCutscene, 120));
            }
            finally
            {
                UnityEngine.Object.Destroy(GameObject.Find("01_02"));
                // the video stopped the music: the login window's music again
                SimpleSingleton<AudioManager>.Instance.PlaySignInBGM();
            }
        }

        [Fact]
        public void SignInMusicPlaysFromTheStartAndStopSignInBGMStopsIt()
        {
            Assert.Equal(AudioManager.Audio_Login_BGM, Music());
            Assert.True(SimpleSingleton<AudioManager>.Instance.CheckHaveVoiec(AudioManager.Audio_MainCity_Music));

            SimpleSingleton<AudioManager>.Instance.StopSignInBGM();
            Assert.Null(Music());
            SimpleSingleton<AudioManager>.Instance.PlaySignInBGM();
        }
    }
}
