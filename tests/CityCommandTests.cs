using System.Collections;
using MainCityAI;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    // The main city's commands that the hot-fix starts by their notification, sent on the started program.
    [Collection("started game")]
    public class CityCommandTests
    {
        readonly StartedGame game;

        public CityCommandTests(StartedGame game)
        {
            this.game = game;
        }

        // 221 puts the player's role (h_41_nl_p) under the hanging point player_ai, the camera on its x, above a floor
        [Fact]
        public void MainCityPlayerStandsUnderItsHangingPointWithTheCameraOnIt()
        {
            try
            {
                CommandTests.Send(221);
                Transform point = Singleton<AssetResourcesMgr>.Instance.GetEmtryHandingPoint("player_ai");
                Transform role = point.GetChild(0);
                Assert.StartsWith("h_41_nl_p", role.name);
                Assert.NotNull(role.GetComponent<PlayerMoveAi>());
                Assert.Equal(new Vector3(5.99f, 0, -1.83f), role.position);
                Assert.Equal(5.99f, Camera.main.transform.position.x);
                Assert.Equal(new Vector3(100, 1, 8), GameObject.Find("floorCollider").GetComponent<BoxCollider>().size);
            }
            finally
            {
                Singleton<AssetResourcesMgr>.Instance.ClearEmtryHangingPoint();
                Object.Destroy(GameObject.Find("floorCollider"));
            }
        }

        // 335 (the wind sprite, funcType 1, only) moves the camera in to SFOtherPoint 66, then opens UIWindowWindSprite; its
        // close sends 336, which moves the camera back. The sprite carries a bubble of the SCQfjlAction row of the
        // player's level, with the row's jump button.
        [Fact]
        public void WindSpriteZoomsInOpensItsWindowAndItsCloseZoomsOut()
        {
            // the main city's entering steps: the camera control on the main camera and the NPCs of the scene's group
            CommandTests.SceneStep("EnterScene", SceneMgr.SceneType.MainCityScene);
            Singleton<SceneMgr>.Instance.StartCoroutine((IEnumerator)CommandTests.SceneStep("OnEnterScene", "MainCityScene", SceneMgr.SceneType.MainCityScene));
            CommandTests.Heard zoom = CommandTests.Listen(371);
            try
            {
                Assert.True(game.RunUntil(() => AreaNPCManager.Instance.GetNpcByNpcName("m_902_qfjl") != null, 60));
                MainCityDemonWeakContent bubble = AreaNPCManager.Instance.NpcUIRootTran.GetComponentInChildren<MainCityDemonWeakContent>();
                Assert.True(bubble.transform.Find("ImgContentRightBg").gameObject.activeSelf);
                Assert.Equal("Seek an immortal master to guide you?", bubble.transform.Find("ImgContentBg/Text").GetComponent<Text>().text);
                Vector3 away = Camera.main.transform.position;
                // another NPC's function type moves nothing
                CommandTests.Send(335, new MainCityCloserNpcData(typeof(UIWindowWindSprite)));
                Assert.Empty(zoom.Notes);
                CommandTests.Send(335, new MainCityCloserNpcData(typeof(UIWindowWindSprite), MainCityCloserNpcData.FUNC_TYPE_QFJL));
                Assert.Equal(0, Assert.Single(zoom.Notes).Body);
                Assert.True(game.RunUntil(() => CommandTests.IsOpen<UIWindowWindSprite>(), 30));
                Assert.Equal(new Vector3(-3.2f, 1.5f, -8f), Camera.main.transform.position);

                CommandTests.Click(CommandTests.Win<UIWindowWindSprite>(), "Mask");
                Assert.False(CommandTests.IsOpen<UIWindowWindSprite>());
                Assert.True(game.RunUntil(() => zoom.Notes.Count == 2, 30));
                Assert.Equal(1, zoom.Notes[1].Body);
                Assert.Equal(away, Camera.main.transform.position);
            }
            finally
            {
                FacadeManager.Instance.RemoveNoteMediator(371, zoom);
                CommandTests.SceneStep("ExitScene", SceneMgr.SceneType.MainCityScene);
                AreaNPCManager.Instance.OnSceneDestroy();
            }
        }
    }
}
