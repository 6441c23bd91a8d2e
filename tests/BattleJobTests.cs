using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using GamePacketData;
using JalviNor;
using SOLRAZO.Battle;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // A story battle over the shipped field 10101 (middle map 1011, chapter 101; hero template 1 against the two
    // monsters of bfdata_10101), set up as the hot-fix sets it up: the map data, the factory, the unit data and the
    // formation, then BattleBeginReady.
    [Collection("started game")]
    public class BattleJobTests : System.IDisposable
    {
        const int FightId = 10101;
        readonly StartedGame game;

        public BattleJobTests(StartedGame game)
        {
            this.game = game;
        }

        static ArenaChallengeResponse.ArenaMemberInfo Hero(string uid, float attack, float hp, int template = 1)
        {
            CallPetInfo.CallPet pet = new CallPetInfo.CallPet { callPetUid = uid, callPetTemplateId = template, attack = attack, hp = hp, critMulity = 1.5f, type = 1 };
            CallPetInfo info = new CallPetInfo { callPet = pet };
            // the hero's manual skill (role skill 910102), cast when its anger is full
            if (template == 1) info.skill.Add(new Skill { skillId = uid + "-s", templateId = 910102, level = 1 });
            return new ArenaChallengeResponse.ArenaMemberInfo { member = info };
        }

        // the battle scene's object that the code looks up: the formation's camera (BattleArrayModelPosition);
        // FightCamManager copies the update scene's main camera, GameMain's object
        readonly List<GameObject> scene = new List<GameObject>();

        void BuildScene()
        {
            GameObject team = new GameObject("TeamSceneCamera");
            team.AddComponent<Camera>();
            scene.Add(team);
        }

        public void Dispose()
        {
            foreach (GameObject go in scene) Object.Destroy(go);
            game.RunUntil(() => false, 1);
        }

        // The window's data as the hot-fix gives it: the top bar of the fight type and a button for each hero.
        static UIPassBattleData Window(int fightType, params string[] heroes)
        {
            UIPassBattleData data = new UIPassBattleData { battleGroupList = new List<BattleSkillAndSoldierButton>() };
            data.topBaseData = new TopBaseData { fightType = fightType, addSpeedTimes = 1, display_pause = true, display_speed = true };
            for (int i = 0; i < heroes.Length; i++)
            {
                BattleButtonData hero = new BattleButtonData { id = heroes[i], tempId = i + 1, heroHp = 1f, quality = 1, canUserSkillDes = new string[0] };
                data.battleGroupList.Add(new BattleSkillAndSoldierButton { heroData = hero });
            }
            return data;
        }

        static string TextOf(string path)
        {
            return UIMgr.Instance.GetMediator<UIWindowPassBattleNew>().transform.Find(path).GetComponent<UnityEngine.UI.Text>().text;
        }

        // the map data as the server gives it: the fight of middle map 1011 with its score
        internal static void MapData(int score)
        {
            AllMapInfoResponse maps = new AllMapInfoResponse();
            AllMapInfoResponse.MiddleMapInfo middle = new AllMapInfoResponse.MiddleMapInfo { middleMapId = 1011 };
            middle.fightMap.Add(new AllMapInfoResponse.FightMap { id = FightId, score = score });
            maps.mapsInfo.Add(middle);
            MapManager.Instance.InitMapManager(maps);
        }

        // Plays a story battle to its end; returns the proxy, still alive (a continuous battle reports and stays).
        SOLRAZOBattleProxy Fight(float attack, float hp)
        {
            BuildScene();
            MapData(0);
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

            bfm.BattleBeginReady(FightId, Window(0, "h1"));
            SOLRAZOBattleProxy proxy = Object.FindObjectOfType<SOLRAZOBattleProxy>();
            Assert.NotNull(proxy);
            // the battle's window opens at its start with the hero's button and the time left; the damage numbers go to it (179)
            Assert.True(game.RunUntil(() => UIMgr.Instance.CheckMediatorExist(typeof(UIWindowPassBattleNew)) && !string.IsNullOrEmpty(TextOf("DynamicLayout/top/timeText")), 600));
            Transform dynamic = UIMgr.Instance.GetMediator<UIWindowPassBattleNew>().transform.Find("DynamicLayout");
            Assert.Equal("1", dynamic.Find("heroGrid").GetChild(0).name);
            // each role's bar sits in the window's blood layer at the role's head as the battle's camera shows it on the
            // canvas (screen pixels to canvas units about the canvas's centre)
            Transform root = GameObject.FindGameObjectWithTag("UIRoot").transform;
            Vector2 canvas = root.GetComponent<RectTransform>().sizeDelta;
            System.Predicate<SOLRAZORoleViewObject> barAtHead = role =>
            {
                Vector3 head = bfm.FightCamControl.MyCamera.WorldToScreenPoint(role.transform.position + Vector3.up * role.roleEntity.localData.height);
                Vector3 at = new Vector3((head.x / Screen.width - 0.5f) * canvas.x, (head.y / Screen.height - 0.5f) * canvas.y, 0f);
                return System.Array.Exists(dynamic.Find("UILayoutBlood").GetComponentsInChildren<PassBattleBlood>(), bar => Vector3.Distance(root.InverseTransformPoint(bar.transform.position), at) < 1f);
            };
            Assert.True(game.RunUntil(() => Object.FindObjectsOfType<SOLRAZORoleViewObject>().Length == 3 && System.Array.TrueForAll(Object.FindObjectsOfType<SOLRAZORoleViewObject>(), barAtHead), 600));
            Assert.True(game.RunUntil(() => !proxy.enabled, 30 * 120));
            return proxy;
        }

        // The battle is torn down so that the started program stays usable: the proxy as the end states tear it down
        // (BattleDestory), the field manager and GameMain's object, which FightCamManager switched off, as the scene
        // change back does (SceneMgr's step, past the hot-fix's IsExitLoading, where the change stops in this build).
        internal static void Leave(StartedGame game, SOLRAZOBattleProxy proxy = null)
        {
            if (proxy != null) proxy.BattleDestory();
            Singleton<BattleFieldManager>.Instance.BattleEnd();
            Singleton<GameMain>.Instance.gameObject.SetActive(true);
            game.RunUntil(() => false, 1);
        }

        // A continuous story battle reports its end to the game server with ENDFIGHT_REQUEST, won or lost.
        [Theory]
        [InlineData(5000f, 100000f, BattleResult.WIN)]
        [InlineData(10f, 100f, BattleResult.LOSE)]
        public void StoryBattleEndsByTheHeroesStrengthAndReportsToTheNetwork(float attack, float hp, BattleResult result)
        {
            using (GameServerLogin net = new GameServerLogin(game))
            {
                net.LogIn();
                SOLRAZOBattleProxy proxy = Fight(attack, hp);
                try
                {
                    Assert.Equal(result, proxy.theBattle.battleManager.battleRes);
                    Assert.True(net.Run(() => net.Received(MessageType.ENDFIGHT_REQUEST)), "no ENDFIGHT_REQUEST");
                    Assert.True(proxy.theBattle.GetFrameCount() > 0);
                    // the hot-fix shows the result (119); its stop ends the battle, which closes the window
                    bool won = result == BattleResult.WIN;
                    FacadeManager.Instance.SendNotification(119, new Note_C_Info { type = won ? CI_OpenType.TYPE_BATTLE_END_WIN : CI_OpenType.TYPE_BATTLE_END_FAIL });
                    Transform info = UIMgr.Instance.GetMediator<UIWindowPassBattleNew>().transform.Find("StaticLayout/UILayoutContinueInfo");
                    Assert.True(info.gameObject.activeSelf);
                    if (won)
                    {
                        // a win counts down and asks for the next fight; its answer restarts the battle and resets the
                        // window (101002: the speed button at 2x, the setting panel's awards cleared); the second win
                        // counts down in full again; all without an exception in the window or one thrown in a role's
                        // view (the battle's event handlers log theirs as errors)
                        List<string> thrown = new List<string>();
                        Application.LogCallback log = (text, trace, type) =>
                        {
                            string stack = type == LogType.Exception ? trace : type == LogType.Error ? text : "";
                            int at = stack.IndexOf(" at ");
                            if (type == LogType.Exception && trace.Contains("UIWindowPassBattleNew") || at >= 0 && stack.Substring(at).Split('\n')[0].Contains("SOLRAZORoleViewObject")) thrown.Add(text);
                        };
                        Application.logMessageReceived += log;
                        System.Func<int> starts = () => System.Linq.Enumerable.Count(net.Servers.Received, m => m.messageType == MessageType.STARTFIGHT_REQUEST);
                        Assert.True(net.Run(() => starts() == 1), "no STARTFIGHT_REQUEST");
                        Transform speed = UIMgr.Instance.GetMediator<UIWindowPassBattleNew>().transform.Find("StaticLayout/TopBtnGroup/btn_addSpeed");
                        Assert.True(net.Run(() => speed.Find("x2").gameObject.activeSelf && proxy.theBattle != null), "not restarted");
                        // the pause toggle (81030) pauses (30059), then resumes through the setting panel
                        FacadeManager.Instance.SendNotification(81030, null);
                        FacadeManager.Instance.SendNotification(81030, null);
                        Assert.False(Singleton<BattleFieldManager>.Instance.IsPause);
                        OneBattle second = proxy.theBattle;
                        Assert.True(game.RunUntil(() => !proxy.enabled, 30 * 120));
                        FacadeManager.Instance.SendNotification(119, new Note_C_Info { type = CI_OpenType.TYPE_BATTLE_END_WIN });
                        game.RunUntil(() => false, 2);
                        Assert.True(info.gameObject.activeSelf, "the countdown ended at once");
                        Assert.True(net.Run(() => starts() == 2), "no second STARTFIGHT_REQUEST");
                        Assert.True(net.Run(() => proxy.theBattle != null && proxy.theBattle != second), "not restarted again");
                        Application.logMessageReceived -= log;
                        Assert.Empty(thrown);
                    }
                    info.Find(won ? "stopbtn" : "menghei").GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
                    Assert.False(UIMgr.Instance.CheckMediatorExist(typeof(UIWindowPassBattleNew)));
                }
                finally
                {
                    Leave(game, proxy);
                }
            }
        }

        // 118 after a won continuous battle: the awards of the server's end-fight reply show in the window's continue
        // panel, one cell each. No game server runs: the test hands the program the server's reply.
        [Fact]
        public void ContinueInfoShowsTheAwardsOfTheWonBattle()
        {
            NetworkMgr.Instance.DisConnectGameServer();
            SOLRAZOBattleProxy proxy = Fight(5000f, 100000f);
            try
            {
                // the reply to ENDFIGHT_REQUEST, with two awards: item 101 three times, an unknown item
                EndFightResponse end = new EndFightResponse();
                end.awardItems.Add(new BagUpdateIndication.Item { itemType = 1, templateId = 101, overlap = 3 });
                end.awardItems.Add(new BagUpdateIndication.Item { itemType = 1, templateId = 99999, overlap = 1 });
                DataCenter.packetProcesser.PacketDispatch(new GameMessage { messageType = MessageType.ENDFIGHT_RESPONSE, response = new Response { result = 1, endFightResponse = end } });
                Singleton<UIMgr>.Instance.RemoveProtoMask((int)MessageType.ENDFIGHT_RESPONSE);

                FacadeManager.Instance.SendNotification(118, BattleResult.WIN);
                Transform info = UIMgr.Instance.GetMediator<UIWindowPassBattleNew>().transform.Find("StaticLayout/UILayoutContinueInfo");
                Assert.True(info.gameObject.activeSelf);
                // the unknown item is left out
                Transform grid = info.Find("scrollRect/grid");
                Assert.Equal(1, grid.childCount);
                AwardShowItem cell = grid.GetChild(0).GetComponent<AwardShowItem>();
                Assert.True(cell.gameObject.activeSelf);
                Assert.Equal("3", cell.numText.text);
                Assert.False(string.IsNullOrEmpty(cell.NameTxt.text));
                Assert.False(cell.addText.transform.parent.gameObject.activeSelf);
                info.Find("stopbtn").GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
                Assert.False(UIMgr.Instance.CheckMediatorExist(typeof(UIWindowPassBattleNew)));
            }
            finally
            {
                Leave(game, proxy);
            }
        }

        // A team entry without a hero (a soldier's only) gets a slot with no skill button: the window sorts it after the
        // hero, and a restarted battle's reset (RESET_BATTLE_DATA) passes it over.
        [Fact]
        public void BattleWindowKeepsAnEntryWithoutAHeroThroughItsSortAndReset()
        {
            UIPassBattleData data = Window(0, "h1");
            data.battleGroupList.Insert(0, new BattleSkillAndSoldierButton());
            UIMgr.Instance.ShowWindow(typeof(UIWindowPassBattleNew), data);
            try
            {
                Assert.Equal("1", UIMgr.Instance.GetMediator<UIWindowPassBattleNew>().transform.Find("DynamicLayout/heroGrid").GetChild(0).name);
                FacadeManager.Instance.SendNotification((int)NOTIFICATION_IDENTIFY.RESET_BATTLE_DATA, null);
            }
            finally
            {
                UIMgr.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
            }
        }

        static StartFightRequest.TeamPos Pos(string heroId, int position)
        {
            return new StartFightRequest.TeamPos { heroId = heroId, position = position };
        }

        // Runs an arena battle that the factory call set up; returns its proxy once the battle is over. The arena's
        // unit manager starts no state (ArenaBattleUnitManager.BeginGame): the hot-fix switches to the battle.
        SOLRAZOBattleProxy Run(List<ArenaChallengeResponse.ArenaMemberInfo> units)
        {
            BattleFieldManager bfm = Singleton<BattleFieldManager>.Instance;
            bfm.UnitHandle.ParseBattleHeroData(units);
            bfm.BattleBeginReady(0, Window(4, "h1"));
            bfm.SwitchState(BattleStateType.NEWBATTLE);
            SOLRAZOBattleProxy proxy = Object.FindObjectOfType<SOLRAZOBattleProxy>();
            Assert.True(game.RunUntil(() => proxy.theBattle != null && proxy.theBattle.battleManager.CurrentState == SOLRAZOBattleFiledState.OVER, 30 * 120));
            game.RunUntil(() => false, 2);
            return proxy;
        }

        static string End(SOLRAZOBattleProxy proxy)
        {
            List<string> hp = new List<string>();
            foreach (SOLRAZOBattleRole role in proxy.theBattle.battleManager.Roles) hp.Add(role.serverId + "=" + role.CurrentHp);
            hp.Sort();
            return proxy.theBattle.battleManager.battleRes + " at frame " + proxy.theBattle.GetFrameCount() + ": " + string.Join(", ", hp);
        }

        // A robot arena battle (both sides on auto, the hero's manual skill recorded as a frame input), reported to the
        // game server, replayed by SOLRAZOBattleProxyArenaPlayBack from its seed and frames ends alike, frame and hit
        // points included.
        [Fact]
        public void ArenaBattleReplaysFromItsSeedAndFramesToTheSameEnd()
        {
            using (GameServerLogin net = new GameServerLogin(game))
            {
                net.LogIn();
                BuildScene();
                List<ArenaChallengeResponse.ArenaMemberInfo> units = new List<ArenaChallengeResponse.ArenaMemberInfo>
                {
                    Hero("h1", 500f, 100000f), Hero("e1", 300f, 3000f, 9201), Hero("e2", 300f, 3000f, 9201),
                };
                List<StartFightRequest.TeamPos> team = new List<StartFightRequest.TeamPos> { Pos("h1", 0) };
                List<StartFightRequest.TeamPos> enemies = new List<StartFightRequest.TeamPos> { Pos("e1", 0), Pos("e2", 1) };
                ArenaData arena = SimpleSingleton<PlayerInfoManager>.Instance.SArenaData;
                arena.SetDefenceTeam(team);
                arena.SetEnemyDefendTeam(enemies);
                arena.SetFightList(units);
                BattleFieldManagerFactory.CreateArenaRobotBattleManager();
                SOLRAZOBattleProxy fight = Run(units);
                int seed = fight.theBattle.randomSeed;
                FrameInfo[] frames = fight.theBattle.FspSystem.GetAllFrame();
                string end = End(fight);
                Leave(game, fight);
                Assert.StartsWith("WIN", end);
                Assert.NotEmpty(frames);
                // the robot battle reports its end to the game server
                Assert.True(net.Run(() => net.Received(MessageType.ARENA_CHALLENGE_END_REQUEST)), "no ARENA_CHALLENGE_END_REQUEST");

                arena.SetPlayBackData(new SOLRAZOBattlePlaybackData { defencePos = team, enemyFightTeam = enemies, figthList = units, randomSeed = seed, allFrame = frames });
                BattleFieldManagerFactory.CreatArenaPlaybackBattleManager();
                SOLRAZOBattleProxy replay = Run(units);
                try
                {
                    Assert.IsType<SOLRAZOBattleProxyArenaPlayBack>(replay);
                    Assert.Equal(seed, replay.theBattle.randomSeed);
                    Assert.Equal(end, End(replay));
                }
                finally
                {
                    Leave(game, replay);
                }
            }
        }

        // The formation refreshed again while its hero's model still loads places one model on the slot.
        [Fact]
        public void FormationRefreshedWhileTheModelLoadsPlacesOneModel()
        {
            BuildScene();
            BattleArrayModelPosition poses = new BattleArrayModelPosition();
            poses.OpenWinType(0);
            BattleArrayModelPosition.BattleModelData[] team = { new BattleArrayModelPosition.BattleModelData { templateID = 1, id = "h1", pos = 0 } };
            poses.UpAndDownTheBattle(team);
            poses.UpAndDownTheBattle(team);
            try
            {
                Assert.True(game.RunUntil(() => poses.GetAllLoadedHeroModel().Count == 1, 100));
                game.RunUntil(() => false, 10);
                string model = poses.GetAllLoadedHeroModel()[0].name;
                Assert.Single(Object.FindObjectsOfType<Transform>(), t => t.parent == null && t.name == model);
                Assert.Equal("h1", Assert.Single(poses.GetBattlePosition()).Value);
            }
            finally
            {
                poses.OnlyClearModel();
            }
        }

        // A championship replay whose line-ups name a hero that the fight list lacks (h9, e9) leaves those entries out
        // and plays the rest to its end.
        [Fact]
        public void ChampionshipReplayLeavesOutLineUpEntriesWithoutUnitData()
        {
            BuildScene();
            List<ArenaChallengeResponse.ArenaMemberInfo> units = new List<ArenaChallengeResponse.ArenaMemberInfo>
            {
                Hero("h1", 500f, 100000f), Hero("e1", 300f, 3000f, 9201),
            };
            List<StartFightRequest.TeamPos> team = new List<StartFightRequest.TeamPos> { Pos("h1", 0), Pos("h9", 1) };
            List<StartFightRequest.TeamPos> enemies = new List<StartFightRequest.TeamPos> { Pos("e1", 0), Pos("e9", 1) };
            ArenaData arena = SimpleSingleton<PlayerInfoManager>.Instance.SArenaData;
            arena.SetDefenceTeam(team);
            arena.SetEnemyDefendTeam(enemies);
            arena.SetFightList(units);
            arena.SetPlayBackData(new SOLRAZOBattlePlaybackData { defencePos = team, enemyFightTeam = enemies, figthList = units });
            BattleFieldManagerFactory.CreatChampionshipPlaybackBattleManager();
            SOLRAZOBattleProxy replay = Run(units);
            try
            {
                Assert.IsType<SOLRAZOBattleProxyChampionshipPlayBack>(replay);
                Assert.StartsWith("WIN", End(replay));
            }
            finally
            {
                Leave(game, replay);
            }
        }
    }
}
