/*
 * Runs one battle from set-up to result. Ready builds player roles from allRolesData and per-wave
 * enemy roles from battleFieldData, registers event handlers and starts a countdown that Update
 * runs down before calling Start. After that, Update checks the player team every 0.5 s and wakes
 * the next wave once a wave is cleared and no player is mid-skill. Death events move roles from
 * roles and liveInBattleNowRoles into deadRoles and decide win, loss or wave end. Summons and
 * revives put roles back into those lists, which are kept in ordinal serverId order. Over reports
 * the result and copies the survivors into AliveList for queries made after the battle.
 */
using System;
using System.Collections.Generic;
using IXMENEX.PropertySys;
using IXMENEX.StableMath;
using SOLRAZO;

namespace SOLRAZO.Battle
{
	/// <summary>
	/// 战斗管理器
	/// </summary>
	
	public class SOLRAZOBattleManager
	{
		/// <summary>
		/// Phase of the player team, set by Update and SomeOneDelete. MOVING lasts until any player
		/// is using a skill, which makes it BATTLING. SomeOneDelete sets BATTLEEND when no live
		/// enemy is left, and Update then wakes the next wave and returns to MOVING.
		/// </summary>
		public enum TeamState
		{
			BATTLEEND = 0,
			MOVING = 1,
			BATTLING = 2,
		}

		/// <summary>
		/// Owning battle. Its eventManager carries every subscription and broadcast made here, and
		/// its roleManager creates, removes and revives the role objects.
		/// </summary>
		private OneBattle TheBattle;
		private SOLRAZOBattleFieldData battleFieldData;
		/// <summary>
		/// Every role on the field: players, plus the enemies of all waves from creation on, even
		/// those not yet woken. It is sorted by serverId in Ready and after each insert.
		/// SomeOneDelete removes dead roles from it.
		/// </summary>
		private List<SOLRAZOBattleRole> roles;
		/// <summary>
		/// One list per battleFieldData wave, in the same order. Enemy summons are appended to the
		/// active wave's list. Dead roles stay in these lists.
		/// </summary>
		private List<List<SOLRAZOBattleRole>> enemyWaves;
        /// <summary>
        /// Filled in CreatAllEnemys with the enemies of every wave. Summoned enemies are not added
        /// to it.
        /// </summary>
        private List<SOLRAZOBattleRole> allEnemy;        //战斗中所有敌方角色


        /// <summary>
        /// Holds only roles that have been woken: players in AwakePlayers, each wave's enemies in
        /// AwakeNextWaveEnemys, and summoned or revived roles. The wave-end checks and all target
        /// queries read this list.
        /// </summary>
        private List<SOLRAZOBattleRole> liveInBattleNowRoles;   //战斗中所有的还存活的角色
        /// <summary>
        /// Created on the first death in SomeOneDelete. ReviveTeammate takes roles back out of it.
        /// </summary>
        private List<SOLRAZOBattleRole> deadRoles;              //死亡未复活的角色

		/// <summary>
		/// Number of waves woken so far. After waking wave index k it holds k + 1, so
		/// currentWaveIndex - 1 is the active wave. A value of at least enemyWaves.Count means the
		/// last wave is out.
		/// </summary>
		private int currentWaveIndex;
		/// <summary>
		/// Seconds left on the current countdown. Ready sets it, and so does SomeOneDelete when a
		/// wave ends. While it is positive, Update only counts it down; the 0.5 s team check runs
		/// only once it is zero or below.
		/// </summary>
		private float moveToNextWaveTimer;
		/// <summary>
		/// Seeded with randomSeed in the constructor.
		/// </summary>
		public SOLRAZORandom random;
		/// <summary>
		/// Added to the 0-based wave index to give each enemy its wave number. With 1, wave index 0
		/// gets wave 1, which matches currentWaveIndex after that wave is woken; summons use that
		/// value.
		/// </summary>
		public int waveOffset = 1;
		/// <summary>
		/// Keyed by serverId. Players are built from its non-enemy entries, and enemies look up
		/// their data in it by serverId.
		/// </summary>
		private Dictionary<string, SOLRAZORoleAllData> allRolesData;    //所有角色数据

		/// <summary>
		/// Position offset passed to SetLocalData for players and wave enemies. Summons pass 0f
		/// instead.
		/// </summary>
		public float posOffset;
		/// <summary>
		/// Overwritten, not summed, by each SHOW_PERSON_BOSS_HP event.
		/// </summary>
		private long bossDamage;
		/// <summary>
		/// Each SHOW_FAMILY_BOSS_MONSTER_HP event adds its amount to this total.
		/// </summary>
		private long allMonsterDamage;		//家族BOSS战的怪物伤害
		/// <summary>
		/// Summed from TEST_ALL_MONSTER_DAMAGE events by TestAllMonsterDamage.
		/// </summary>
		public long testDamage;

		/// <summary>
		/// Only stores its inputs and seeds random. No roles or listeners exist until Ready is
		/// called, and the state stays NONE.
		/// </summary>
		public SOLRAZOBattleManager(OneBattle battle, int randomSeed, SOLRAZOBattleFieldData bfd)
		{
			TheBattle = battle;
			random = new SOLRAZORandom();
			random.Seed = randomSeed;
			battleFieldData = bfd;
			waveOffset = 1;
			posOffset = 0f;
			CurrentState = SOLRAZOBattleFiledState.NONE;
		}

		/// <summary>
		/// 技能公共CD
		/// </summary>
		public static float SkillPublicCd
		{
			// Read from global data on every access. UseManualSkill compares other allies' manual
			// skill timers against it.
			get { return SOLRAZOLocalDataManager.GlobalData.skillPublicCd; }
		}

		/// <summary>
		/// Returns the internal list, so any change a caller makes to it changes the manager's
		/// roster.
		/// </summary>
		public List<SOLRAZOBattleRole> Roles
		{
			get { return roles; }
		}

        /* 战斗中所有敌方角色 */
        public List<SOLRAZOBattleRole> AllEnemy
        {
            get { return allEnemy; }
        }

		/// <summary>
		/// Moves NONE to READY in Ready, to BATTLING in Start and to OVER in Over; Pause sets
		/// PAUSE. Update runs its team-state loop only while the state is BATTLING.
		/// </summary>
		public SOLRAZOBattleFiledState CurrentState
		{
			get;
			private set;
		}

		/// <summary>
		/// Set to LOSE in Ready and replaced by the value passed to Over.
		/// </summary>
		public BattleResult battleRes
		{
			get;
			private set;
		}

		public long BossDamage
		{
			get { return bossDamage; }
		}

		public long AllMonsterDamage
		{
			get { return allMonsterDamage; }
		}

		/// <summary>
		/// UseManualSkill only acts while this is BATTLING.
		/// </summary>
		public TeamState playerTeamState
		{
			get;
			private set;
		}


