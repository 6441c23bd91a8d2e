using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using SOLRAZO.Battle;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // A story battle over the shipped field 10101 (middle map 1011, chapter 101; hero template 1 against the two
    // monsters of bfdata_10101), set up as the hot-fix sets it up: the map data, the factory, the unit data and the
    // formation, then BattleBeginReady.
    [Collection("started game")]
    public class BattleJobTests
    {
        const int FightId = 10101;
        readonly StartedGame game;

        public BattleJobTests(StartedGame game)
        {
            this.game = game;
        }

        static ArenaChallengeResponse.ArenaMemberInfo Hero(string uid, float attack, float hp)
        {
            CallPetInfo.CallPet pet = new CallPetInfo.CallPet { callPetUid = uid, callPetTemplateId = 1, attack = attack, hp = hp, critMulity = 1.5f, type = 1 };
            return new ArenaChallengeResponse.ArenaMemberInfo { member = new CallPetInfo { callPet = pet } };
        }

        // the battle scene's objects that the code looks up
        static void BuildScene()
        {
            if (GameObject.FindGameObjectWithTag("MainCamera") == null)
            {
                GameObject main = new GameObject("Main Camera");
                main.tag = "MainCamera";
                main.AddComponent<Camera>();
                new GameObject("TeamSceneCamera").AddComponent<Camera>();
            }
        }

        // Plays a story battle to its end; returns the proxy, still alive (a continuous battle reports and stays).
        SOLRAZOBattleProxy Fight(float attack, float hp, List<string> sent)
        {
            BuildScene();
            AllMapInfoResponse maps = new AllMapInfoResponse();
            AllMapInfoResponse.MiddleMapInfo middle = new AllMapInfoResponse.MiddleMapInfo { middleMapId = 1011 };
            middle.fightMap.Add(new AllMapInfoResponse.FightMap { id = FightId });
            maps.mapsInfo.Add(middle);
            MapManager.Instance.InitMapManager(maps);
            SmallMapData smallMap = MapManager.Instance.GetNormalSmallMapData(FightId);

            BattleFieldManagerFactory.CreateBattleManager(smallMap);
            BattleFieldManager bfm = Singleton<BattleFieldManager>.Instance;
            bfm.IsContinusBattle = true;
            bfm.ContinusType = BattleContinuesType.NORMAL;
            SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType = 0;
            bfm.UnitHandle.ParseBattleHeroData(new List<ArenaChallengeResponse.ArenaMemberInfo> { Hero("h1", attack, hp) });
            bfm.UnitHandle.heroPoses = new BattleArrayModelPosition();
            bfm.UnitHandle.heroPoses.OpenWinType(0);
            bfm.UnitHandle.heroPoses.UpAndDownTheBattle(new[] { new BattleArrayModelPosition.BattleModelData { templateID = 1, id = "h1", pos = 0 } });
            Assert.True(game.RunUntil(() => bfm.UnitHandle.heroPoses.GetBattlePosition().Count == 1, 100));

            Application.LogCallback log = (text, trace, type) => { if (text.Contains("can not send msg:")) sent.Add(text.Substring(text.IndexOf(':') + 1)); };
            Application.logMessageReceived += log;
            try
            {
                bfm.BattleBeginReady(FightId, null);
                SOLRAZOBattleProxy proxy = Object.FindObjectOfType<SOLRAZOBattleProxy>();
                Assert.NotNull(proxy);
                Assert.True(game.RunUntil(() => !proxy.enabled, 30 * 120));
                return proxy;
            }
            finally
            {
                Application.logMessageReceived -= log;
            }
        }

        // what the hot-fix does on the end response: the battle ends and the main scene comes back
        void Leave(SOLRAZOBattleProxy proxy)
        {
            proxy.BattleDestory();
            Singleton<BattleFieldManager>.Instance.BattleEnd();
            Singleton<GameMain>.Instance.gameObject.SetActive(true);
            game.RunUntil(() => false, 1);
        }

        // A continuous story battle reports its end with ENDFIGHT_REQUEST, won or lost; no game server is connected
        // here, so NetworkMgr's send path says it has no channel for it.
        [Theory]
        [InlineData(5000f, 100000f, BattleResult.WIN)]
        [InlineData(10f, 100f, BattleResult.LOSE)]
        public void StoryBattleEndsByTheHeroesStrengthAndReportsToTheNetwork(float attack, float hp, BattleResult result)
        {
            List<string> sent = new List<string>();
            SOLRAZOBattleProxy proxy = Fight(attack, hp, sent);
            try
            {
                Assert.Equal(result, proxy.theBattle.battleManager.battleRes);
                Assert.Contains("ENDFIGHT_REQUEST", sent);
                Assert.True(proxy.theBattle.GetFrameCount() > 0);
            }
            finally
            {
                Leave(proxy);
            }
        }
    }
}
