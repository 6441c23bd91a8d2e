using System.Collections.Generic;
using System.Linq;
using com.drarilia.xianxia.protocols.proto;
using SOLRAZO.Battle;
using JalviNor;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    // The pre-login battle (SOLRAZOBeforeLoginBattle) on the started game: fights 10003/10004, then 10005/10006 (the
    // boss), then the closing dialog and the way back to the login. The plot step (PlayStoryPlot "7") and the guide
    // step ("OpenLoginFight") start it from the load callback of scene_fight_qzzd; SceneMgr.ChangeSceneAsync casts the
    // hot-fix's HotFix_SceneMgr.get_IsExitLoading, which this build has not, so the test does the scene's part: its
    // objects (battleRoot, BossPosition, a main camera) and the callback's CachaModel(10003, 10004). The hot-fix's part
    // is the battle field manager whose camera the battle takes (BattleFieldManagerFactory).
    [Collection("started game")]
    public class FirstFightTests
    {
        readonly StartedGame game;

        public FirstFightTests(StartedGame game)
        {
            this.game = game;
            Singleton<NetworkMgr>.Instance.DisConnectGameServer();
        }

        [Fact]
        public void FirstFightRunsItsTwoBattlesAndEndsOnTheBossHpReport()
        {
            List<GameObject> before = SceneManager.GetActiveScene().GetRootGameObjects().ToList();
            GuideControl guide = SimpleSingleton<GuideControl>.Instance;
            PlayerPrefs.DeleteKey("beforLoginBattle");
            PlayerPrefs.DeleteKey("BeforeLoginFinish");
            Camera battleCam = null;
            try
            {
                // the battle scene's own main camera, which its cutscene uses while the battle has GameMain's turned off
                GameObject main = new GameObject("Main Camera");
                main.tag = "MainCamera";
                main.AddComponent<Camera>();
                new GameObject("BossPosition");
                BattleJobTests.MapData(0);
                BattleFieldManagerFactory.CreateBattleManager(MapManager.Instance.GetNormalSmallMapData(10101));
                battleCam = Singleton<BattleFieldManager>.Instance.FightCamControl.MyCamera;

                // story 5's finger step (is_finish 1), clicked: it waits for 70005, which the first battle's end sends
                GuideTests.Dispatch(GuideTests.StoryNode(5));
                Singleton<UIMgr>.Instance.GetMediator<UIWindowGuideHand>().transform.Find("funBtn").GetComponent<Button>().onClick.Invoke();
                Assert.True(guide.GuideRunning);

                SOLRAZOBeforeLoginBattle battle = new GameObject("battleRoot").AddComponent<SOLRAZOBeforeLoginBattle>();
                battle.CachaModel(10003, 10004);
                // the intro dialog, the cutscene, then fight 10004 on the player loop
                Assert.True(game.RunUntil(() => battle.oneBtt != null && battle.oneBtt.battleManager != null && battle.oneBtt.battleManager.CurrentState == SOLRAZOBattleFiledState.BATTLING, 30 * 60));
                OneBattle first = battle.oneBtt;
                // each fight plays its music: m_scene_18; the boss fight's m_scene_19 gives way to the boss's run, m_scene_21
                Assert.Equal("m_scene_18", PlotTests.Music());
                Assert.True(game.RunUntil(() => !guide.GuideRunning, 30 * 120));
                Assert.Equal(SOLRAZOBattleFiledState.OVER, first.battleManager.CurrentState);

                // the boss fight, ended by its hp report (70007 "2#10006275601#<hp>") at a tenth of its hp
                Assert.True(game.RunUntil(() => battle.oneBtt != first && battle.oneBtt.battleManager != null && battle.oneBtt.battleManager.CurrentState == SOLRAZOBattleFiledState.BATTLING, 30 * 60));
                Assert.Equal("m_scene_21", PlotTests.Music());
                Assert.True(game.RunUntil(() => PlayerPrefs.GetInt("beforLoginBattle") == 1, 30 * 120));
                Assert.Equal(1, PlayerPrefs.GetInt("BeforeLoginFinish"));
                SOLRAZOBattleRole boss = battle.oneBtt.battleManager.Roles.First(r => r.serverId == "10006275601");
                Assert.True(boss.currentHpPersent <= 0.1f);

                // the closing dialog and the black mask, then the battle's view is gone
                Assert.True(game.RunUntil(() => Object.FindObjectOfType<SOLRAZOBattleViewContext>() == null, 30 * 30));
            }
            finally
            {
                // the server's answer to the story's save, then the scene change back to the login (Utils.ReLogin, the
                // hot-fix's) that removes the scene's objects and the battle camera kept for it
                GuideTests.EndStory();
                if (battleCam != null) Object.Destroy(battleCam.gameObject);
                PlayerPrefs.DeleteKey("beforLoginBattle");
                PlayerPrefs.DeleteKey("BeforeLoginFinish");
                foreach (GameObject go in SceneManager.GetActiveScene().GetRootGameObjects())
                {
                    if (!before.Contains(go)) Object.Destroy(go);
                }
                BattleJobTests.Leave(game);
            }
        }
    }
}