		/// <summary>
		/// 添加事件监听
		/// </summary>
		private void AddeventListener()
		{
			// Called from Ready after all roles are created, so the ADD_ROLE_VIEW broadcasts made
			// during creation happen before these handlers exist.
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_DESTROY, SomeOneDestroy);
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_DELETE, SomeOneDelete);
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SHOW_PERSON_BOSS_HP, CalBossDamage);
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SHOW_FAMILY_BOSS_MONSTER_HP, SetAllMonsterDamage);
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TEST_ALL_MONSTER_DAMAGE, TestAllMonsterDamage);
		}

		/// <summary>
		/// 移除事件监听
		/// </summary>
		private void RemoveEventListener()
		{
			// Uses the same instance methods that AddeventListener uses. Delegates for the same
			// method on the same object compare equal, so each call removes the matching
			// registration.
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_DESTROY, SomeOneDestroy);
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_DELETE, SomeOneDelete);
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SHOW_PERSON_BOSS_HP, CalBossDamage);
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SHOW_FAMILY_BOSS_MONSTER_HP, SetAllMonsterDamage);
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TEST_ALL_MONSTER_DAMAGE, TestAllMonsterDamage);
		}

		/// <summary>
		/// Expects exactly three arguments with a boxed long at index 2. Any other length, or null,
		/// is ignored. A value at index 2 that is not a boxed long makes the unboxing throw
		/// InvalidCastException.
		/// </summary>
		void SetAllMonsterDamage(object[] args)
		{
			if(args == null || args.Length != 3)
			{
				return;
			}
			allMonsterDamage += (long)args[2];
		}

		/// <summary>
		/// Same argument rule as SetAllMonsterDamage, but adds to testDamage.
		/// </summary>
		void TestAllMonsterDamage(object[] obj)
		{
			if (obj == null || obj.Length != 3)
			{
				return;
			}
			testDamage += (long)obj[2];
		}

		//清除战斗中所有敌方角色
        public void ClearAllEnemy()
        {
            // The null check covers calls made before Ready has created the list.
            if (this.allEnemy != null)
                this.allEnemy.Clear();
        }

		/// <summary>
		/// 战斗开始前的准备
		/// </summary>
		public void Ready(Dictionary<string, SOLRAZORoleAllData> allRolesData)
		{
            // Order matters here. allRolesData must be set before the two create calls read it,
            // and CreatPlayers creates the roles list that CreatAllEnemys then appends to.
            this.allRolesData = allRolesData;
			battleRes = BattleResult.LOSE;
			currentWaveIndex = 0;
			CreatPlayers();
			CreatAllEnemys();
			CurrentState = SOLRAZOBattleFiledState.READY;
			this.AddeventListener();
			// Starts the pre-battle countdown. Update calls Start when it reaches zero.
			moveToNextWaveTimer = SOLRAZOLocalDataManager.GlobalData.battleWaveTimeInterval;
			// Null entries sort first, then entries go by ordinal serverId, where "10" comes
			// before "9" because '1' < '9'. The same comparison is used for every later sort of
			// roles and liveInBattleNowRoles.
			roles.Sort(delegate(SOLRAZOBattleRole l, SOLRAZOBattleRole r)
			{
				if (l == null && r == null)
					return 0;
				if (l == null)
					return -1;
				if (r == null)
					return 1;
				return string.Compare(l.serverId, r.serverId, StringComparison.Ordinal);
			});
		}

		/// <summary>
		/// 战斗开始
		/// </summary>
		public void Start()
		{
			// Wakes the players first, then wave index 0, which leaves currentWaveIndex at 1.
			CurrentState = SOLRAZOBattleFiledState.BATTLING;
			playerTeamState = TeamState.MOVING;
			AwakePlayers();
			AwakeNextWaveEnemys();
            
            // If any link in the map data chain is missing, the begin report is skipped. The
            // battle itself has already started by this point.
            if (Singleton<BattleFieldManager>.Instance.MapData == null ||
                Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData == null ||
                Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData == null ||
                Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.smallMapStaticData == null)
                return;

            // When SmallMapOtherData exists, the label is fight_name and id joined by an
            // underscore, so name "A" and id 3 give "A_3". Otherwise the id is passed on its own.
            if (Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.SmallMapOtherData != null)
                Singleton<SDKManager>.Instance.TDExecute(TD_TYPE.FIGHT_CUSTOMS,
                    string.Format("{0}_{1}", Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.SmallMapOtherData.fight_name, Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.smallMapStaticData.id), TD_FIGHT_STATUS.BEGIN,
                    string.Empty, SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType);
            else
                Singleton<SDKManager>.Instance.TDExecute(TD_TYPE.FIGHT_CUSTOMS, Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.smallMapStaticData.id, TD_FIGHT_STATUS.BEGIN,
                    string.Empty, SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType);
		}

		/// <summary>
		/// Makes SendPokemonStartEvent run once per manager. It is set at the top of the method,
		/// before either notification is sent.
		/// </summary>
		private bool _sendPokenStart;
		private void SendPokemonStartEvent()
		{
			_sendPokenStart = true;
			var playerBar = SimpleSingleton<PokemonDataManager>.Instance.GetPokemonBattleUIStr(TheBattle.pokemonId, TheBattle.pokemonStar);
			// Each notification is sent only when the lookup returns a non-empty string, so one
			// side can be shown without the other.
			if(!string.IsNullOrEmpty(playerBar))
				FacadeManager.Instance.SendNotification(1053, playerBar);

			var enemyBar = SimpleSingleton<PokemonDataManager>.Instance.GetPokemonBattleUIStr(TheBattle.enemyPokemonId, TheBattle.enemyPokemonStar);
			if (!string.IsNullOrEmpty(enemyBar))
				FacadeManager.Instance.SendNotification(1054, enemyBar);
		}

		private bool playerPassiveTriggered = false;
		private void TriggerPlayerPassiveEffect()
		{
		}
		/// <summary>
		/// 刷新中
		/// </summary>
		/// <param name="deltaTime"></param>
		private float checkTimer = 0;
		/// <summary>
		/// Two phases. While the timer is positive it is counted down, and in READY the start event
		/// is sent and then Start is called. For example, 0.45 minus 0.1 gives 0.35, which is under
		/// 0.4 and sends the event; a later step from 0.05 to -0.05 calls Start. The READY check
		/// sits inside the positive-timer branch, so an interval of zero or less never reaches
		/// Start from here.
		/// </summary>
		public void Update(float deltaTime)
		{
			if (moveToNextWaveTimer > 0)
			{
				moveToNextWaveTimer -= deltaTime;
				if (CurrentState == SOLRAZOBattleFiledState.READY)
				{
                    if(!_sendPokenStart && moveToNextWaveTimer < 0.4f)
                    {
                        SendPokemonStartEvent();
                    }
					if (moveToNextWaveTimer <= 0)
					{
						Start();
					}
				}
			}
			else
			{
				// checkTimer starts at 0, so the first frame in this branch runs the check at
				// once. After each run it waits until 0.5 s of deltaTime has gone by.
				checkTimer -= deltaTime;
				if(checkTimer >= 0)
				{
					return;
				}
				checkTimer = 0.5f;
				if (CurrentState == SOLRAZOBattleFiledState.BATTLING)
				{
					switch (playerTeamState)
					{
						// Waits until no player is in USING_SKILL, then wakes the next wave. Until
						// that happens, the check repeats every 0.5 s.
						case TeamState.BATTLEEND:
							//检查是否全员进行了移动
							bool bAllMove = true;		
							for(int i=0;i<roles.Count;i++)
							{
								SOLRAZOBattleRole r = roles[i];
								if(r == null)
								{
									continue;
								}
								if(r.battleType != SOLRAZORoleBattleType.PLAYER)
								{
									continue;
								}
								if(r.currentState == SOLRAZORoleState.USING_SKILL)
								{
									bAllMove = false;
									break;
								}
							}
							if(bAllMove)
							{
								AwakeNextWaveEnemys();
								playerTeamState = TeamState.MOVING;
							}
							break;
						case TeamState.MOVING:
							// Any player entering USING_SKILL marks the team as BATTLING. That
							// state is what allows manual skills and, in SomeOneDelete, a later
							// BATTLEEND.
							for (int i = 0; i < roles.Count; i++)
							{
								if (roles[i] == null)
								{
									continue;
								}
								if (roles[i].battleType != SOLRAZORoleBattleType.PLAYER)
								{
									continue;
								}
								if (roles[i].currentState == SOLRAZORoleState.USING_SKILL)
								{
									playerTeamState = TeamState.BATTLING;
									break;
								}
							}
							break;
						default:
							break;
					}
				}
			}
		}

		/// <summary>
		/// Only changes CurrentState. Update then skips the team check, but the countdown branch
		/// still decrements moveToNextWaveTimer.
		/// </summary>
		public void Pause()
		{
			CurrentState = SOLRAZOBattleFiledState.PAUSE;
		}

		/// <summary>
		/// Sets OVER and the result first, then reports, snapshots the survivors and notifies
		/// ScereyLogMgr. SomeOneDelete may call it from inside an event handler.
		/// </summary>
		public void Over(BattleResult result)
		{
			CurrentState = SOLRAZOBattleFiledState.OVER;
			this.battleRes = result;
            
            if (Singleton<BattleFieldManager>.Instance.MapData == null ||
                Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData == null ||
                Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData == null ||
                Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.smallMapStaticData == null)
            {
            }
            else if (Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.SmallMapOtherData != null)
            {
                // LOSE reports FAILED with cause FAILED; TIMEUP reports FAILED with TIMEUP; the
                // two not-enough results report FAILED with ITEM_NOT_ENOUNF; WIN reports FINISH.
                // Any other result reports nothing. The label is built as in Start.
                if (battleRes == BattleResult.LOSE)
                    Singleton<SDKManager>.Instance.TDExecute(TD_TYPE.FIGHT_CUSTOMS,
                        string.Format("{0}_{1}", Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.SmallMapOtherData.fight_name, Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.smallMapStaticData.id), TD_FIGHT_STATUS.FAILED, TD_FIGHT_FIALED_CAUSE.FAILED,
                        SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType);
                else if (battleRes == BattleResult.TIMEUP)
                    Singleton<SDKManager>.Instance.TDExecute(TD_TYPE.FIGHT_CUSTOMS,
                        string.Format("{0}_{1}", Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.SmallMapOtherData.fight_name, Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.smallMapStaticData.id), TD_FIGHT_STATUS.FAILED, TD_FIGHT_FIALED_CAUSE.TIMEUP,
                        SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType);
                else if (battleRes == BattleResult.ENEGRY_NOT_ENOUGH || battleRes == BattleResult.TICKETS_NOT_ENOUCH)
                    Singleton<SDKManager>.Instance.TDExecute(TD_TYPE.FIGHT_CUSTOMS,
                        string.Format("{0}_{1}", Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.SmallMapOtherData.fight_name, Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.smallMapStaticData.id), TD_FIGHT_STATUS.FAILED,
                        TD_FIGHT_FIALED_CAUSE.ITEM_NOT_ENOUNF, SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType);
                else if (battleRes == BattleResult.WIN)
                    Singleton<SDKManager>.Instance.TDExecute(TD_TYPE.FIGHT_CUSTOMS,
                        string.Format("{0}_{1}", Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.SmallMapOtherData.fight_name, Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.smallMapStaticData.id), TD_FIGHT_STATUS.FINISH,
                        string.Empty, SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType);
            }
        else
            {
                // Same result-to-status mapping as above, with the bare small map id as the label.
                if (battleRes == BattleResult.LOSE)
                    Singleton<SDKManager>.Instance.TDExecute(TD_TYPE.FIGHT_CUSTOMS, Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.smallMapStaticData.id, TD_FIGHT_STATUS.FAILED, TD_FIGHT_FIALED_CAUSE.FAILED,
                        SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType);
                else if (battleRes == BattleResult.TIMEUP)
                    Singleton<SDKManager>.Instance.TDExecute(TD_TYPE.FIGHT_CUSTOMS, Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.smallMapStaticData.id, TD_FIGHT_STATUS.FAILED, TD_FIGHT_FIALED_CAUSE.TIMEUP,
                        SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType);
                else if (battleRes == BattleResult.ENEGRY_NOT_ENOUGH || battleRes == BattleResult.TICKETS_NOT_ENOUCH)
                    Singleton<SDKManager>.Instance.TDExecute(TD_TYPE.FIGHT_CUSTOMS, Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.smallMapStaticData.id, TD_FIGHT_STATUS.FAILED,
                        TD_FIGHT_FIALED_CAUSE.ITEM_NOT_ENOUNF, SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType);
                else if (battleRes == BattleResult.WIN)
                    Singleton<SDKManager>.Instance.TDExecute(TD_TYPE.FIGHT_CUSTOMS, Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.smallMapStaticData.id, TD_FIGHT_STATUS.FINISH,
                        string.Empty, SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType);
            }

            // A new list each call, copied from the live list. Later clearing of
            // liveInBattleNowRoles, as in ClearRoles, does not empty it, but the role objects are
            // shared.
            AliveList = new List<SOLRAZOBattleRole>();
            if (liveInBattleNowRoles != null && liveInBattleNowRoles.Count>0)
            {
                
                AliveList.AddRange(liveInBattleNowRoles);
            }

			if(Singleton<BattleFieldManager>.Instance != null && Singleton<BattleFieldManager>.Instance.ScereyLogMgr != null)
				Singleton<BattleFieldManager>.Instance.ScereyLogMgr.BattleOver();
        }
        /// <summary>
        /// Null until Over runs. GetAlivePlayerList returns an empty list in that case.
        /// </summary>
        private List<SOLRAZOBattleRole> AliveList;
		/// <summary>
		/// 清除角色
		/// </summary>
		public void ClearRoles()
		{
			// liveInBattleNowRoles has no null check, so this must not run before Ready has
			// created it. allEnemy and AliveList are not touched here.
			if (roles != null)
				roles.Clear();
			if (enemyWaves != null)
				enemyWaves.Clear();
			if (deadRoles != null)
				deadRoles.Clear();
			liveInBattleNowRoles.Clear();
		}
        /// <summary>
        /// For each non-enemy entry, a role is created through roleManager. It is kept only if
        /// SetLocalData returns true; then it gets its stats and InitHp and a view is broadcast.
        /// Dictionary enumeration order is unspecified, and Ready's sort afterwards fixes the
        /// order. Players enter liveInBattleNowRoles only in AwakePlayers.
        /// </summary>
        private void CreatPlayers()
        {
            roles = new List<SOLRAZOBattleRole>();
            liveInBattleNowRoles = new List<SOLRAZOBattleRole>();
            foreach (var data in allRolesData.Values)
            {
                if (data.isEnemy)
                    continue;                                       //跳过敌人

                SOLRAZOBattleRole role = TheBattle.roleManager.CreateOneRole<SOLRAZOBattleRole>();
                if (role.SetLocalData(TheBattle, data, SOLRAZORoleBattleType.PLAYER, 0, posOffset))
                {
                    role.SetPropertyData(data.property, data.InitHp, 0);
                    roles.Add(role);
                    object[] temp = {SOLRAZOBattleEvent.ADD_ROLE_VIEW, role};
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.ADD_ROLE_VIEW, temp);
                }
            }
        }

		/// <summary>
		/// 创建敌方角色
		/// </summary>
		private void CreatAllEnemys()
		{
			// Builds one list per wave, even when every slot in it is skipped, so enemyWaves.Count
			// equals battleFieldData.waves.Length. Each kept enemy is added to its wave list, to
			// roles and to allEnemy.
			enemyWaves = new List<List<SOLRAZOBattleRole>>();
            allEnemy = new List<SOLRAZOBattleRole>();
			for (int i = 0; i < battleFieldData.waves.Length; i++)
			{
                var waveRoles = new List<SOLRAZOBattleRole>();
				for (int j = 0; j < battleFieldData.waves[i].Length; j++)
				{
                    // A slot that a proxy left empty for a skipped line-up entry has no server id.
                    if (battleFieldData.waves[i][j].serverId == null)
                        continue;
                    // If the data lookup finds no entry, a minimal record with only serverId,
                    // roleId and posIndex is built. Its property and InitHp keep their defaults.
                    var role = TheBattle.roleManager.CreateOneRole<SOLRAZOBattleRole>();
                    SOLRAZORoleAllData data = GetServerDataByServerId(battleFieldData.waves[i][j].serverId);
                    if (data == null)
                    {
						data = new SOLRAZORoleAllData
						{
							serverId = battleFieldData.waves[i][j].serverId,
							roleId = battleFieldData.waves[i][j].roleId,
							posIndex = battleFieldData.waves[i][j].posIndex
						};
                    }else
                    {
                        // Writes the slot's posIndex into the shared allRolesData entry, so the
                        // same data object now carries this slot position.
                        data.posIndex = battleFieldData.waves[i][j].posIndex;
                    }
                    // The wave number is i + waveOffset, so with waveOffset 1, index 2 gives wave
                    // 3.
                    if (role.SetLocalData(TheBattle, data, SOLRAZORoleBattleType.ENEMY, i + waveOffset, posOffset))
                    {
                        role.SetPropertyData(data.property, data.InitHp, 0);
                        waveRoles.Add(role);
                        roles.Add(role);
                        allEnemy.Add(role);
                        // Only first-wave enemies get their views now. Later waves are only
                        // created here; AwakeNextWaveEnemys wakes them when their turn comes.
                        if (i == 0)
                        {
							
                            object[] temp = {SOLRAZOBattleEvent.ADD_ROLE_VIEW, role};
                            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.ADD_ROLE_VIEW, temp);
                        }
                    }
				}
				enemyWaves.Add(waveRoles);
			}
		}

		/// <summary>
		/// 唤醒所有志愿军
		/// </summary>
		private void AwakePlayers()
		{
			// Needs the roles list from Ready. Players are added to the live list in roles order,
			// which is already sorted.
			if (roles == null || roles.Count < 1)
				return;
			for (int i = 0; i < roles.Count; i++)
			{
				if (roles[i] != null && roles[i].battleType == SOLRAZORoleBattleType.PLAYER)
                {
					liveInBattleNowRoles.Add(roles[i]);
                    roles[i].Awake();
                }
			}
		}

		/// <summary>
		/// 唤醒下一波敌人
		/// </summary>
		private void AwakeNextWaveEnemys()
		{
			// Returns when no wave is left. Otherwise it takes the wave at currentWaveIndex and
			// advances the counter; null wave entries are skipped, and the counter moves past each
			// of them.
			if (enemyWaves == null || currentWaveIndex >= enemyWaves.Count)
				return;
			var index = currentWaveIndex;
			currentWaveIndex++;
			while (enemyWaves[index] == null)
			{
				index = currentWaveIndex;
				currentWaveIndex++;
			}
			for (int i = 0; i < enemyWaves[index].Count; i++)
			{
				enemyWaves[index][i].Awake();
				liveInBattleNowRoles.Add(enemyWaves[index][i]);
			}
			// Re-sorts the live list because the new enemies were appended at the end.
			liveInBattleNowRoles.Sort(delegate(SOLRAZOBattleRole l, SOLRAZOBattleRole r)
			{
				if (l == null && r == null)
					return 0;
				if (l == null)
					return -1;
				if (r == null)
					return 1;
				return string.Compare(l.serverId, r.serverId, StringComparison.Ordinal);
			});
			// Both broadcasts carry the 1-based count. After waking index 0 of three waves, the
			// values are 1 and "1/3".
			TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.NEW_WAVE_START,new object[] {SOLRAZOBattleEvent.NEW_WAVE_START, currentWaveIndex});      //新一波开始
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.UPDATE_DEFEND_BATTLE_WAVE, new object[] { SOLRAZOBattleEvent.UPDATE_DEFEND_BATTLE_WAVE, currentWaveIndex + "/" + enemyWaves.Count });
			// Sends the woken wave's list itself along with its 1-based number.
			object[] temp = { SOLRAZOBattleEvent.ADD_DROP_ITEMS_TO_ROLE, enemyWaves[index], currentWaveIndex };
			TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.ADD_DROP_ITEMS_TO_ROLE, temp);
		}


		/// <summary>
		/// 角色死亡监听消毁物体
		/// </summary>
		/// <param name="args"></param>
		public void SomeOneDestroy(object[] args)
		{
			// Acts only once the last wave has been woken. Then, if every non-player in the live
			// list is DESTORY with HP at or below 0, it sets TheBattle.timeEnd. Needs enemyWaves
			// from Ready.
			if (currentWaveIndex < enemyWaves.Count)
				return;
			if (IsWaveAllEnemyDead())
				TheBattle.timeEnd = true;
		}

		/// <summary>
		/// 角色死亡监听删除数据
		/// </summary>
		/// <param name="args"></param>
		public void SomeOneDelete(object[] args)
		{
			// args[1] must be the dying role. Anything else gives null here, and reading onlyId
			// further down then throws. Remove takes out only the first matching entry.
			SOLRAZOBattleRole deadMan = args[1] as SOLRAZOBattleRole;
			if(roles.Contains(deadMan))
				roles.Remove(deadMan);
			if(liveInBattleNowRoles.Contains(deadMan))
				liveInBattleNowRoles.Remove(deadMan);
			
			if (deadRoles == null)
				deadRoles = new List<SOLRAZOBattleRole>();
			deadRoles.Add(deadMan);
			// Unregisters the role from roleManager. ReviveTeammate later calls ReviveRole for
			// roles it brings back.
			TheBattle.roleManager.RemoveRolebyOnlyId(deadMan.onlyId);
		
            if (TheBattle != null && TheBattle.mapData != null)
            {
                // Integer division of the map id, so 60123 / 10000 gives 6. In that case, killing
                // a BOSS-type role wins at once, before the head count below.
                if (TheBattle.mapData.id / 10000 == 6)
                {
                    if (deadMan.roleType == SOLRAZORoleType.BOSS)
                    {
                        Over(BattleResult.WIN);
                        return;
                    }
                }
            }

			
			// 战败判断
			int playerCount = 0;
			int enemyCount = 0;
			// roles still holds enemies of waves that are not yet woken, so enemyCount reaches 0
			// only when every wave's enemies are gone. Player summons count as players and enemy
			// summons as enemies.
			for (int i = 0; i < roles.Count; i++)
			{
				if (roles[i].battleType == SOLRAZORoleBattleType.PLAYER)
					playerCount++;
                if (roles[i].battleType == SOLRAZORoleBattleType.ENEMY)
					enemyCount++;
			}
			// If players remain and no enemies do, the result is WIN. If players are gone, it is
			// LOSE, even when the enemy count is also 0.
			if (playerCount == 0 || enemyCount == 0)
			{
				Over(playerCount != 0 ? BattleResult.WIN : BattleResult.LOSE);
				return;
			}

			// When no live enemy is left, the countdown restarts and the team goes to BATTLEEND.
			// Update wakes the next wave after the countdown and once no player is using a skill.
			if (IsWaveEnd(currentWaveIndex))
			{
				moveToNextWaveTimer = SOLRAZOLocalDataManager.GlobalData.battleWaveTimeInterval;
				playerTeamState = TeamState.BATTLEEND;
			}
		}

		/// <summary>
		/// Keeps only the latest value from index 2, which must be a boxed long. Other argument
		/// shapes are ignored.
		/// </summary>
		public void CalBossDamage(object[] args)
		{
			if(args == null || args.Length != 3)
			{
				return;
			}
			bossDamage = (long)args[2];
		}

		/// <summary>
		/// 判断波次是否结束`
		/// </summary>
		/// <returns></returns>
		private bool IsWaveEnd(int waveIndex)
		{
			// waveIndex only decides the early return. Otherwise the result is true only when the
			// live list holds no ENEMY role at all, whatever its HP. Summoned enemies therefore
			// keep a wave open.
			if (enemyWaves == null || waveIndex > enemyWaves.Count)
				return true;
			for (int i = 0; i < liveInBattleNowRoles.Count; i++)
			{
                if (liveInBattleNowRoles[i].battleType == SOLRAZORoleBattleType.ENEMY)
					return false;
			}
			return true;
		}
        /// <summary>
        /// True when every non-player live role is in DESTORY with HP at or below 0. A live list
        /// with no such roles gives true.
        /// </summary>
        private bool IsWaveAllEnemyDead()
		{
			bool isDead = true;
			for (int i = 0; i < liveInBattleNowRoles.Count; i++)
			{
				if (liveInBattleNowRoles[i].battleType == SOLRAZORoleBattleType.PLAYER) 
					continue;
				if (liveInBattleNowRoles[i].currentState != SOLRAZORoleState.DESTORY || liveInBattleNowRoles[i].CurrentHp > 0)
				{
					isDead = false;
					break;
				}
			}
			return isDead;
		}




        /// <summary>
        /// 是否所有人都死亡(规则不用这个最新的，他们是根据血量判断)
        /// </summary>
        /// <returns></returns>
        private bool IsAllPlayerDead()
        {
            // Looks only at HP, not at state. A live list with no non-enemy roles gives true.
            bool isDead = true;
            for (int i = 0; i < liveInBattleNowRoles.Count; i++)                   
            {
                if (liveInBattleNowRoles[i].battleType == SOLRAZORoleBattleType.ENEMY)  //敌人跳过
                    continue;
                if (liveInBattleNowRoles[i].CurrentHp > 0)
                {
                    isDead = false;
                    break;
                }
            }
            return isDead;
        }










		/// <summary>
		/// 战场原点
		/// </summary>
		public Vector3 BattleFieldOrigin
		{
			// Taken directly from battleFieldData.
			get { return battleFieldData.origin; }
		}

		/// <summary>
		/// 战场相机起点
		/// </summary>
		public Vector3 BattleFieldCamOrigin
		{
			// Origin plus camOffset, so an origin of (0,0,0) and an offset of (0,5,-10) give
			// (0,5,-10).
			get { return battleFieldData.origin + battleFieldData.camOffset; }
		}



        /// <summary>
        /// 通过BattleRolesStatusType获取存活职业Roles
        /// </summary>
        /// <param name="roleBattleType"></param>
        /// <returns></returns>
        public List<SOLRAZOBattleRole> GetRowRolesByType(SOLRAZOBattleManager theBattle, SOLRAZORoleBattleType roleBattleType, int isFront, int _num, bool isRandom)
        {
            // This local list hides the roles field inside the method.
            List<SOLRAZOBattleRole> roles = new List<SOLRAZOBattleRole>();
            List<SOLRAZOBattleRole> tems = this.GetLiveNowRolesByType(roleBattleType);
            // Multiplying by isFront sets the direction: 1 sorts by ascending x, -1 by descending
            // x, and 0 makes every pair equal, so the order is then whatever List.Sort leaves.
            tems.Sort(delegate (SOLRAZOBattleRole a, SOLRAZOBattleRole b)          // 对战斗中的数据排序
            {
                return a.Position.x.CompareTo(b.Position.x) * isFront;
            });
            if(tems.Count > 0)
            {
                // The first sorted role anchors the row; any other role within 1 unit of its x
                // joins it. With x values 2.0, 2.5 and 4.0 and isFront 1, the row is the roles at
                // 2.0 and 2.5.
                SOLRAZOBattleRole RowRole = tems[0];
                roles.Add(RowRole);
                for (int i = 0; i < tems.Count; i++)
                {
                    SOLRAZOBattleRole tem = tems[i];
                    if (tem == null)
                        continue;
                    if (tem == RowRole)
                        continue;
                    if (Math.Abs(tem.Position.x - RowRole.Position.x) < 1f)
                        roles.Add(tem);
                }
                // The pick is random when isRandom is set or when _num is 1; otherwise an ordered
                // pick of _num is taken. The random pick goes through the theBattle argument.
                if (isRandom)
                {
                    roles = SOLRAZOBattleAssistFunction.RandomPickUpNum(theBattle, roles, _num);
                }
                else
                {
                    if (_num == 1)
                        roles = SOLRAZOBattleAssistFunction.RandomPickUpNum(theBattle, roles, _num);
                    else
                        roles = SOLRAZOBattleAssistFunction.OrderPickUpNum(roles, _num);
                }
            }
            // 选择前后排角色时，中后排在随机这块只会出现最后面一个角色，是由于岁随随机就行了，所有后续每行的随机都在这进行，而不能在功能调用这进行

            return roles;
        }

		/// <summary>
		/// 通过BattleRolesStatusType获取存活职业Roles
		/// </summary>
		/// <param name="roleBattleType"></param>
		/// <returns></returns>
		public List<SOLRAZOBattleRole> GetLiveNowRolesByType(SOLRAZORoleBattleType roleBattleType)
		{
			// A new list each call, in live-list order and sorted by serverId. It includes roles
			// whatever their HP or IsLive value, so callers that need live roles check IsLive
			// themselves.
			List<SOLRAZOBattleRole> btrList = new List<SOLRAZOBattleRole>();
			int num = liveInBattleNowRoles.Count;
			SOLRAZOBattleRole tem;
			for (int i = 0; i < num; i++)
			{
				if (liveInBattleNowRoles[i].battleType == roleBattleType)
				{
					tem = liveInBattleNowRoles[i];
					btrList.Add(tem);
				}
			}
			return btrList;
		}

		public List<SOLRAZOBattleRole> GetAlivePlayerList(SOLRAZORoleBattleType roleBattleType)
        {
			// Reads the snapshot taken in Over, not the current live list. Before Over, or after
			// ClearAliveList, the result is an empty list.
			if (AliveList == null)
				return new List<SOLRAZOBattleRole>();
			
			if (roleBattleType == SOLRAZORoleBattleType.PLAYER)
            {
				// For PLAYER, a filtered copy of the snapshot is returned, so it holds only the
				// players that were alive at the end.
				return AliveList.FindAll(r => r.battleType == roleBattleType);
            }

            // For other types, the same filtering is done by hand into a new list.
            var list = new List<SOLRAZOBattleRole>();
			for (int i = 0; i < AliveList.Count; i++)
            {
                if (AliveList[i].battleType == roleBattleType)
                {
					list.Add(AliveList[i]);
                }
			}
			return list;
        }

		public void ClearAliveList()
        {
			// Empties the snapshot in place. The list object remains, so later queries return
			// empty lists instead of hitting the null branch.
			if(AliveList != null)
            {
				AliveList.Clear();
            }
        }

		/// <summary>
		/// Returns the internal list. CreadOneSummoned and ReviveTeammate iterate it directly.
		/// </summary>
		public List<SOLRAZOBattleRole> LiveInBattleNowRoles
		{
			get { return liveInBattleNowRoles; }
		}

		public List<SOLRAZOBattleRole> DeadInBattleNowRoles
		{
			// Null until the first death.
			get { return deadRoles; }
		}
        /// <summary>
        /// A reused buffer: each GetCurWaveDiedRoles call clears and refills it, so a list returned
        /// earlier changes on the next call. ReviveTeammate reads this field after calling the
        /// method.
        /// </summary>
        public List<SOLRAZOBattleRole> tempdiedroles;
        /// <summary>
        /// Collects the dead roles of the given side whose battlewave equals wave.
        /// </summary>
        public List<SOLRAZOBattleRole> GetCurWaveDiedRoles(SOLRAZORoleBattleType _battleType, int wave)
        {
            if (tempdiedroles == null)
                tempdiedroles = new List<SOLRAZOBattleRole>();
            tempdiedroles.Clear();
            if (deadRoles == null || deadRoles.Count <= 0)
                return tempdiedroles;
            for (int i = 0; i < deadRoles.Count; i++)
            {
                if (deadRoles[i].battleType == _battleType && deadRoles[i].battlewave == wave)
                {
                    tempdiedroles.Add(deadRoles[i]);
                }
            }
            return tempdiedroles;
        }

        /// <summary>
        /// 创建召唤物
        /// </summary>
        /// <param name="caller"></param>
        /// <param name="summonerId"></param>
        /// <returns></returns>
        public SOLRAZOBattleRole CreadOneSummoned(SOLRAZOBattleRole caller, int summonerId, int skillLevel, float extraProp)
        {
            // First finds the front-most live ally: the largest x for PLAYER, the smallest x for
            // ENEMY. If none is live, the caller itself is used. The summon is placed relative to
            // that role.
            List<SOLRAZOBattleRole> tems = GetLiveNowRolesByType(caller.battleType);
            SOLRAZOBattleRole target = null;
            for (int i = 0; i < tems.Count; i++)
            {
                if (tems[i].IsLive == false)
                    continue;
                if (target == null)
                    target = tems[i];
                else
                {
                    if (caller.battleType == SOLRAZORoleBattleType.PLAYER)
                    {
                        if (tems[i].Position.x > target.Position.x)
                        {
                            target = tems[i];
                            continue;
                        }
                    }
                    if (caller.battleType == SOLRAZORoleBattleType.ENEMY)
                    {
                        if (tems[i].Position.x < target.Position.x)
                            target = tems[i];
                    }
                }
                    
            }
            if (target == null)
                target = caller;
            // Needs both a role table entry and a summoned-property entry for summonerId. If
            // either is missing, an error is logged and null is returned before any role is
            // created.
            SOLRAZORoleData data = SOLRAZOLocalDataManager.Instance.GetDataById(summonerId, typeof(SOLRAZORoleData)) as SOLRAZORoleData;        // 读取到召唤物的本地表数据
            if (data == null)
            {
                Debuger.LogError(summonerId + " 召唤物 ID 不存在！");
                return null;
            }
            int posIndex1 = 0;
            SOLRAZORolePosType posType1 = data.posType;
            // (posIndex - 1) / rowRoleNum gives the row of the front-most ally. The summon goes into
            // that row if it is further back than its own preferred row. With rowRoleNum 3,
            // posIndex 7 gives row 2.
            if ((target.posIndex - 1) / SOLRAZOLocalDataManager.GlobalData.rowRoleNum > (int)data.posType)
                posType1 = (SOLRAZORolePosType)((target.posIndex - 1)/SOLRAZOLocalDataManager.GlobalData.rowRoleNum);
            // tems was taken before the summon exists, so only the current allies' posIndex values
            // count as occupied.
            posIndex1 = GetRowEmptyPos(posType1, tems);
            // If the chosen row is full, rows 0, 1 and 2 are tried in order, skipping the chosen
            // row, until a free slot is found. If every row is full, posIndex1 stays -1 and is
            // used as it is.
            for (int i = 0; i < 3; i++)
            {
                if (posIndex1 < 0 && (int)posType1 != i)
                    posIndex1 = GetRowEmptyPos((SOLRAZORolePosType)i, tems);
            }

            SOLRAZOBattleRole role = TheBattle.roleManager.CreateOneRole<SOLRAZOBattleRole>();
            SOLRAZORoleAllData sData = new SOLRAZORoleAllData();
            sData.serverId = summonerId.ToString();
            sData.roleId = summonerId;
            sData.posIndex = posIndex1;
            SOLRAZOSummonedPropertyData sdata =
                    SOLRAZOLocalDataManager.Instance.GetDataById(summonerId, typeof (SOLRAZOSummonedPropertyData)) as
                        SOLRAZOSummonedPropertyData;         //读取召唤物属性（非行为）数据
            if (sdata == null)
            {
                Debuger.LogError(summonerId + " 召唤物 SOLRAZOSummonedPropertyData 不存在！");
                return null;
            }
            // Level 1 unless addAttribute_skill[0] is positive and the caller has that skill; then
            // the caller's level of it scales the summon's property.
            int skillLevel1 = 1;
            if (sdata != null && sdata.addAttribute_skill != null && sdata.addAttribute_skill.Length > 0)
            {
                if(sdata.addAttribute_skill[0]>0)
                {
                    SOLRAZORoleSkill addpropskill = caller.GetSkillById(sdata.addAttribute_skill[0]);
                    if(addpropskill!=null)
                    {
                        skillLevel1 = addpropskill.level;
                    }
                }
            }
            sData.property = SOLRAZOBattleAssistFunction.GetSummonedProperty(caller, sdata, skillLevel1, extraProp);
            sData.skillLevels = new List<int>();
            // Each skill listed in sdata.skill is unlocked at level 1.
            sData.unlockSkills = new List<int>(sdata.skill);
            for (int i = 0; i < sData.unlockSkills.Count; i++)
            {
                sData.skillLevels.Add(1);
            }
            // extra_skill is read in pairs: the first value is the skill to unlock, the second the
            // caller skill whose level it copies. {501, 101} with the caller at level 3 in 101
            // unlocks 501 at level 3. A pair is skipped if the caller lacks that skill. An odd
            // length makes index i + 1 run past the end and throw.
            for (int i = 0; i < sdata.extra_skill.Length; i += 2)
            {
                SOLRAZORoleSkill tem = caller.GetSkillById(sdata.extra_skill[i + 1]);
                if (tem != null)
                {
                    if (sData.unlockSkills == null)
                        sData.unlockSkills = new List<int>();
                    sData.unlockSkills.Add(sdata.extra_skill[i]);
                    sData.skillLevels.Add(tem.level);
                }
                
            }
            // The wave number is currentWaveIndex, the same value wave enemies got through
            // waveOffset. If SetLocalData fails, null is returned and the role is added to none of
            // the lists.
            if (!role.SetLocalData(TheBattle, sData, caller.battleType, currentWaveIndex, 0f))
                return null;
            role.SetPropertyData(sData.property, 0, 0);
            role.roleType = SOLRAZORoleType.SUMMONED;
            // The gap between the new slot's position and the anchor's slot position is added to
            // the anchor's actual position, with x mirrored for enemies. A slot gap of dx = -2
            // puts a player summon at anchor x - 2 and an enemy summon at anchor x + 2.
            Vector3 dis = SOLRAZOBattleAssistFunction.GetPosByPosIndexNoOffset(TheBattle, posIndex1) -
                          SOLRAZOBattleAssistFunction.GetPosByPosIndexNoOffset(TheBattle, target.posIndex);
            role.Position = target.Position + new Vector3(role.battleType == SOLRAZORoleBattleType.PLAYER ? dis.x : -dis.x, dis.y,dis.z);
            roles.Add(role);
            roles.Sort(delegate (SOLRAZOBattleRole l, SOLRAZOBattleRole r)
            {
                if (l == null && r == null)
                    return 0;
                if (l == null)
                    return -1;
                if (r == null)
                    return 1;
                return string.Compare(l.serverId, r.serverId, StringComparison.Ordinal);
            });
            liveInBattleNowRoles.Add(role);
            liveInBattleNowRoles.Sort(delegate (SOLRAZOBattleRole l, SOLRAZOBattleRole r)
            {
                if (l == null && r == null)
                    return 0;
                if (l == null)
                    return -1;
                if (r == null)
                    return 1;
                return string.Compare(l.serverId, r.serverId, StringComparison.Ordinal);
            });
            // The caller's own summon list and the role's caller link both point to each other.
            // ReviveTeammate uses that link to skip summons.
            caller.GetSummoneds().Add(role);
            role.caller = caller;
            if (caller.battleType == SOLRAZORoleBattleType.PLAYER)
            {
            }
            else
            {
                // Enemy summons join the active wave's list at currentWaveIndex - 1, which needs
                // at least one wave to have been woken.
                enemyWaves[currentWaveIndex - 1].Add(role);
            }
            role.Awake();

            // Every type other than PLAYER maps to ENEMY here.
            OnEnvDirt(role.battleType == SOLRAZORoleBattleType.PLAYER ? SOLRAZORoleBattleType.PLAYER : SOLRAZORoleBattleType.ENEMY);

            // Each live role with HP above 0 is made to choose a new target: a BASIC skill in
            // progress is broken first, a role using any other kind of skill is left alone, and
            // the rest have their main target cleared.
            foreach (SOLRAZOBattleRole Individual in LiveInBattleNowRoles)
            {
                if (Individual.CurrentHp <= 0)
                {
                    continue;
                }
                if (Individual.currentSkill != null)
                {
                        if (Individual.currentSkill.localData.type == SOLRAZOSkillType.BASIC)
                        {
                            Individual.BreakCurrentSkill();
                        }
                        else
                        {
                            continue;
                        }
                }
                Individual.SetMainTarget(null);
            }
            return role;
        }

        /// <summary>
        /// 获取某个阵营的最近角色
        /// </summary>
        /// <param name="roleBattleType"></param>
        /// <returns></returns>
        public SOLRAZOBattleRole GetFrontRoleByType(SOLRAZORoleBattleType roleBattleType)
        {
            // The search starts from null. If no live role is found, a new blank role is returned,
            // so the result is never null.
            SOLRAZOBattleRole target = null;
            List<SOLRAZOBattleRole> roleList = GetLiveNowRolesByType(roleBattleType);
            // Same rule as the summon anchor: the largest x for PLAYER, the smallest for ENEMY. On
            // ties the first role in serverId order is kept.
            for (int i = 0; i < roleList.Count; i++)
            {
                if (roleList[i].IsLive == false)
                    continue;
                if (target == null)
                    target = roleList[i];
                else
                {
                    if (roleBattleType == SOLRAZORoleBattleType.PLAYER)
                    {
                        if (roleList[i].Position.x > target.Position.x)
                        {
                            target = roleList[i];
                            continue;
                        }
                    }
                    if (roleBattleType == SOLRAZORoleBattleType.ENEMY)
                    {
                        if (roleList[i].Position.x < target.Position.x)
                            target = roleList[i];
                    }
                }

            }
            return target ?? new SOLRAZOBattleRole();
        }

        /// <summary>
        /// 获取某个阵营的最靠后角色
        /// </summary>
        /// <param name="roleBattleType"></param>
        /// <returns></returns>
        public SOLRAZOBattleRole GetBackRoleByType(SOLRAZORoleBattleType roleBattleType)
        {
            // Mirror of GetFrontRoleByType: the smallest x for PLAYER, the largest for ENEMY. When
            // no live role is found, a new blank role is returned instead of null.
            SOLRAZOBattleRole target = null;
            List<SOLRAZOBattleRole> roleList = GetLiveNowRolesByType(roleBattleType);
            for (int i = 0; i < roleList.Count; i++)
            {
                if (roleList[i].IsLive == false)
                    continue;
                if (target == null)
                    target = roleList[i];
                else
                {
                    if (roleBattleType == SOLRAZORoleBattleType.PLAYER)
                    {
                        if (roleList[i].Position.x < target.Position.x)
                        {
                            target = roleList[i];
                            continue;
                        }
                    }
                    if (roleBattleType == SOLRAZORoleBattleType.ENEMY)
                    {
                        if (roleList[i].Position.x > target.Position.x)
                            target = roleList[i];
                    }
                }

            }
            return target ?? new SOLRAZOBattleRole();
        }

        /// <summary>
        /// 排开角色时必须排前面一行
        /// </summary>
        /// <param name="posType"></param>
        /// <param name="team"></param>
        /// <returns></returns>
		private int GetRowEmptyPos(SOLRAZORolePosType posType, List<SOLRAZOBattleRole> team)
        {
            // Row r covers 1-based posIndex values r*n+1 to (r+1)*n, where n is rowRoleNum. With n
            // = 3 and row 1, slots 4, 5 and 6 are checked, and if 4 is taken, 5 is returned. If
            // every slot is taken, the result is -1.
            for (int i = SOLRAZOLocalDataManager.GlobalData.rowRoleNum * (int)posType; i < SOLRAZOLocalDataManager.GlobalData.rowRoleNum * (1 + (int)posType); i++)
            {
                bool bFind = true;
                for (int j = 0; j < team.Count; j++)
                {
                    if (team[j].posIndex == (i + 1))
                    {
                        bFind = false;
                        break;
                    }
                }
                if (bFind)
                {
                    i = i + 1;
                    return i;
                }
            }
            return -1;
        }




        /// <summary>
        /// 通过ServerId获取玩家角色信息
        /// </summary>
        /// <param name="serverId"></param>
        /// <returns></returns>
        public SOLRAZORoleAllData GetServerDataByServerId(string serverId)
        {
            // Returns null when Ready has not supplied the dictionary or the key is missing. A
            // null serverId would make ContainsKey throw, so CreatAllEnemys skips those slots
            // before calling.
            if (allRolesData != null && allRolesData.ContainsKey(serverId))
                return allRolesData[serverId];
            return null;
        }

        /// <summary>
        /// 复活队友
        /// </summary>
        /// <param name="hpPrc"></param>
        /// <param name="sender"></param>
        public SOLRAZOBattleRole ReviveTeammate(float hpPrc, SOLRAZOBattleRole sender,int effectSkillid)
        {
            // The return value is ignored and the result is read from this instance's
            // tempdiedroles. That works only when TheBattle.battleManager refers to this manager.
            TheBattle.battleManager.GetCurWaveDiedRoles(sender.battleType, sender.battlewave);
            if (tempdiedroles == null || tempdiedroles.Count <= 0)
                return null;
            for (int i = 0; i < tempdiedroles.Count; i++)
            {
                // Summoned roles, which have a caller, are never revived. The first dead
                // non-summon of the sender's side and wave is revived and returned, so each call
                // revives at most one role.
                if (tempdiedroles[i].caller == null)
                {
                    var team = GetLiveNowRolesByType(sender.battleType);
                    SOLRAZOBattleRole target = null;
                    for (int k = 0; k < team.Count; k++)
                    {
                        if (team[k].IsLive == false)
                            continue;
                        if (target == null)
                            target = team[k];
                        else
                        {
                            if (sender.battleType == SOLRAZORoleBattleType.PLAYER)
                            {
                                if (team[k].Position.x > target.Position.x)
                                {
                                    target = team[k];
                                    continue;
                                }
                            }
                            if (sender.battleType == SOLRAZORoleBattleType.ENEMY)
                            {
                                if (team[k].Position.x < target.Position.x)
                                    target = team[k];
                            }
                        }

                    }
                    if (target == null)
                        continue;
                    int posIndex = 0;
                    SOLRAZORolePosType posType = tempdiedroles[i].localData.posType; ;
                    // The row is chosen as for summons. The fallback loop skips the role's
                    // original preferred row, not the adjusted row.
                    if ((target.posIndex - 1) / SOLRAZOLocalDataManager.GlobalData.rowRoleNum > (int)tempdiedroles[i].localData.posType)
                        posType = (SOLRAZORolePosType)((target.posIndex - 1) / SOLRAZOLocalDataManager.GlobalData.rowRoleNum);
                    posIndex = GetRowEmptyPos(posType, team);
                    for (int k = 0; k < 3; k++)
                    {
                        if (posIndex < 0 && (int)tempdiedroles[i].localData.posType != k)
                            posIndex = GetRowEmptyPos((SOLRAZORolePosType)k, team);
                    }
                    Vector3 dis = SOLRAZOBattleAssistFunction.GetPosByPosIndexNoOffset(TheBattle, posIndex) -
                          SOLRAZOBattleAssistFunction.GetPosByPosIndexNoOffset(TheBattle, target.posIndex);
                    // Same slot-gap placement as in CreadOneSummoned, anchored on the front-most
                    // live ally.
                    tempdiedroles[i].Position = target.Position + new Vector3(tempdiedroles[i].battleType == SOLRAZORoleBattleType.PLAYER ? dis.x : -dis.x, dis.y, dis.z);
                    roles.Add(tempdiedroles[i]);
                    roles.Sort(delegate (SOLRAZOBattleRole l, SOLRAZOBattleRole r)
                    {
                        if (l == null && r == null)
                            return 0;
                        if (l == null)
                            return -1;
                        if (r == null)
                            return 1;
                        return string.Compare(l.serverId, r.serverId, StringComparison.Ordinal);
                    });
                    liveInBattleNowRoles.Add(tempdiedroles[i]);
                    liveInBattleNowRoles.Sort(delegate (SOLRAZOBattleRole l, SOLRAZOBattleRole r)
                    {
                        if (l == null && r == null)
                            return 0;
                        if (l == null)
                            return -1;
                        if (r == null)
                            return 1;
                        return string.Compare(l.serverId, r.serverId, StringComparison.Ordinal);
                    });
                    deadRoles.Remove(tempdiedroles[i]);
                    tempdiedroles[i].posIndex = posIndex;
                    // Revived HP is MaxHp times hpPrc, truncated to long: 10000 at 0.3 gives 3000.
                    tempdiedroles[i].ReRevive((long)(tempdiedroles[i].property[PropType.MaxHp] * hpPrc), sender, effectSkillid);
                    TheBattle.roleManager.ReviveRole(tempdiedroles[i]);

                    // Same re-targeting pass as after a summon, so the other roles take the
                    // revived role into account.
                    foreach (SOLRAZOBattleRole Individual in LiveInBattleNowRoles)
                    {
                        if (Individual.CurrentHp <= 0)
                        {
                            continue;
                        }
                        if (Individual.currentSkill != null)
                        {
                            if (Individual.currentSkill.localData.type == SOLRAZOSkillType.BASIC)
                            {
                                Individual.BreakCurrentSkill();
                            }
                            else
                            {
                                continue;
                            }
                        }
                        Individual.SetMainTarget(null);
                    }
                    return tempdiedroles[i];
                }
            }
            return null;
        }

        public void AddEffectToRole(int _RoleId, int _EffectId)
        {
            // Searches roles in serverId order and applies the effect only to the first match. A
            // match needs HP above 0, not IsDead, a matching localData.id and a serverId other
            // than TheBattle.helpRoleID.
            foreach (SOLRAZOBattleRole Individual in this.roles)
            {
                if (Individual.CurrentHp > 0 && Individual.IsDead == false && Individual.localData.id == _RoleId && Individual.serverId != TheBattle.helpRoleID)
                {
                    SOLRAZORoleSkillEffectData sEffect = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(_EffectId);
                    Individual.AddEffect(SkillEffectFactory.GetVirtualSkill(1), sEffect, Individual);
                    break;
                }
            }
        }
		/// <summary>
		/// Frame of the last accepted manual skill. The two-frame check means a skill accepted at
		/// frame 100 blocks frame 101 (1 &lt; 2) and allows frame 102.
		/// </summary>
		private uint lastTriggerFrame = 0;

		public void UseManualSkill(string serverId)
		{
			//战斗结束
			if (string.IsNullOrEmpty(serverId) || TheBattle.Timer.FrameCount - lastTriggerFrame < 2 || playerTeamState != TeamState.BATTLING)
				return;
			SOLRAZOBattleRole role = null;
			// Searches every role, including enemies not yet woken. An unknown serverId just
			// returns.
			foreach (SOLRAZOBattleRole b in roles)
			{
				if (b.serverId == serverId)
				{
					role = b;
					break;
				}
			}
            if (role == null)
            {
                return;
            }
            //战斗中有角色正在释放技能
            bool roleBusy = false;
			// Other allies on the same side that are not dead; the requesting role itself is left
			// out.
			List<SOLRAZOBattleRole> liveList = new List<SOLRAZOBattleRole>();
			for (int i = liveInBattleNowRoles.Count, j = 0; j < i; j++)
			{
				if (!liveInBattleNowRoles[j].IsDead && liveInBattleNowRoles[j].battleType == role.battleType && liveInBattleNowRoles[j] != role)
				{
					liveList.Add(liveInBattleNowRoles[j]);
				}
			}
			if (liveList != null && liveList.Count > 0)
			{
                foreach (SOLRAZOBattleRole Individual in liveList)
                {
                    if (Individual.currentSkill != null)
                    {
                        // An ally blocks the request while its current MANUAL skill's timer is
                        // strictly between 0 and SkillPublicCd. With a cd of 1.5, a timer of 0.8
                        // blocks it and 2.0 does not.
                        if (Individual.currentSkill.localData.type == SOLRAZOSkillType.MANUAL
                            && Individual.currentSkill.SkillTimer() > 0
                            && Individual.currentSkill.SkillTimer() < SkillPublicCd)
                        {
                            roleBusy = true;
                            break;
                        }
                    }
                }
                
			}
			if(roleBusy)
            {
                return;
            }

			// The frame is recorded only when the skill is actually triggered, so rejected calls
			// do not restart the two-frame window.
			lastTriggerFrame = TheBattle.Timer.FrameCount;
			role.UseManualSkill();
		}

		public void OnEnvDirt(SOLRAZORoleBattleType _type)
        {
            // Sets envDirt on every live role of the given side. Other roles keep their current
            // flag.
            foreach (SOLRAZOBattleRole already in liveInBattleNowRoles)
            {
                if (already.battleType == _type)
                {
					already.envDirt = true;
				}
            }
        }
	}
}
