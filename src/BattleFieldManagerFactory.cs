/*
 * Builds the singleton BattleFieldManager for each kind of battle. Every method follows the same
 * order: take the singleton, call Initialize with a unit manager, a map manager, a camera manager
 * and a BattleManagerType value, then fill a dictionary from BattleStateType (cast to int) to a
 * new state object and pass it to InitBattleState. The methods differ in which managers and state
 * classes they pick and which state types they register; arena-style setups, for example, register
 * no PAUSE state. Because one singleton is reused, each call reconfigures that same manager for
 * the next battle.
 */
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;

public class BattleFieldManagerFactory
{
	/// <summary>
	/// Standard battle: BattleUnitManager, a map built from _smallMap with 0 as its second
	/// argument, and the NORMAL type. It registers all five state types, using the SOLRAZOBattle
	/// win, lose and end states and the shared SOLRAZOBattleLogicState.
	/// </summary>
	public static void CreateBattleManager (SmallMapData _smallMap)
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new BattleUnitManager (), new BattleMapManager (_smallMap, 0), new FightCamManager (), BattleManagerType.NORMAL);
		// Dictionary.Add throws on a repeated key, so each state type goes in once per method. A
		// state class may still sit under two keys as separate instances, as in the championship
		// playback setup.
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.PAUSE, new StoryPauseState (battleManager));
		dic.Add ((int)BattleStateType.CELEBRATE, new SOLRAZOBattleWinState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new SOLRAZOBattleLoseState (battleManager));
		dic.Add ((int)BattleStateType.END, new SOLRAZOBattleEndState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// Holiday battle: same shape as the standard setup, also with 0 as the map argument, but with
	/// the HOLIDAY type and the Fiesta win, fail and end states.
	/// </summary>
	public static void CreateFiestaBattleManager (SmallMapData _smallMap)
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new BattleUnitManager (), new BattleMapManager (_smallMap, 0), new FightCamManager (), BattleManagerType.HOLIDAY);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.PAUSE, new StoryPauseState (battleManager));
		dic.Add ((int)BattleStateType.CELEBRATE, new FiestaCelebrateState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new FiestaFaileState (battleManager));
		dic.Add ((int)BattleStateType.END, new FiestaEndState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// Robot arena battle: ArenaBattleUnitManager and a BattleMapManager built without small-map
	/// data. Only CELEBRATE, FAILE, END and LOGIC are registered.
	/// </summary>
	public static void CreateArenaRobotBattleManager ()
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new ArenaBattleUnitManager (), new BattleMapManager (), new FightCamManager (), BattleManagerType.ARENA);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.CELEBRATE, new SOLRAZOArenaCelebrateState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new SOLRAZOArenaFaileState (battleManager));
		dic.Add ((int)BattleStateType.END, new SOLRAZOBattleArenaEndState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState_RobotArena (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// Friend play battle: arena managers and type, with only CELEBRATE, FAILE and LOGIC; neither
	/// PAUSE nor END is registered.
	/// </summary>
	public static void CreateFriendPlayBattleManager ()
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new ArenaBattleUnitManager (), new BattleMapManager (), new FightCamManager (), BattleManagerType.ARENA);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.CELEBRATE, new SOLRAZOFriendPlayCelebrateState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new SOLRAZOFriendPlayFaileState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState_FriendPlay (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// Arena playback: registers the same three types as friend play, using playback-specific
	/// celebrate, fail and logic states.
	/// </summary>
	public static void CreatArenaPlaybackBattleManager ()
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new ArenaBattleUnitManager (), new BattleMapManager (), new FightCamManager (), BattleManagerType.ARENA);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.CELEBRATE, new SOLRAZOArenaPlaybackCelebrateState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new SOLRAZOArenaPlaybackFaileState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState_ArenaPlayback (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// Championship playback: CELEBRATE and FAILE each get their own
	/// SOLRAZOChampionshipPlaybackEndState instance, so winning and losing lead into the same kind
	/// of end state.
	/// </summary>
	public static void CreatChampionshipPlaybackBattleManager ()
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new ArenaBattleUnitManager (), new BattleMapManager (), new FightCamManager (), BattleManagerType.ARENA);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.CELEBRATE, new SOLRAZOChampionshipPlaybackEndState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new SOLRAZOChampionshipPlaybackEndState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState_ChampionshipPlayback (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// Hero trial battle: HeroCopyBattleUnitManager, map argument 1 and the HEROCOPY type, with all
	/// five state types and the HeroCopy win, fail and end states.
	/// </summary>
	public static void CreateHeroTrialBattleManager (SmallMapData _smallMap)
	{
		BattleFieldManager battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new HeroCopyBattleUnitManager (), new BattleMapManager (_smallMap, 1), new FightCamManager (), BattleManagerType.HEROCOPY);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.PAUSE, new StoryPauseState (battleManager));
		dic.Add ((int)BattleStateType.CELEBRATE, new HeroCopyCelebrateState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new HeroCopyFaileState (battleManager));
		dic.Add ((int)BattleStateType.END, new HeroCopyEndState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// Awake trial battle: same managers and type as the hero trial but no PAUSE entry, and the
	/// AwakeTrial states. AwakeTrialEndState itself requests FAILE, which here is
	/// AwakeTrialFaileState.
	/// </summary>
	public static void CreateAwakeTrialBattleManager (SmallMapData _smallMap)
	{
		BattleFieldManager battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new HeroCopyBattleUnitManager (), new BattleMapManager (_smallMap, 1), new FightCamManager (), BattleManagerType.HEROCOPY);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.CELEBRATE, new AwakeTrialCelebrateState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new AwakeTrialFaileState (battleManager));
		dic.Add ((int)BattleStateType.END, new AwakeTrialEndState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// XinHai copy battle: standard unit manager with the XINHAI type and the XinHaiCopy win, lost
	/// and end states.
	/// </summary>
	public static void CreateXinHaiCopyBattleManager (SmallMapData _smallMap)
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new BattleUnitManager (), new BattleMapManager (_smallMap, 1), new FightCamManager (), BattleManagerType.XINHAI);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.CELEBRATE, new XinHaiCopyWinState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new XinHaiCopyLostState (battleManager));
		dic.Add ((int)BattleStateType.END, new XinHaiCopyEndState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// Win and loss both show SOLRAZOFamilyattackEndState; END goes back through
	/// SOLRAZOFamilyattackBackState, and LOGIC is the family boss logic.
	/// </summary>
	public static void CreateFamilyFightChallengeManager (SmallMapData _smallMap)
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		// Uses the hero-copy unit manager with the FAMILY_TOWER type.
		battleManager.Initialize (new HeroCopyBattleUnitManager (), new BattleMapManager (_smallMap, 1), new FightCamManager (), BattleManagerType.FAMILY_TOWER);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.CELEBRATE, new SOLRAZOFamilyattackEndState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new SOLRAZOFamilyattackEndState (battleManager));
		dic.Add ((int)BattleStateType.END, new SOLRAZOFamilyattackBackState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleFamilyBossState (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// Personal boss battle: only FAILE, END and LOGIC are registered, and Initialize receives the
	/// NORMAL type value.
	/// </summary>
	public static void CreatePersonBossBattleManager (SmallMapData _smallMap)
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new BattleUnitManager (), new BattleMapManager (_smallMap, 1), new FightCamManager (), BattleManagerType.NORMAL);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.FAILE, new SOLRAZOBattlePersonBossEndState (battleManager));
		dic.Add ((int)BattleStateType.END, new SOLRAZOBattlePersonBossBackState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// Family boss challenge: same win, fail and end states as CreateFamilyFightChallengeManager,
	/// but with the standard unit manager, the NORMAL type and the shared logic state in place of
	/// the family boss logic.
	/// </summary>
	public static void CreatFamilyBossChallengeManager (SmallMapData _smallMap)
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new BattleUnitManager (), new BattleMapManager (_smallMap, 1), new FightCamManager (), BattleManagerType.NORMAL);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.CELEBRATE, new SOLRAZOFamilyattackEndState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new SOLRAZOFamilyattackEndState (battleManager));
		dic.Add ((int)BattleStateType.END, new SOLRAZOFamilyattackBackState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// Team PK battle: arena managers and type, with only CELEBRATE, FAILE and LOGIC registered.
	/// </summary>
	public static void CreateTeamPKBattleManager ()
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new ArenaBattleUnitManager (), new BattleMapManager (), new FightCamManager (), BattleManagerType.ARENA);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.CELEBRATE, new SOLRAZOTeamPKWinState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new SOLRAZOTeamPKLoseState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState_TeamPK (battleManager));
		battleManager.InitBattleState (dic);
	}

	public static void CreateFiestaBossRaidBattleManager (SmallMapData _smallMap, BattleFieldManager.BossRiadData _data)
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		// _data is stored on the manager before Initialize runs and before any state is built.
		battleManager.bossRaidData = _data;
		battleManager.Initialize (new BattleUnitManager (), new BattleMapManager (_smallMap, 1), new FightCamManager (), BattleManagerType.NORMAL);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.PAUSE, new StoryPauseState (battleManager));
		// FiestaBossRaidFightWinState is registered for both win and loss, so either outcome sends
		// the boss damage with P7 true. FiestaBossRaidFightEndState goes under END, although its
		// constructor sets battleStateType to CELEBRATE.
		dic.Add ((int)BattleStateType.CELEBRATE, new FiestaBossRaidFightWinState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new FiestaBossRaidFightWinState (battleManager));
		dic.Add ((int)BattleStateType.END, new FiestaBossRaidFightEndState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicStateBossRaid (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// Shou chao strike battle: SHOUCHAOSTRIKE type, with its own win, lost, end and logic states.
	/// </summary>
	public static void CreatShouChaoStrikeBattleManager (SmallMapData _smallMap)
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new BattleUnitManager (), new BattleMapManager (_smallMap, 1), new FightCamManager (), BattleManagerType.SHOUCHAOSTRIKE);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.CELEBRATE, new ShouChaoStrikeWinState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new ShouChaoStrikeLostState (battleManager));
		dic.Add ((int)BattleStateType.END, new ShouChaoStrikeEndState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicStateShouChaoStrike (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// Strong hold battle: NORMAL type, with strong-hold win, lose, back and logic states.
	/// </summary>
	public static void CreatStrongHoldBattleManager (SmallMapData _smallMap)
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new BattleUnitManager (), new BattleMapManager (_smallMap, 1), new FightCamManager (), BattleManagerType.NORMAL);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.CELEBRATE, new SOLRAZOStrongHoldWinState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new SOLRAZOStrongHoldLoseState (battleManager));
		dic.Add ((int)BattleStateType.END, new SOLRAZOStrongHoldBackState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState_StrongHold (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// Expedition battle: no small-map data, the EXPEDITION type (666), and expedition-specific
	/// win, lose, back and logic states.
	/// </summary>
	public static void CreatExpeditionBattleManager ()
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new BattleUnitManager (), new BattleMapManager (), new FightCamManager (), BattleManagerType.EXPEDITION);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.CELEBRATE, new SOLRAZOExpeditionWinState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new SOLRAZOExpeditionLoseState (battleManager));
		dic.Add ((int)BattleStateType.END, new SOLRAZOExpeditionBackState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState_Expedition (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// Hundred attack battle: hero-copy unit manager and the FAMILY_TOWER type, with hundred-attack
	/// win, lost and back states and the shared logic state.
	/// </summary>
	public static void CreatHundredAttackBattleManager (SmallMapData _smallMap)
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new HeroCopyBattleUnitManager (), new BattleMapManager (_smallMap, 1), new FightCamManager (), BattleManagerType.FAMILY_TOWER);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.CELEBRATE, new SOLRAZOHundredAttackWinState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new SOLRAZOHundredAttackLostState (battleManager));
		dic.Add ((int)BattleStateType.END, new SOLRAZOHundredAttackBackState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState (battleManager));
		battleManager.InitBattleState (dic);
	}

	/// <summary>
	/// XinHai boss attack: same managers and type as the XinHai copy setup, with boss-attack win,
	/// lost and end states.
	/// </summary>
	public static void CreatXinHaiBossAttackManager (SmallMapData _smallMap)
	{
		var battleManager = Singleton<BattleFieldManager>.Instance;
		battleManager.Initialize (new BattleUnitManager (), new BattleMapManager (_smallMap, 1), new FightCamManager (), BattleManagerType.XINHAI);
		Dictionary<int, BattleFieldState> dic = new Dictionary<int, BattleFieldState>();
		dic.Add ((int)BattleStateType.CELEBRATE, new XinHaiBossAttackWinState (battleManager));
		dic.Add ((int)BattleStateType.FAILE, new XinHaiBossAttackLostState (battleManager));
		dic.Add ((int)BattleStateType.END, new XinHaiBossAttackEndState (battleManager));
		dic.Add ((int)BattleStateType.LOGIC, new SOLRAZOBattleLogicState (battleManager));
		battleManager.InitBattleState (dic);
	}
}

/// <summary>
/// Plain int constants, not an enum, passed as the last argument of BattleFieldManager.Initialize;
/// the values are not contiguous, skipping 2 and jumping to 666 for EXPEDITION.
/// </summary>
public class BattleManagerType {

	public const int NORMAL = 1;			// 普通战斗
	public const int DEMON = 3;				// 妖界战斗
	public const int MONSTER = 4;			// 领域boss战斗
	public const int HEROCOPY = 5;		// 英雄副本
	public const int ARENA = 6;				// 竞技场战斗
	public const int HOLIDAY = 7;			// 节日活动战斗
	public const int QINGYUAN = 8;		// 情缘副本战斗
	public const int GUIDE = 9;				// 新手引导
	public const int FAMILY_TOWER = 10;				// 家族高塔战斗
	public const int XINHAI = 11;				// 心海战斗
	public const int PERSONBOSS = 12;				// 个人boss战斗
	public const int SHOUCHAOSTRIKE = 13;				// 守超突击战斗
	public const int HUNDRENATTACK = 14;				// 百日攻城战斗
	public const int EXPEDITION = 666;				// 西征战斗
}
