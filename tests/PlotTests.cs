using System;
using System.Linq;
using System.Reflection;
using com.drarilia.xianxia.protocols.proto;
using JalviNor;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The story plots and the music on the started game. The hot-fix's part (which plot) is played through the calls it
    // makes. The client's plot save runs against the game-server stand-in; the other tests run with no game server: the
    // hot-fix's DisConnectGameServer leaves the sends unanswered.
    [Collection("started game")]
    public class PlotTests
    {
        readonly StartedGame game;

        public PlotTests(StartedGame game)
        {
            this.game = game;
            Singleton<NetworkMgr>.Instance.DisConnectGameServer();
        }

        // the music AudioManager has playing, or null; its own fields, as the Wwise stand-in keeps no state to read
        internal static string Music()
        {
            AudioManager audio = SimpleSingleton<AudioManager>.Instance;
            BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
            bool playing = (bool)typeof(AudioManager).GetField("isPlayingMusic", own).GetValue(audio);
            return playing ? (string)typeof(AudioManager).GetField("curPlayingMusic", own).GetValue(audio) : null;
        }

        [Fact]
        public void StoryPlotPlaysItsCutsceneSavesAndStartsTheNextPlot()
        {
            StoryPlotManager plots = SimpleSingleton<StoryPlotManager>.Instance;
            GameServerLogin net = new GameServerLogin(game);
            try
            {
                net.LogIn();
                Assert.NotNull(Music());
                Action play = StoryPlotFactory.CheckStoryPlot(StoryPlotTriggerType.GUIDE, "01_01");
                Assert.NotNull(play);
                play();

                CinemaDirector.Cutscene first = GameObject.Find("01_01").GetComponentInChildren<CinemaDirector.Cutscene>();
                Assert.True(plots.PlayingCutscene);
                Assert.True(game.RunUntil(() => first.RunningTime > 0 && first.State == CinemaDirector.Cutscene.CutsceneState.Inactive, 120));
                // its SHOW event shows its lamp, which the cutscene holds inactive
                Assert.True(first.transform.Find("Lamp").gameObject.activeSelf);
                // save_play 0: the client saves it; the server's answer records it under its id and starts the next plot
                Assert.True(net.Run(() => plots.CurStoryPlotFinish("01_01")), "the plot was not recorded as seen");
                Assert.Contains(net.Servers.Received, m => m.messageType == MessageType.SEE_PLOT_REQUEST && m.request.seePlotRequest.plotIds == "01_01");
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
                // 01_02 opened its comments window (need_danmu 0), which nothing of the program closes
                UIMgr.Instance.CloseWindow(typeof(UIWindowDanmu));
                net.Dispose();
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
                UIMgr.Instance.CloseWindow(typeof(UIWindowDanmu));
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
