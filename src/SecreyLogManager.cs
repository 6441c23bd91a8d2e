/*
 * Gathers statistics over one battle for the player's heroes, the boss and enemy roles, the enemy
 * heroes and the fight as a whole, and turns them into the fields of an end-fight request. Init
 * takes the roles from the battle manager and builds one record per role. It then orders the hero
 * and enemy-hero records by team position and pads them to fixed slot counts; it must run before
 * any setter, because the lookups read lists that only Init creates. During the fight, callers
 * report events through string-keyed setters that bump counters, track running maxima and minima
 * and add totals; skill damage is first summed per cast in TempData and folded into the hero
 * record when the cast ends. CreateEndFightRequestLogData closes pending casts and open boss and
 * enemy timers, then joins each hero field across all slots into a comma-separated string.
 * StartFightData separately summarises monster HP and attack from map configuration for the
 * start-fight request.
 */
using System;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using System.Text;
using SOLRAZO.Battle;
/// <summary>
/// Holds the state of one battle at a time; each Init call replaces every list and the aggregate
/// record, so no counts carry over between battles.
/// </summary>
public class SecreyLogManager
{
    /// <summary>
    /// Per-hero scratch record for the cast in progress. SetTempData adds damage into
    /// SkillDamageMax1 and SkillDamageMin1 and raises the cure flag; OnHeroSkillRealseFinish then
    /// offers the sums to the hero's HeroLogData as candidates for its running maximum and minimum,
    /// and ClearTempData zeroes the record for the next cast. Init creates one per player hero, so
    /// lookups by any other onlyId find nothing.
    /// </summary>
    public class TempData
    {
        /// <summary>
        /// Key shared with the hero's HeroLogData and battle role; every lookup in this class
        /// matches on it.
        /// </summary>
        public int onlyId;
        public int roleId;
        public int skillId;
        /// <summary>
        /// Running sum of the current cast's damage, not a maximum: each SetTempData call adds its
        /// value. Only the finished sum is compared against the hero's recorded maximum.
        /// </summary>
        public long SkillDamageMax1;
        /// <summary>
        /// Same running sum kept separately; when the cast ends it becomes a candidate for the
        /// hero's smallest per-cast total.
        /// </summary>
        public long SkillDamageMin1;

        /// <summary>
        /// Counted up by one per matching SetTempData call and zeroed by ClearTempData.
        /// </summary>
        public int AutoSkillDamageMissCountMax;
        public int AutoSkillDamageMissCountMin;

        public int AutoSkillDamageTotalCountMax;
        public int AutoSkillDamageTotalCountMin;

        public int AutoSkillDamageMax1;
        public int AutoSkillDamageMin1;

        public int HeroIsCure;

        public int HeroSummonDamageMax;
        public int HeroSummonDamageMin;

        public int HeroSummonDamageMax2;
        public int HeroSummonDamageMin2;

        /// <summary>
        /// Raised at most once per cast, however many heals land, so folding it adds exactly one to
        /// HeroCureCount for each cast that healed.
        /// </summary>
        public bool IsUseCureSkill;
    }

    /// <summary>
    /// Record for one hero on the enemy side. Init keeps these in EnemyTeam order and pads the list
    /// with blank records (onlyId 0) up to EnemyHeroMaxCount, so each PVP field string has at least
    /// that many entries.
    /// </summary>
    public class EnemyHeroData
    {
        /// <summary>
        /// Compared with the heroId of each EnemyTeam entry in Init to place the record in team
        /// order.
        /// </summary>
        public string      serverId;
        public int         onlyId;
        public int         roleId;
        /// <summary>
        /// Millisecond timestamp from the caller; 0 means the hero was never reported awake, and
        /// such a hero keeps a time total of 0 in the PVP strings.
        /// </summary>
        public long        AwakeTime;
        /// <summary>
        /// Set to the current time minus AwakeTime, either by SetEnemyHeroLogData or, if still 0
        /// when the request is built, by GetEnemyHeroLogParamStrByParam.
        /// </summary>
        public long        EnemyHeroTimeTotal;
        public int         EnemyEnergyTimeTotal;
    }
    /// <summary>
    /// Groups the protocol sub-messages that CreateEndFightRequestLogData fills; every member is
    /// created there, so all are null on a freshly constructed instance.
    /// </summary>
    public class EndFightRequestLogData{
        public EndFightRequest.SkillUse skillUse;
        public EndFightRequest.ActiveSkill activeSkill;
        public EndFightRequest.BossAndEnemy bossAndEnemy;
        public EndFightRequest.OrdinaryAttack ordinaryAttack;
        public EndFightRequest.OrdinarySkill ordinarySkill;
        public EndFightRequest.PVPInfo pvpInfo;
        public EndFightRequest.Summoned summoned;
        public EndFightRequest.Treatment treatment;
    }

    /// <summary>
    /// Fight-wide aggregates that are not split by hero. Fields named Max are raised through
    /// SetMaxValue and fields named Min are lowered through SetMinValue, which treats 0 as not yet
    /// set; Total fields accumulate and Count fields step by one.
    /// </summary>
    public class SecreyLogData {
        public int    EnergyAddMax;
        public int    EnergyAddMin;
        public int    EnergyAddMax1;
        public int    EnergyAddMin1;
        public int    EnergyAddMax2;
        public int    EnergyAddMin2;
        public int    EnergyAddMax3;
        public int    EnergyAddMin3;
        public int    EnergyGetTotal;
        public int    EnergyCostMax;
        public int    EnergyCostMin;
        public int    EnergyCostTotal;
        public int    EnergyCountTotal;
        /// <summary>
        /// Counts every enemy-side role, bosses and enemy heroes included, because Init increments
        /// it before looking at the role type; BossCount is therefore always part of this number.
        /// </summary>
        public long EnemyCount;
        public long BossCount;
        public long BossAttackCount;
        /// <summary>
        /// Sum over bosses of DeadTime minus AwakeTime, added as each death is reported; bosses
        /// still alive when the request is built add the time from waking to that moment.
        /// </summary>
        public long BossTimeTotal;
        /// <summary>
        /// Same accounting as BossTimeTotal, for the EnemyLogData records.
        /// </summary>
        public long EnemyTimeTotal;

        internal long BossUseSkillCount;
        internal long BossAttackMax;

        internal long BossAttackMin;

        internal long BossSkillDamageMax;

        internal long BossSkillDamageMin;

        internal long BossAttackTotal;

        internal long BossHPMax;

        internal long BossHPMin;

        internal long BossHurtMax;

        internal long BossHurtMin;

        internal long BossHurtTotal;

        internal long EnemyAttackCount1;

        internal long EnemyUseSkillCount;

        internal long EnemyAttackMax;

        internal long EnemyAttackMin;

        internal long EnemySkillDamageMax1;

        internal long EnemySkillDamageMin1;

        internal long EnemyAttackTotal;

        internal long EnemyHPMax;

        internal long EnemyHPMin;

        internal long EnemyHurtMax1;

        internal long EnemyHurtMin1;

        internal long EnemyHurtTotal1;

        internal long DPSTotal;

        /// <summary>
        /// Start of the currently open pause in milliseconds, or 0 when none is open;
        /// SetSecreyLogParam resets it when the pause is closed.
        /// </summary>
        internal long PauseStartTime;
        internal long PauseEndTime;

        /// <summary>
        /// Sum of closed pause intervals in milliseconds; a close without a recorded start adds
        /// nothing.
        /// </summary>
        internal long SecPauseTimeTotal;
    }

    /// <summary>
    /// One slot of the player team. After Init the list is in team order and padded to HeroMaxCount
    /// slots with blank records, and GetHeroLogParamStrByParam reads one field from every slot to
    /// build a comma-separated column. Count fields step by one, Max fields keep the largest
    /// reported value, Min fields treat 0 as not yet set and keep the smallest value after that,
    /// and Total fields add.
    /// </summary>
    public class HeroLogData{
        /// <summary>
        /// Compared with the heroId of each Team entry in Init to decide the slot order.
        /// </summary>
        public string      serverId;
        public int      onlyId;
        public int      roleId;
        /// <summary>
        /// Energy (currentAnger) at Init; EnergyEnd stays 0 until BattleOver or the EnergyEnd key
        /// of SetHeroLogParam writes it.
        /// </summary>
        public int      EnergyInit;
        public int      EnergyEnd;
        public int      SkillCount;
        public int      SkillHitCount;
        public int      SkillMissCount;
        public int      SkillCritCount;
        public long     SkillDamageMax1;
        public long     SkillDamageMin1;
        public long     SkillDamageMax2;
        public long     SkillDamageMin2;
        public long     SkillDamageMax3;
        public long     SkillDamageMin3;
        public int      SkillDamageCountMax;
        public int      SkillDamageCountMin;
        public long     SkillDamageTotal;
        public int      AutoSkillCount;
        public int      AutoSkill2Count;
        public int      AutoSkill3Count;
        public int      AutoSkill4Count;
        public int      AutoSkillHitCount;
        public int      AutoSkillMissCount;
        public int      AutoSkillCritCount;
        public int      AutoSkillDamageCountMax;
        public int      AutoSkillDamageCountMin;
        internal long   AutoSkillDamageMax1;

        internal long   AutoSkillDamageMin1;

        internal long   AutoSkillDamageMax2;

        internal long   AutoSkillDamageMin2;

        internal long   AutoSkillDamageMax3;

        internal long   AutoSkillDamageMin3;
        public long     AutoSkillDamageTotal;
        public int      HeroAttackCount;
        public int      HeroAttackHitCount;
        public int      HeroAttackMissCount;
        public int      HeroAttackCritCount;
        public long     HeroDamageMax;
        public long     HeroDamageMin;
        public long     HeroDamageMax2;
        internal long   HeroDamageMin2;
        public long     HeroAttackCountTotal;
        /// <summary>
        /// "1" when the role was alive at Init and "0" otherwise; blank padding slots also hold
        /// "0". Later changes come only from the HeroEndLive key of SetHeroLogParam.
        /// </summary>
        public string   HeroEndLive;
        public int      HeroDeathCount;
        public int      HeroReviveCount;
        /// <summary>
        /// HeroInitHp and HeroEndHp both start at the role's HP at Init; only HeroEndHp changes
        /// afterwards, through the HeroEndHp key.
        /// </summary>
        public long     HeroInitHp;
        public long     HeroEndHp;
        public long     HeroHurtCount;
        public long     HeroHurtMax;
        public long     HeroHurtMin;
        public long     HeroHurtTotal;
        public int      HeroHealCount;
        public long     HeroHealMax;
        public long     HeroHealMin;
        public long  HeroHealTotal;
        
        public int      HeroCureCount;
        public long     HeroCureMax;
        public long     HeroCureMin;
        public long     HeroCureTotal;

        internal int    HeroSummonCount;

        internal int    HeroSummonAttackCount;

        internal long   HeroSummonDamageMax;

        internal long   HeroSummonDamageMin;

        internal long   HeroSummonDamageMax2;

        internal long   HeroSummonDamageMin2;

        internal long   HeroSummonAttackCountTotal;
    }

     /// <summary>
     /// Wake and death timestamps for one boss, both 0 until reported. A boss whose DeadTime is
     /// still 0 when the request is built is treated as alive and charged up to that moment.
     /// </summary>
     public class BossLogData
    {
        public int  onlyId;
        public int  roleId;
        public long AwakeTime;
        public long DeadTime;
    }

    public class EnemyLogData
    {
        public int  onlyId;
        public int  roleId;
        public long AwakeTime;
        public long DeadTime;
    }

    /// <summary>
    /// Computes start-of-fight monster statistics from static map and monster configuration; it
    /// reads no state of the manager, so it does not depend on Init.
    /// </summary>
    public class StartFightData
    {
        public StartFightData()
        {

        }

        /// <summary>
        /// Splits the monsters from GetAllMonsterDataList into the SvrBoss and SvrEmeny groups and
        /// gives each group a count, an HP maximum, minimum and sum, and an attack maximum and
        /// minimum. Returns null only when the monster list is null; an empty list yields a new
        /// EnemyInfo to which nothing has been added. Example: two type-4 monsters with hp 500 then
        /// 300 give SvrBossCount 2, SvrBossHPMax 500, SvrBossHPMin 500 then 300, and SvrBossHPTotal
        /// 800.
        /// </summary>
        public StartFightRequest.EnemyInfo CreateStartFightData()
        {
            // Null here means no battle-field configuration was found for the current map.
            List<MonsterData> monsterDataList = GetAllMonsterDataList();
            StartFightRequest.EnemyInfo enemyInfo = null;
            if (monsterDataList != null)
            {
                enemyInfo = new StartFightRequest.EnemyInfo();
                for (int i = 0; i < monsterDataList.Count; i++)
                {
                    // Monsters whose type equals 4 go into the SvrBoss fields; every other type is
                    // counted in the SvrEmeny fields.
                    if (monsterDataList[i].type == 4)
                    {
                        enemyInfo.SvrBossCount = enemyInfo.SvrBossCount + 1;
                        if (monsterDataList[i].hp > enemyInfo.SvrBossHPMax)
                        {
                           enemyInfo.SvrBossHPMax = monsterDataList[i].hp;
                        }

                        // A minimum of 0 means no boss has been seen yet, so the first boss seeds
                        // it and later ones can only lower it.
                        if (enemyInfo.SvrBossHPMin == 0)
                        {
                            enemyInfo.SvrBossHPMin =  monsterDataList[i].hp; 
                        }
                        else if (monsterDataList[i].hp < enemyInfo.SvrBossHPMin)
                        {
                            enemyInfo.SvrBossHPMin =  monsterDataList[i].hp;
                        }

                        // HP is summed over all bosses, with no division, so this is a total
                        // rather than an average.
                        enemyInfo.SvrBossHPTotal =  enemyInfo.SvrBossHPTotal + monsterDataList[i].hp;

                        // Attack maximum only rises; the minimum below uses the same 0-as-unset
                        // seeding as the HP minimum.
                        if (monsterDataList[i].attack > enemyInfo.SvrBossAttackMax)
                        {
                           enemyInfo.SvrBossAttackMax =  monsterDataList[i].attack;
                        }
                        if (enemyInfo.SvrBossAttackMin == 0)
                        {
                           enemyInfo.SvrBossAttackMin =  monsterDataList[i].attack;
                        }
                        else if (monsterDataList[i].attack < enemyInfo.SvrBossAttackMin)
                        {
                           enemyInfo.SvrBossAttackMin =  monsterDataList[i].attack;
                        } 
                    }else{
                        // Non-boss branch mirrors the boss branch field for field, writing into
                        // the SvrEmeny fields.
                        enemyInfo.SvrEnemyCount = enemyInfo.SvrEnemyCount + 1;

                        if (monsterDataList[i].hp > enemyInfo.SvrEmenyHPMax)
                        {
                           enemyInfo.SvrEmenyHPMax = monsterDataList[i].hp;
                        }

                        // Same 0-as-unset seeding for the non-boss HP minimum: the first non-boss
                        // monster sets it.
                        if (enemyInfo.SvrEmenyHPMin == 0)
                        {
                            enemyInfo.SvrEmenyHPMin =  monsterDataList[i].hp; 
                        }
                        else if (monsterDataList[i].hp < enemyInfo.SvrEmenyHPMin)
                        {
                            enemyInfo.SvrEmenyHPMin =  monsterDataList[i].hp;
                        }

                        enemyInfo.SvrEmenyHPTotal =  enemyInfo.SvrEmenyHPTotal + monsterDataList[i].hp;

                        if (monsterDataList[i].attack > enemyInfo.SvrEmenyAttackMax)
                        {
                           enemyInfo.SvrEmenyAttackMax =  monsterDataList[i].attack;
                        }

                        if (enemyInfo.SvrEmenyAttackMin == 0)
                        {
                           enemyInfo.SvrEmenyAttackMin =  monsterDataList[i].attack;
                        }
                        else if (monsterDataList[i].attack < enemyInfo.SvrEmenyAttackMin)
                        {
                           enemyInfo.SvrEmenyAttackMin =  monsterDataList[i].attack;
                        }
                    }
                }
            }
            
            return enemyInfo;
        }

        /// <summary>
        /// Builds the monster list for the current small map from its battle-field configuration.
        /// Returns null when no configuration exists for the chosen id; otherwise one MonsterData
        /// per monster across all waves, in wave order.
        /// </summary>
        public List<MonsterData> GetAllMonsterDataList(){
            List<MonsterData> monsterDataList = new List<MonsterData>();
            // Starts from the static id of the small map currently selected in BattleFieldManager.
            int mapId = Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.smallMapStaticData.id;
            SOLRAZOBattleFieldData fieldData = null;

            // When the current map's score is 0 or less, the derived id mapId*10+1 is tried first
            // and kept only if configuration exists for it; for example map 12 tries 121.
            // Otherwise, or when 121 has no data, the plain map id is used.
            if(Singleton<BattleFieldManager>.Instance.MapData.CurrentSmallMapData.FightMapIndiData.score <= 0){
              int nextId =  mapId*10+1;
              fieldData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(nextId);
              if(fieldData != null){
                  mapId = nextId;
              }
            }
            
            if(fieldData == null){
             fieldData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(mapId);
            } 

            if (fieldData == null)
                return null;
            // The map index and the monster preload both use the chosen id, so switching to the
            // derived id also switches which monster data is loaded.
            int battleMapIndex = SOLRAZOBattleDataUtilities.GetBattleMapIndex(mapId);
            // PreloadMonsterData comes before the GetMonsterDataNew calls and ReleaseMonsterData
            // after the loop; the null return above happens before the preload, so that path skips
            // both calls.
            SMonsterMgr.Instance.PreloadMonsterData(mapId);
            // waves is nested: each wave holds several monsters, and each monster's serverId
            // together with the map index selects its MonsterData.
            foreach (var monsterId in fieldData.waves)
            {
                foreach (var monster in monsterId)
                {
                    SOLRAZORoleAllData monsterData = new SOLRAZORoleAllData();
                    MonsterData tempData = MonsterData.GetMonsterDataNew(monster.serverId, battleMapIndex);
                    monsterDataList.Add(tempData);
                }
            }
           SMonsterMgr.Instance.ReleaseMonsterData();

            return monsterDataList;
        }
    }
    /// <summary>
    /// Wraps the EnemyInfo built by StartFightData for the start-fight log.
    /// </summary>
    public class StartFightRequestLogData{
        public StartFightRequest.EnemyInfo enemyInfo;
    }

    /// <summary>
    /// Millisecond timestamps from Utils.ClientNowMillSeconds cast to int, written by the two
    /// setters below; they are kept apart from the pause accounting in SecreyLogData.
    /// </summary>
    private int pauseStartTime;
    private int pauseEndTime;

    public int SkillDamageMax1;
    /// <summary>
    /// Records the current client time as the single pause start; it does not touch
    /// SecPauseTimeTotal.
    /// </summary>
    public void SetPauseStartSingleTime(){

        pauseStartTime = (int)Utils.ClientNowMillSeconds();
    } 

    /// <summary>
    /// Records the current client time as the single pause end; it does not touch
    /// SecPauseTimeTotal.
    /// </summary>
    public void SetPauseSingleEndTime(){ 
        pauseEndTime = (int)Utils.ClientNowMillSeconds(); 
    } 

    /// <summary>
    /// Number of enemy hero slots Init pads up to, so each PVP string has at least this many
    /// comma-separated entries.
    /// </summary>
    public const int EnemyHeroMaxCount = 5;
    /// <summary>
    /// The per-battle lists below are created by Init; the hero and enemy-hero lists are ordered by
    /// team position, the boss and enemy lists in role order.
    /// </summary>
    List<EnemyHeroData> enemyHeroDataList;
    SecreyLogData       secreyLogData;
    List<BossLogData>   bossLogDataList;
    List<EnemyLogData>  enemyLogDataList;
    List<HeroLogData>   heroLogDataList;
    List<TempData> tempDataList;
    /// <summary>
    /// roles is taken from battleManager.Roles in Init and read by BattleOver and the HP and alive
    /// lookups.
    /// </summary>
    SOLRAZOBattleManager    battleManager;
    OneBattle           oneBattle;
    List<SOLRAZOBattleRole> roles;

     /// <summary>
     /// Number of hero slots the hero list is padded to; it is a float and is compared against
     /// integer counts in Init.
     /// </summary>
     public const float HeroMaxCount = 6;
    public void OnDestroy()
    { 
    }

    /// <summary>
    /// Battle passed to the last Init call, or null before any.
    /// </summary>
    public OneBattle CurrBattle
    { 
        get{
            return oneBattle;
        }
    }

    /// <summary>
    /// Records each hero slot's final energy: the matching role's currentAnger if it is alive, 0 if
    /// it is dead. The request reads EnergyEnd as stored, so this must run before
    /// CreateEndFightRequestLogData for the report to show end-of-battle energy. Slots with no
    /// matching role keep their previous value.
    /// </summary>
    internal void BattleOver(){
        if(heroLogDataList != null){
            for(int i=0;i<heroLogDataList.Count;i++){
                for(int j=0;j<roles.Count;j++){
                   if(heroLogDataList[i].onlyId ==  roles[j].onlyId){
                        if(!roles[j].IsDead){
                            heroLogDataList[i].EnergyEnd = roles[j].currentAnger;
                        }else{
                            heroLogDataList[i].EnergyEnd = 0;
                        }
                   }
                }
            }
        }
    }
    /// <summary>
    /// Resets all per-battle state and builds the records from the battle manager's roles.
    /// Player-side heroes get a HeroLogData and a TempData; enemy-side roles are split by type into
    /// boss, enemy and enemy-hero records. The hero and enemy-hero lists are then reordered to
    /// match the team lists from BattleFieldManager and padded to their slot counts.
    /// </summary>
    public void Init(OneBattle _oneBattle)
    {
        oneBattle = _oneBattle;
        battleManager = _oneBattle.battleManager;
        // Team and EnemyTeam give the slot order; either may be null, in which case that list gets
        // only blank slots.
        List<StartFightRequest.TeamPos> team = Singleton<BattleFieldManager>.Instance.Team;
        List<StartFightRequest.TeamPos> enemyTeam = Singleton<BattleFieldManager>.Instance.EnemyTeam;

        roles = battleManager.Roles;
        secreyLogData = new SecreyLogData();
        List<HeroLogData> heroLogDataListtemp = new List<HeroLogData>();
        bossLogDataList = new List<BossLogData>();
        enemyLogDataList = new List<EnemyLogData>();
        tempDataList = new List<TempData>();
        List<EnemyHeroData> enemyHeroDataListtemp = new List<EnemyHeroData>();
        for(int i=0;i<roles.Count;i++){
            SOLRAZOBattleRole role = roles[i];
             // Only HERO roles on the player side are recorded; other player-side role types are
             // skipped entirely.
             if (role.battleType == SOLRAZORoleBattleType.PLAYER)
              {   
                if(role.roleType == SOLRAZORoleType.HERO){
                    //玩家hero数据 
                    HeroLogData dataTemp = new HeroLogData();
                    // Matching TempData for the hero, so SetTempData and the cast-end fold can
                    // find it by onlyId.
                    TempData tempData = new TempData();
                    dataTemp.serverId = role.serverId;
                    dataTemp.onlyId = role.onlyId;
                    dataTemp.roleId = role.localData.id;
                    dataTemp.HeroInitHp = role.CurrentHp;
                    // HeroEndHp starts equal to the initial HP, so a hero with no later HP report
                    // shows no change.
                    dataTemp.HeroEndHp = role.CurrentHp;
                    dataTemp.HeroEndLive = role.IsDead? "0":"1";

                    dataTemp.HeroEndLive = role.IsDead ? "0" : "1";
                    // Starting energy; the end value is filled in later by BattleOver or the
                    // EnergyEnd key.
                    dataTemp.EnergyInit = role.currentAnger;
                    heroLogDataListtemp.Add(dataTemp);

                    tempData.onlyId = role.onlyId;
                    tempData.roleId = role.localData.id; 
                    tempDataList.Add(tempData);
                }
            }
            else if (role.battleType == SOLRAZORoleBattleType.ENEMY)
            {
                // Counted for every enemy-side role, before the role type is looked at.
                secreyLogData.EnemyCount++;

                // Enemy-side roles of other types still count in EnemyCount but get no detail
                // record.
                if(role.roleType == SOLRAZORoleType.BOSS){
                    //boss数据
                    secreyLogData.BossCount++;
                    //boss详细数据

                    BossLogData detailData = new BossLogData();  
                    // Boss records start with both timestamps at 0 until SetBossLogData reports
                    // them.
                    detailData.onlyId = role.onlyId;
                    detailData.roleId = role.localData.id;
                    bossLogDataList.Add(detailData);
                }else if(role.roleType == SOLRAZORoleType.ENEMY){

                    EnemyLogData detailData = new EnemyLogData(); 
                    detailData.onlyId = role.onlyId;
                    detailData.roleId = role.localData.id;
                    enemyLogDataList.Add(detailData);
                }else if(role.roleType == SOLRAZORoleType.HERO){

                    EnemyHeroData detailData = new EnemyHeroData(); 
                    detailData.serverId = role.serverId;
                    detailData.onlyId = role.onlyId;
                    detailData.roleId = role.localData.id;
                    enemyHeroDataListtemp.Add(detailData);
                }
           }
        }
        
        // Puts enemy heroes in EnemyTeam order by matching serverId to heroId; the inner break
        // takes the first record with that id. Enemy heroes whose serverId is not in EnemyTeam are
        // left out.
        enemyHeroDataList = new List<EnemyHeroData>();
        if(enemyTeam != null && enemyHeroDataListtemp != null) {

            for(int i=0;i<enemyTeam.Count;i++){
                for(int j=0;j<enemyHeroDataListtemp.Count;j++){
                
                    if(enemyHeroDataListtemp[j].serverId == enemyTeam[i].heroId){

                        enemyHeroDataList.Add(enemyHeroDataListtemp[j]);
                         break;
                    }
                }
            }
        }
        
        // Pads to EnemyHeroMaxCount with blank records; for example 3 matched heroes get 2 blanks
        // appended. A longer list is not trimmed.
        if(enemyHeroDataList.Count < EnemyHeroMaxCount){
            for(int i=enemyHeroDataList.Count; i<EnemyHeroMaxCount; i++){
                EnemyHeroData temp = new EnemyHeroData();
                temp.onlyId = 0;
                temp.roleId = 0;
                enemyHeroDataList.Add(temp);
            }
        }
        
        // Same ordering for player heroes against Team; only heroes whose serverId appears in Team
        // are placed here.
        heroLogDataList = new List<HeroLogData>();
        if(team != null && heroLogDataListtemp != null) {
            for(int i=0;i<team.Count;i++){
                for(int j=0;j<heroLogDataListtemp.Count;j++){
                  
                    if(team[i].heroId == heroLogDataListtemp[j].serverId){

                        heroLogDataList.Add(heroLogDataListtemp[j]);
                         break;
                    }
                }
            }
        }
        
        // When fewer heroes matched Team than Init recorded, the first recorded hero that was not
        // placed in the ordered list is picked out here.
        HeroLogData movelog = null;
        if(heroLogDataList.Count < heroLogDataListtemp.Count){

            for(int k=0;k<heroLogDataListtemp.Count;k++){
                 // Stays true only if no placed record has this hero's onlyId.
                 bool isNeedContinue = true;
                for(int i=0;i<heroLogDataList.Count;i++){
              
                    if(heroLogDataList[i].onlyId ==heroLogDataListtemp[k].onlyId){ 

                        isNeedContinue = false;
                         break;
                    }
                }
                if(isNeedContinue){
                    movelog = heroLogDataListtemp[k];
                   break; 
                }  
            }
        


             // With unmatched heroes, slots up to index 4 are filled with blanks and the sixth
             // slot (index 5) receives the picked-out hero. Example: 4 matched of 5 recorded gives
             // slot 4 a blank and slot 5 the unmatched hero; with 6 or more matched nothing is
             // added.
             int nowIndex = heroLogDataList.Count;
            if(heroLogDataList.Count < HeroMaxCount){
                for(int i=nowIndex; i<HeroMaxCount; i++){
                    if(i < 5){
                        HeroLogData temp = new HeroLogData();
                        temp.onlyId = 0;
                        temp.roleId = 0;
                        temp.HeroEndLive = "0";

                        heroLogDataList.Add(temp);
                    }else{
                     
                        HeroLogData temp = new HeroLogData();
                        temp.onlyId = 0;
                        temp.roleId = 0;
                        temp.HeroEndLive = "0";

                        heroLogDataList.Add(movelog);
                    }
            
                }
            }
        }
        else if(heroLogDataList.Count < HeroMaxCount){
         
            for(int i=heroLogDataList.Count; i<HeroMaxCount; i++){
                HeroLogData temp = new HeroLogData();
                temp.onlyId = 0;
                temp.roleId = 0;
                temp.HeroEndLive = "0";

                heroLogDataList.Add(temp);
            }
        }
    }

    /// <summary>
    /// Builds the end-fight log. OnEndFightFinishSetAllTempData runs first so pending cast sums
    /// reach the hero records and woken bosses and enemies still alive are charged up to now; each
    /// call adds those open intervals again. Hero fields become comma-separated strings with one
    /// entry per slot in team order, for example EnergyInit "100,80,0,0,0,0" for two heroes and
    /// four blanks; fight-wide fields are copied from SecreyLogData.
    /// </summary>
    public EndFightRequestLogData CreateEndFightRequestLogData()
    {
        OnEndFightFinishSetAllTempData();

        EndFightRequestLogData logData = new EndFightRequestLogData();

        // Energy fields mix per-hero strings (start and end energy) with fight-wide numbers from
        // SecreyLogData.
        logData.skillUse = new EndFightRequest.SkillUse();
        logData.skillUse.EnergyInit =  GetHeroLogParamStrByParam("EnergyInit");
        logData.skillUse.EnergyEnd = GetHeroLogParamStrByParam("EnergyEnd");
        logData.skillUse.EnergyAddMax = secreyLogData.EnergyAddMax;
        logData.skillUse.EnergyAddMin = secreyLogData.EnergyAddMin;
        logData.skillUse.EnergyAddMax1 = secreyLogData.EnergyAddMax1;
        logData.skillUse.EnergyAddMin1 = secreyLogData.EnergyAddMin1;
        logData.skillUse.EnergyAddMax2 = secreyLogData.EnergyAddMax2;
        logData.skillUse.EnergyAddMin2 = secreyLogData.EnergyAddMin2;
        logData.skillUse.EnergyAddMax3 = secreyLogData.EnergyAddMax3;
        logData.skillUse.EnergyAddMin3 = secreyLogData.EnergyAddMin3;
        logData.skillUse.EnergyGetTotal = secreyLogData.EnergyGetTotal;
        logData.skillUse.EnergyCostMax = secreyLogData.EnergyCostMax;
        logData.skillUse.EnergyCostMin = secreyLogData.EnergyCostMin;
        logData.skillUse.EnergyCostTotal = secreyLogData.EnergyCostTotal;
        logData.skillUse.EnergyCountTotal = secreyLogData.EnergyCountTotal;

        logData.activeSkill = new EndFightRequest.ActiveSkill();
        logData.activeSkill.SkillCount =  GetHeroLogParamStrByParam("SkillCount"); 
        // The hit counts in the active skill, ordinary skill and ordinary attack groups are
        // derived inside GetHeroLogParamStrByParam as count minus misses and written back into the
        // hero records.
        logData.activeSkill.SkillHitCount =  GetHeroLogParamStrByParam("SkillHitCount"); 
        logData.activeSkill.SkillMissCount =  GetHeroLogParamStrByParam("SkillMissCount"); 
        logData.activeSkill.SkillCritCount =  GetHeroLogParamStrByParam("SkillCritCount"); 
        logData.activeSkill.SkillDamageMax1 =  GetHeroLogParamStrByParam("SkillDamageMax1"); 
        logData.activeSkill.SkillDamageMin1 =  GetHeroLogParamStrByParam("SkillDamageMin1"); 
        logData.activeSkill.SkillDamageMax2 =  GetHeroLogParamStrByParam("SkillDamageMax2"); 
        logData.activeSkill.SkillDamageMin2 =  GetHeroLogParamStrByParam("SkillDamageMin2"); 
        logData.activeSkill.SkillDamageMax3 =  GetHeroLogParamStrByParam("SkillDamageMax3"); 
        logData.activeSkill.SkillDamageMin3 =  GetHeroLogParamStrByParam("SkillDamageMin3"); 
        logData.activeSkill.SkillDamageCountMax =  GetHeroLogParamStrByParam("SkillDamageCountMax"); 
        logData.activeSkill.SkillDamageCountMin =  GetHeroLogParamStrByParam("SkillDamageCountMin"); 
        logData.activeSkill.SkillDamageTotal =  GetHeroLogParamStrByParam("SkillDamageTotal"); 

        logData.ordinarySkill = new EndFightRequest.OrdinarySkill();
        logData.ordinarySkill.AutoSkillCount =  GetHeroLogParamStrByParam("AutoSkillCount"); 
        logData.ordinarySkill.AutoSkill2Count =  GetHeroLogParamStrByParam("AutoSkill2Count"); 
        logData.ordinarySkill.AutoSkill3Count =  GetHeroLogParamStrByParam("AutoSkill3Count"); 
        logData.ordinarySkill.AutoSkill4Count =  GetHeroLogParamStrByParam("AutoSkill4Count"); 
        logData.ordinarySkill.AutoSkillHitCount =  GetHeroLogParamStrByParam("AutoSkillHitCount"); 
        logData.ordinarySkill.AutoSkillMissCount =  GetHeroLogParamStrByParam("AutoSkillMissCount"); 
        logData.ordinarySkill.AutoSkillCritCount =  GetHeroLogParamStrByParam("AutoSkillCritCount"); 
        logData.ordinarySkill.AutoSkillDamageMax1 =  GetHeroLogParamStrByParam("AutoSkillDamageMax1"); 
        logData.ordinarySkill.AutoSkillDamageMin1 =  GetHeroLogParamStrByParam("AutoSkillDamageMin1"); 
        logData.ordinarySkill.AutoSkillDamageMax2 =  GetHeroLogParamStrByParam("AutoSkillDamageMax2"); 
        logData.ordinarySkill.AutoSkillDamageMin2 =  GetHeroLogParamStrByParam("AutoSkillDamageMin2"); 
        logData.ordinarySkill.AutoSkillDamageMax3 =  GetHeroLogParamStrByParam("AutoSkillDamageMax3"); 
        logData.ordinarySkill.AutoSkillDamageMin3 =  GetHeroLogParamStrByParam("AutoSkillDamageMin3"); 
        logData.ordinarySkill.AutoSkillDamageCountMax =  GetHeroLogParamStrByParam("AutoSkillDamageCountMax"); 
        logData.ordinarySkill.AutoSkillDamageCountMin =  GetHeroLogParamStrByParam("AutoSkillDamageCountMin"); 
        logData.ordinarySkill.AutoSkillDamageTotal =  GetHeroLogParamStrByParam("AutoSkillDamageTotal");

        // Ordinary-attack group, read from the HeroAttack and HeroDamage fields of every hero
        // slot.
        logData.ordinaryAttack = new EndFightRequest.OrdinaryAttack();
        logData.ordinaryAttack.HeroAttackCount =  GetHeroLogParamStrByParam("HeroAttackCount");  
        logData.ordinaryAttack.HeroAttackHitCount =  GetHeroLogParamStrByParam("HeroAttackHitCount");  
        logData.ordinaryAttack.HeroAttackMissCount =  GetHeroLogParamStrByParam("HeroAttackMissCount");  
        logData.ordinaryAttack.HeroAttackCritCount =  GetHeroLogParamStrByParam("HeroAttackCritCount");  
        logData.ordinaryAttack.HeroDamageMax =  GetHeroLogParamStrByParam("HeroDamageMax");  
        logData.ordinaryAttack.HeroDamageMin =  GetHeroLogParamStrByParam("HeroDamageMin");  
        logData.ordinaryAttack.HeroDamageMax2 =  GetHeroLogParamStrByParam("HeroDamageMax2");  
        logData.ordinaryAttack.HeroDamageMin2 =  GetHeroLogParamStrByParam("HeroDamageMin2");  
        logData.ordinaryAttack.HeroAttackCountTotal =  GetHeroLogParamStrByParam("HeroAttackCountTotal");  
           
        // Summon fields are collected per hero slot like the others.
        logData.summoned = new EndFightRequest.Summoned();
        logData.summoned.HeroSummonCount =  GetHeroLogParamStrByParam("HeroSummonCount");  
        logData.summoned.HeroSummonAttackCount =  GetHeroLogParamStrByParam("HeroSummonAttackCount");  
        logData.summoned.HeroSummonDamageMax =  GetHeroLogParamStrByParam("HeroSummonDamageMax");  
        logData.summoned.HeroSummonDamageMin =  GetHeroLogParamStrByParam("HeroSummonDamageMin");  
        logData.summoned.HeroSummonDamageMax2 =  GetHeroLogParamStrByParam("HeroSummonDamageMax2");  
        logData.summoned.HeroSummonDamageMin2 =  GetHeroLogParamStrByParam("HeroSummonDamageMin2");  
        logData.summoned.HeroSummonAttackCountTotal =  GetHeroLogParamStrByParam("HeroSummonAttackCountTotal");  
     

        // Survival, HP, hurt, heal and cure fields per hero slot.
        logData.treatment = new EndFightRequest.Treatment();
        logData.treatment.HeroEndLive =  GetHeroLogParamStrByParam("HeroEndLive");  
        logData.treatment.HeroDeathCount =  GetHeroLogParamStrByParam("HeroDeathCount");  
        logData.treatment.HeroReviveCount =  GetHeroLogParamStrByParam("HeroReviveCount");  
        logData.treatment.HeroInitHp =  GetHeroLogParamStrByParam("HeroInitHp");  
        logData.treatment.HeroEndHp =  GetHeroLogParamStrByParam("HeroEndHp");  
        logData.treatment.HeroHurtMax =  GetHeroLogParamStrByParam("HeroHurtMax");  
        logData.treatment.HeroHurtMin =  GetHeroLogParamStrByParam("HeroHurtMin");  
        logData.treatment.HeroHurtCount =  GetHeroLogParamStrByParam("HeroHurtCount");  
        logData.treatment.HeroHurtTotal =  GetHeroLogParamStrByParam("HeroHurtTotal");  
        logData.treatment.HeroHealCount =  GetHeroLogParamStrByParam("HeroHealCount");  
        logData.treatment.HeroHealMax =  GetHeroLogParamStrByParam("HeroHealMax");  
        logData.treatment.HeroHealMin =  GetHeroLogParamStrByParam("HeroHealMin");  
        logData.treatment.HeroHealTotal =  GetHeroLogParamStrByParam("HeroHealTotal");  
        logData.treatment.HeroCureCount =  GetHeroLogParamStrByParam("HeroCureCount");  
        logData.treatment.HeroCureMax =  GetHeroLogParamStrByParam("HeroCureMax");  
        logData.treatment.HeroCureMin =  GetHeroLogParamStrByParam("HeroCureMin");  
        logData.treatment.HeroCureTotal =  GetHeroLogParamStrByParam("HeroCureTotal"); 

        // Boss and enemy fields are single fight-wide values, not per-slot strings.
        logData.bossAndEnemy = new EndFightRequest.BossAndEnemy();
        logData.bossAndEnemy.EnemyCount = secreyLogData.EnemyCount;
        logData.bossAndEnemy.BossCount = secreyLogData.BossCount;
        logData.bossAndEnemy.BossAttackCount = secreyLogData.BossAttackCount;
        logData.bossAndEnemy.BossTimeTotal = secreyLogData.BossTimeTotal;
        logData.bossAndEnemy.EnemyTimeTotal = secreyLogData.EnemyTimeTotal;
        logData.bossAndEnemy.BossUseSkillCount = secreyLogData.BossUseSkillCount;
        logData.bossAndEnemy.BossAttackMax = secreyLogData.BossAttackMax;
        logData.bossAndEnemy.BossAttackMin = secreyLogData.BossAttackMin;
        logData.bossAndEnemy.BossSkillDamageMax = secreyLogData.BossSkillDamageMax;
        logData.bossAndEnemy.BossSkillDamageMin = secreyLogData.BossSkillDamageMin;
        logData.bossAndEnemy.BossAttackTotal = secreyLogData.BossAttackTotal;
        logData.bossAndEnemy.BossHPMax = secreyLogData.BossHPMax;
        logData.bossAndEnemy.BossHPMin = secreyLogData.BossHPMin;
        logData.bossAndEnemy.BossHurtMax = secreyLogData.BossHurtMax;
        logData.bossAndEnemy.BossHurtMin = secreyLogData.BossHurtMin;
        logData.bossAndEnemy.BossHurtTotal = secreyLogData.BossHurtTotal;
        logData.bossAndEnemy.EnemyAttackCount1 = secreyLogData.EnemyAttackCount1;
        logData.bossAndEnemy.EnemyUseSkillCount = secreyLogData.EnemyUseSkillCount;
        logData.bossAndEnemy.EnemyAttackMax = secreyLogData.EnemyAttackMax;
        logData.bossAndEnemy.EnemyAttackMin = secreyLogData.EnemyAttackMin;
        logData.bossAndEnemy.EnemySkillDamageMax1 = secreyLogData.EnemySkillDamageMax1;
        logData.bossAndEnemy.EnemySkillDamageMin1 = secreyLogData.EnemySkillDamageMin1;
        logData.bossAndEnemy.EnemyAttackTotal = secreyLogData.EnemyAttackTotal;
        logData.bossAndEnemy.EnemyHPMax = secreyLogData.EnemyHPMax;
        logData.bossAndEnemy.EnemyHPMin = secreyLogData.EnemyHPMin;
        logData.bossAndEnemy.EnemyHurtMax1 = secreyLogData.EnemyHurtMax1;
        logData.bossAndEnemy.EnemyHurtMin1 = secreyLogData.EnemyHurtMin1;
        logData.bossAndEnemy.EnemyHurtTotal1 = secreyLogData.EnemyHurtTotal1;

        // The pause total is carried in the skillUse group even though it is filled after the
        // other groups.
        logData.skillUse.SecPauseTimeTotal = secreyLogData.SecPauseTimeTotal;


        // PVP strings come from the enemy hero slots; time totals for enemy heroes still alive are
        // computed at this moment.
        logData.pvpInfo = new EndFightRequest.PVPInfo();
        logData.pvpInfo.EnemyEnergyTimeTotal = GetEnemyHeroLogParamStrByParam("EnemyEnergyTimeTotal");
        logData.pvpInfo.EnemyHeroTimeTotal = GetEnemyHeroLogParamStrByParam("EnemyHeroTimeTotal");
        return logData;
    } 

    public void SetAllBossLogParam()
    { 
    } 


    /// <summary>
    /// Joins one field of every enemy hero slot into a comma-separated string, dropping the final
    /// comma. For EnemyHeroTimeTotal, a hero that was woken but has no total yet is given now minus
    /// AwakeTime, and that value is stored, so later calls repeat it. Returns null when the list is
    /// null or empty or the key is not handled. Example: one hero awake at 4000 with now 9000 plus
    /// four blanks gives "5000,0,0,0,0".
    /// </summary>
    public string GetEnemyHeroLogParamStrByParam(string logParam){
        StringBuilder sb = new StringBuilder();
        if(enemyHeroDataList != null){  
            for(int i=0;i<enemyHeroDataList.Count;i++){
                switch(logParam){
                    case "EnemyHeroTimeTotal":{
                        if(enemyHeroDataList[i].AwakeTime > 0 && enemyHeroDataList[i].EnemyHeroTimeTotal == 0){
                            enemyHeroDataList[i].EnemyHeroTimeTotal = Convert.ToInt64(Utils.ClientNowMillSeconds()) - enemyHeroDataList[i].AwakeTime;
                        }
                        sb.AppendFormat(string.Format("{0},", enemyHeroDataList[i].EnemyHeroTimeTotal.ToString()));
                    } break;
                    case "EnemyEnergyTimeTotal":{
                        sb.AppendFormat(string.Format("{0},", enemyHeroDataList[i].EnemyEnergyTimeTotal.ToString()));
                    }break;
               }
            }
        }
        string temp = sb.ToString();

        // Strips the trailing comma, so "3,0," becomes "3,0"; an empty builder means nothing was
        // appended and null is returned instead of an empty string.
        if(!string.IsNullOrEmpty(temp)){ 
            return  temp.Substring(0, temp.Length-1);  
        }  
        return null;
    }
    /// <summary>
    /// Joins one HeroLogData field across all hero slots, in list order, into a comma-separated
    /// string without the trailing comma; null when the list is null or empty or the key is not
    /// handled. The three hit-count keys are derived here rather than read.
    /// </summary>
    public string GetHeroLogParamStrByParam(string logParam){
        StringBuilder sb = new StringBuilder(); 
        if(heroLogDataList != null){   
            int teamIndex = heroLogDataList.Count;
            for(int i=0;i<heroLogDataList.Count;i++){
                switch(logParam){
                    case "EnergyInit":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].EnergyInit.ToString()));
                    } break;
                    case "EnergyEnd":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].EnergyEnd.ToString()));
                    } break;

                    case "SkillCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].SkillCount.ToString()));
                    } break; 
                    case "SkillHitCount":{
                        // Hit count is derived as SkillCount minus SkillMissCount and written
                        // back, replacing whatever the SkillHitCount setter key accumulated; for
                        // example 5 casts with 2 misses report 3.
                        heroLogDataList[i].SkillHitCount = heroLogDataList[i].SkillCount-heroLogDataList[i].SkillMissCount;
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].SkillHitCount.ToString()));
                    } break;
                    case "SkillMissCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].SkillMissCount.ToString()));
                    } break;
                    case "SkillCritCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].SkillCritCount.ToString()));
                    } break;
                    case "SkillDamageMax1":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].SkillDamageMax1.ToString()));
                    } break;
                    case "SkillDamageMin1":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].SkillDamageMin1.ToString()));
                    } break;
                    case "SkillDamageMax2":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].SkillDamageMax2.ToString()));
                    } break;
                    case "SkillDamageMin2":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].SkillDamageMin2.ToString()));
                    } break;
                    case "SkillDamageMax3":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].SkillDamageMax3.ToString()));
                    } break;
                    case "SkillDamageMin3":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].SkillDamageMin3.ToString()));
                    } break;
                    case "SkillDamageCountMax":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].SkillDamageCountMax.ToString()));
                    } break;
                    case "SkillDamageCountMin":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].SkillDamageCountMin.ToString()));
                    } break;
                    case "SkillDamageTotal":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].SkillDamageTotal.ToString()));
                    } break;

                    case "AutoSkillCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkillCount.ToString()));
                    } break;
                    case "AutoSkill2Count":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkill2Count.ToString()));
                    } break;
                    case "AutoSkill3Count":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkill3Count.ToString()));
                    } break; 
                    case "AutoSkill4Count":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkill4Count.ToString()));
                    } break;
                    case "AutoSkillMissCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkillMissCount.ToString()));
                    } break;
                    case "AutoSkillHitCount":{
                        // Same derivation for auto skills: AutoSkillCount minus
                        // AutoSkillMissCount, written back into the record.
                        heroLogDataList[i].AutoSkillHitCount = heroLogDataList[i].AutoSkillCount-heroLogDataList[i].AutoSkillMissCount; 
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkillHitCount.ToString()));
                    } break;
                    case "AutoSkillCritCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkillCritCount.ToString()));
                    } break;
                    case "AutoSkillDamageMax1":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkillDamageMax1.ToString()));
                    } break;
                    case "AutoSkillDamageMin1":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkillDamageMin1.ToString()));
                    } break;
                    case "AutoSkillDamageMax2":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkillDamageMax2.ToString()));
                    } break;
                    case "AutoSkillDamageMin2":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkillDamageMin2.ToString()));
                    } break;
                    case "AutoSkillDamageMax3":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkillDamageMax3.ToString()));
                    } break;
                    case "AutoSkillDamageMin3":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkillDamageMin3.ToString()));
                    } break;
                    case "AutoSkillDamageCountMax":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkillDamageCountMax.ToString()));
                    } break;
                    case "AutoSkillDamageCountMin":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkillDamageCountMin.ToString()));
                    } break;
                    case "AutoSkillDamageTotal":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].AutoSkillDamageTotal.ToString()));
                    } break;
                    case "HeroAttackCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroAttackCount.ToString()));
                    } break;
                    case "HeroAttackMissCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroAttackMissCount.ToString()));
                    } break;
                    case "HeroAttackCritCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroAttackCritCount.ToString()));
                    } break;

                    case "HeroDamageMax":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroDamageMax.ToString()));
                    } break;
                    case "HeroDamageMin":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroDamageMin.ToString()));
                    } break;
                    case "HeroDamageMax2":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroDamageMax2.ToString()));
                    } break;
                    case "HeroDamageMin2":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroDamageMin2.ToString()));
                    } break;
                    case "HeroAttackCountTotal":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroAttackCountTotal.ToString()));
                    } break;

                    case "HeroAttackHitCount":{
                        // Same derivation for normal attacks: HeroAttackCount minus
                        // HeroAttackMissCount, written back into the record.
                        heroLogDataList[i].HeroAttackHitCount = heroLogDataList[i].HeroAttackCount-heroLogDataList[i].HeroAttackMissCount; 
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroAttackHitCount.ToString()));

                    } break;
                    case "HeroDeathCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroDeathCount.ToString()));
                    } break;
                    case "HeroEndLive":{
                        // HeroEndLive is already a string; blank padding slots hold "0".
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroEndLive.ToString()));
                    } break;
                    case "HeroReviveCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroReviveCount.ToString()));
                    } break;
                    case "HeroEndHp":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroEndHp.ToString()));
                    } break;

                    
                    case "HeroSummonCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroSummonCount.ToString()));
                    } break;  
                    case "HeroSummonAttackCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroSummonAttackCount.ToString()));
                    } break;
                    case "HeroSummonDamageMax":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroSummonDamageMax.ToString()));
                    } break;

                    case "HeroSummonDamageMin":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroSummonDamageMin.ToString()));
                    } break;
                    case "HeroSummonDamageMax2":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroSummonDamageMax2.ToString()));
                    } break;
                    case "HeroSummonDamageMin2":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroSummonDamageMin2.ToString()));
                    } break;
                    case "HeroSummonAttackCountTotal":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroSummonAttackCountTotal.ToString()));
                    } break; 


                    case "HeroInitHp":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroInitHp.ToString()));
                    } break;
                    case "HeroHurtCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroHurtCount.ToString()));
                    } break;
                    case "HeroHurtMax":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroHurtMax.ToString()));
                    } break;
                    case "HeroHurtMin":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroHurtMin.ToString()));
                    } break;
                    
                    case "HeroHealCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroHealCount.ToString()));
                    } break;
                    case "HeroHurtTotal":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroHurtTotal.ToString()));
                    } break;
                    case "HeroHealMax":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroHealMax.ToString()));
                    } break;
                    case "HeroHealMin":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroHealMin.ToString()));
                    } break;
                    case "HeroHealTotal":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroHealTotal.ToString()));
                    } break;
                    
                    
                    case "HeroCureCount":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroCureCount.ToString()));
                    } break;
                    case "HeroCureMax":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroCureMax.ToString()));
                    } break;
                    case "HeroCureMin":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroCureMin.ToString()));
                    } break;
                    case "HeroCureTotal":{
                        sb.AppendFormat(string.Format("{0},", heroLogDataList[i].HeroCureTotal.ToString()));
                    } break;
               }
            }
        }
        string temp = sb.ToString();

        if(!string.IsNullOrEmpty(temp)){ 
            return  temp.Substring(0, temp.Length-1);  
        }  
        return null;
    }

    /// <summary>
    /// The first role with the onlyId wins; 0 when no role matches, the same value a role at 0 HP
    /// would give.
    /// </summary>
    public long GetHeroCurrentHpByOnlyId(int onlyId){

        for(int i=0;i<roles.Count;i++){
           if(roles[i].onlyId ==  onlyId){
                return roles[i].CurrentHp;
           }
        }
        return 0;
    }

    /// <summary>
    /// Returns false both for a dead role and for an onlyId with no role.
    /// </summary>
    public bool GetHeroIsLiveByOnlyId(int onlyId){

        for(int i=0;i<roles.Count;i++){
           if(roles[i].onlyId ==  onlyId){
                return !roles[i].IsDead;
           }
        }
        return false;
    }
     
    /// <summary>
    /// Returns null for onlyIds without a temp record, which includes every enemy-side role;
    /// callers then skip the update.
    /// </summary>
    public TempData GetTempDataByOnlyId(int onlyId){

        if(tempDataList != null){
            for(int i=0;i<tempDataList.Count;i++){
                
                if(tempDataList[i].onlyId == onlyId){ 

                    return tempDataList[i];
                }
            }
        }  
        return null;
    }
    /// <summary>
    /// Flushes every hero's pending cast sums and cure flag into its HeroLogData, as at a cast end
    /// but without clearing the temp records. Then charges each boss and enemy that woke but has no
    /// DeadTime with the time from waking until now.
    /// </summary>
    public void OnEndFightFinishSetAllTempData(){
        if(tempDataList != null){
            for(int i=0;i<tempDataList.Count;i++){
                 
                 TempData tempdata = tempDataList[i];
                  
                // Only positive sums are offered, so a cast that dealt nothing cannot pull a
                // recorded minimum down to 0.
                if(tempdata.SkillDamageMax1>0){
                    SetHeroLogParam(tempdata.onlyId, "SkillDamageMax1", tempdata.SkillDamageMax1);
                }

                if(tempdata.SkillDamageMin1>0){
                    SetHeroLogParam(tempdata.onlyId, "SkillDamageMin1", tempdata.SkillDamageMin1);
                } 
                // A flagged cast still pending at the end adds one to HeroCureCount here.
                if(tempdata.IsUseCureSkill){  
                    SetHeroLogParam(tempdata.onlyId, "HeroCureCount", null); 
                }
            }
        } 
         // One timestamp for all records, so every open interval ends at the same instant.
         long nowTime = Utils.ClientNowMillSeconds();
        if(bossLogDataList != null){
            for(int i=0;i<bossLogDataList.Count;i++){
                // AwakeTime 0 means never woken and is skipped; a non-zero DeadTime means the
                // interval was already added by SetBossLogData.
                if(bossLogDataList[i].AwakeTime > 0 && bossLogDataList[i].DeadTime == 0){
                    secreyLogData.BossTimeTotal = secreyLogData.BossTimeTotal + (nowTime - bossLogDataList[i].AwakeTime);
                }
            }
        } 
        // Same open-interval charge for ordinary enemies, into EnemyTimeTotal.
        if(enemyLogDataList != null){
            for(int i=0;i<enemyLogDataList.Count;i++){
                if(enemyLogDataList[i].AwakeTime > 0 && enemyLogDataList[i].DeadTime == 0){
                    secreyLogData.EnemyTimeTotal = secreyLogData.EnemyTimeTotal + (nowTime - enemyLogDataList[i].AwakeTime);
                }
            }
        }
    }
    /// <summary>
    /// Updates the cast-in-progress record of a player hero; other onlyIds are ignored. The damage
    /// keys unbox paramValue as long, so callers must pass a boxed long, since a boxed int throws
    /// InvalidCastException. The count keys and IsUseCureSkill ignore paramValue.
    /// </summary>
    public void SetTempData(int onlyId, string tempDataParam, object paramValue = null){
        TempData tempdata = GetTempDataByOnlyId(onlyId);
        if(tempdata != null){
            switch(tempDataParam){
                case "SkillDamageMax1":{
                    // Adds rather than compares, so hits of 300 and 500 in one cast leave 800.
                    tempdata.SkillDamageMax1 = tempdata.SkillDamageMax1 + (long)paramValue;
                } break; 
                case "SkillDamageMin1":{
                    tempdata.SkillDamageMin1 = tempdata.SkillDamageMin1 + (long)paramValue;
                } break; 
               
            case "AutoSkillDamageMissCountMax":
              tempdata.AutoSkillDamageMissCountMax = tempdata.AutoSkillDamageMissCountMax + 1;
                break;
            case "AutoSkillDamageMissCountMin":
              tempdata.AutoSkillDamageMissCountMin = tempdata.AutoSkillDamageMissCountMin + 1;
                break;
            case "AutoSkillDamageTotalCountMax":
              tempdata.AutoSkillDamageTotalCountMax = tempdata.AutoSkillDamageTotalCountMax + 1;
                break;
                // Flag only; the cure count itself rises when the cast is folded into the hero
                // record.
                case "IsUseCureSkill":{
                   if(!tempdata.IsUseCureSkill){
                        tempdata.IsUseCureSkill = true;
                   }
                   

                } break; 
            }  
        } 
    }

    /// <summary>
    /// Zeroes the cast-in-progress fields of the hero, so the next cast's sums start from 0.
    /// </summary>
    public void ClearTempData(int onlyId){
        if(tempDataList != null){
            for(int i=0;i<tempDataList.Count;i++){
                
                 TempData tempdata = tempDataList[i];
                if(tempdata.onlyId == onlyId){ 
                    tempdata.SkillDamageMax1 = 0;
                    tempdata.SkillDamageMin1 = 0;
                    tempdata.AutoSkillDamageTotalCountMin = 0;
                    tempdata.AutoSkillDamageTotalCountMax = 0;
                    tempdata.AutoSkillDamageMissCountMax = 0;
                    tempdata.AutoSkillDamageMissCountMin = 0; 
                    tempdata.IsUseCureSkill = false; 
                 }
            }
        }
    }
    /// <summary>
    /// Ends a cast: the summed damage is offered to the hero's SkillDamageMax1 and SkillDamageMin1,
    /// and a flagged cure adds one to HeroCureCount; then the temp record is cleared. Example: hits
    /// of 300 and 500 sum to 800; with a recorded max of 1000 and min of 600 both stay, while on
    /// the first cast 800 becomes both.
    /// </summary>
    public void OnHeroSkillRealseFinish(int onlyId){ 
       if(tempDataList != null){
            for(int i=0;i<tempDataList.Count;i++){ 
                TempData tempdata = tempDataList[i];
                if(tempdata.onlyId == onlyId){ 
                  
                    if(tempdata.SkillDamageMax1 > 0){
                        SetHeroLogParam(tempdata.onlyId, "SkillDamageMax1", tempdata.SkillDamageMax1);
                    }

                    if(tempdata.SkillDamageMin1 > 0){
                        SetHeroLogParam(tempdata.onlyId, "SkillDamageMin1", tempdata.SkillDamageMin1);
                    }  
                    if(tempdata.IsUseCureSkill){  
                        SetHeroLogParam(tempdata.onlyId, "HeroCureCount", null); 
                    }
                 }
            }
            // Clearing happens after the fold, even when no temp record matched.
            ClearTempData(onlyId);
        }
    }

    
     /// <summary>
     /// Linear lookup in slot order; it reads heroLogDataList without a null check, so Init must
     /// have run first.
     /// </summary>
     public HeroLogData GetHeroLogDataById(int onlyId){
        for(int i=0;i<heroLogDataList.Count;i++){

            if(heroLogDataList[i].onlyId == onlyId){  
                return heroLogDataList[i];
            }
        }
        return null;
    }

    
     /// <summary>
     /// Null when the list is missing or no enemy record has the onlyId; the setters then ignore
     /// the update.
     /// </summary>
     private EnemyLogData GetEnemyLogDataById(int onlyId){

        if(enemyLogDataList != null){
            for(int i=0;i<enemyLogDataList.Count;i++){
                
                if(enemyLogDataList[i].onlyId == onlyId){  
                    return enemyLogDataList[i];
                }
            }
        }
        return null;
    }

    public BossLogData GetBossLogDataById(int onlyId){

        if(bossLogDataList != null){
            for(int i=0;i<bossLogDataList.Count;i++){
                
                if(bossLogDataList[i].onlyId == onlyId){  
                    return bossLogDataList[i];
                }
            }
        }
        return null;
    }

      /// <summary>
      /// Records a boss's wake and death. Values go through Convert.ToInt64, so int, long or
      /// numeric strings are accepted. A death adds DeadTime minus AwakeTime to BossTimeTotal at
      /// once, so AwakeTime should be reported first; otherwise the whole DeadTime value is added.
      /// Example: awake at 10000 and dead at 25000 adds 15000.
      /// </summary>
      public void SetBossLogData(int onlyId , string logParam, object paramValue = null){
        BossLogData bossLogData = GetBossLogDataById(onlyId);
        if(bossLogData != null){
            switch(logParam){
                case "AwakeTime":{
                   bossLogData.AwakeTime = Convert.ToInt64(paramValue);
                } break;  
                case "DeadTime":{
                    bossLogData.DeadTime = Convert.ToInt64(paramValue);
                    // Setting DeadTime also stops the end-of-fight flush from charging this boss a
                    // second time.
                    secreyLogData.BossTimeTotal = secreyLogData.BossTimeTotal + (bossLogData.DeadTime - bossLogData.AwakeTime);
                } break;  
            } 
        }
    }
    /// <summary>
    /// Same wake and death accounting for ordinary enemies, feeding EnemyTimeTotal.
    /// </summary>
    public void SetEnemyLogData(int onlyId , string logParam, object paramValue = null){
        EnemyLogData enemyLogData = GetEnemyLogDataById(onlyId);
        if(enemyLogData != null){
            switch(logParam){
                case "AwakeTime":{
                    enemyLogData.AwakeTime =  Convert.ToInt64(paramValue);
                } break;  
                case "DeadTime":{
                    enemyLogData.DeadTime = Convert.ToInt64(paramValue);
                    secreyLogData.EnemyTimeTotal = secreyLogData.EnemyTimeTotal + (enemyLogData.DeadTime - enemyLogData.AwakeTime);
                } break;  
            } 
        }
    }

    /// <summary>
    /// Dispatches a fight-wide update by key. Energy keys unbox paramValue as int and the boss,
    /// enemy and DPS keys as long, so the boxed type must match exactly; count keys ignore it.
    /// Unknown keys do nothing.
    /// </summary>
    public void SetSecreyLogParam(string logParam, object paramValue = null){
        switch(logParam){
        // Maxima and minima go through the SetMaxValue and SetMinValue overloads chosen by the
        // cast type.
        case "EnergyAddMax":{  
              SetMaxValue((int)paramValue, ref secreyLogData.EnergyAddMax);
            } break;
            case "EnergyAddMin":{
                SetMinValue((int)paramValue, ref secreyLogData.EnergyAddMin);
            } break;
            case "EnergyAddMax1":{
                SetMaxValue((int)paramValue, ref secreyLogData.EnergyAddMax1);
            } break;
            case "EnergyAddMin1":{
                SetMinValue((int)paramValue, ref secreyLogData.EnergyAddMin1);
            } break;
            case "EnergyAddMax2":{
                SetMaxValue((int)paramValue, ref secreyLogData.EnergyAddMax2);
            } break;
            case "EnergyAddMin2":{
                SetMinValue((int)paramValue, ref secreyLogData.EnergyAddMin2);
            } break;
            case "EnergyAddMax3":{
                SetMaxValue((int)paramValue, ref secreyLogData.EnergyAddMax3);
            } break;
            case "EnergyAddMin3":{
                SetMinValue((int)paramValue, ref secreyLogData.EnergyAddMin3);
            } break;
            case "EnergyGetTotal":{
                // Energy totals add the value passed in, not one per call.
                secreyLogData.EnergyGetTotal = secreyLogData.EnergyGetTotal + (int)paramValue;
            } break;
            case "EnergyCostMax":{
               SetMaxValue((int)paramValue, ref secreyLogData.EnergyCostMax);
            } break;
            case "EnergyCostMin":{
                SetMinValue((int)paramValue, ref secreyLogData.EnergyCostMin);
            } break;
            case "EnergyCostTotal":{
                secreyLogData.EnergyCostTotal = secreyLogData.EnergyCostTotal + (int)paramValue;
            } break;
            case "EnergyCountTotal":{
                // Counts calls; paramValue is ignored.
                secreyLogData.EnergyCountTotal++;
            } break;
            
            case "BossAttackCount":{
                secreyLogData.BossAttackCount++;
            } break;
            case "BossUseSkillCount":{
                secreyLogData.BossUseSkillCount++;
            } break;
            case "BossAttackMax":{ 
                SetMaxValue((long)paramValue, ref secreyLogData.BossAttackMax); 
            } break;
            case "BossAttackMin":{ 
                SetMinValue((long)paramValue, ref secreyLogData.BossAttackMin); 
            } break;
            case "BossSkillDamageMax":{
                SetMaxValue((long)paramValue, ref secreyLogData.BossSkillDamageMax); 
            } break;
            case "BossSkillDamageMin":{ 
                SetMinValue((long)paramValue, ref secreyLogData.BossSkillDamageMin); 
            } break;
            case "BossAttackTotal":{
                secreyLogData.BossAttackTotal = secreyLogData.BossAttackTotal + (long)paramValue;
            } break;
            case "BossHPMax":{ 
                SetMaxValue((long)paramValue, ref secreyLogData.BossHPMax); 
            } break;
            case "BossHPMin":{ 
                SetMinValue((long)paramValue, ref secreyLogData.BossHPMin); 
            } break;
            case "BossHurtMax":{
                SetMaxValue((long)paramValue, ref secreyLogData.BossHurtMax); 
            } break;
            case "BossHurtMin":{
                 SetMinValue((long)paramValue,ref secreyLogData.BossHurtMin);
            } break;
            case "BossHurtTotal":{
                secreyLogData.BossHurtTotal = secreyLogData.BossHurtTotal + (long)paramValue;
            } break; 
            
            case "EnemyAttackCount1":{
                secreyLogData.EnemyAttackCount1++;
            } break;
            case "EnemyUseSkillCount":{
                secreyLogData.EnemyUseSkillCount++;
            } break;
            case "EnemyAttackMax":{ 
               SetMaxValue((long)paramValue, ref secreyLogData.EnemyAttackMax); 
            } break;
            case "EnemyAttackMin":{ 
                SetMinValue((long)paramValue, ref secreyLogData.EnemyAttackMin);
            } break;
            case "EnemySkillDamageMax1":{ 
                SetMaxValue((long)paramValue, ref secreyLogData.EnemySkillDamageMax1);
            } break;
            case "EnemySkillDamageMin1":{ 
                SetMinValue((long)paramValue ,ref secreyLogData.EnemySkillDamageMin1);
            } break;
            case "EnemyAttackTotal":{ 
                secreyLogData.EnemyAttackTotal = secreyLogData.EnemyAttackTotal + (long)paramValue;
            } break; 
            case "EnemyHPMax":{ 
               SetMaxValue((long)paramValue, ref secreyLogData.EnemyHPMax); 
            } break;
            case "EnemyHPMin":{ 
               SetMinValue((long)paramValue,ref secreyLogData.EnemyHPMin);
            } break;
            case "EnemyHurtMax1":{ 
                SetMaxValue((long)paramValue, ref secreyLogData.EnemyHurtMax1);
            } break;
            case "EnemyHurtMin1":{ 
                SetMinValue((long)paramValue, ref secreyLogData.EnemyHurtMin1);
            } break;
            case "EnemyHurtTotal1":{
                secreyLogData.EnemyHurtTotal1 = secreyLogData.EnemyHurtTotal1 + (long)paramValue;
            } break;

            case "DPSTotal":{
                secreyLogData.DPSTotal = secreyLogData.DPSTotal + (long)paramValue;
            } break; 
            
            // Opens a pause: the start time is stored and a later SecPauseTimeTotal call closes
            // it.
            case "PauseStartTime":{
                secreyLogData.PauseStartTime = Convert.ToInt64(paramValue);
            } break;  
            // Closes the pause by adding now minus start, e.g. a start of 5000 and now 8000 add
            // 3000, then resets the start so a second close adds nothing.
            case "SecPauseTimeTotal":{
                if(secreyLogData.PauseStartTime > 0){
                    secreyLogData.SecPauseTimeTotal = secreyLogData.SecPauseTimeTotal + (Utils.ClientNowMillSeconds() - secreyLogData.PauseStartTime);
                }
                secreyLogData.PauseStartTime = 0;
            } break; 
        }
    }

    /// <summary>
    /// Keeps the larger value. Fields start at 0, so negative values never become the recorded
    /// maximum.
    /// </summary>
    public void SetMaxValue(int maxValue,ref int needSetValue){
        if(maxValue > needSetValue){  
            needSetValue = maxValue;
        }
    }
    /// <summary>
    /// Long overload with the same rule, used by the boss and enemy maxima.
    /// </summary>
    public void SetMaxValue(long maxValue,ref long needSetValue){
        if(maxValue > needSetValue){  
            needSetValue = maxValue;
        }
    }

      /// <summary>
      /// Linear lookup in slot order; requires Init to have created the list.
      /// </summary>
      public EnemyHeroData GetEnemyHeroLogDataById(int onlyId){
        for(int i=0;i<enemyHeroDataList.Count;i++){

            if(enemyHeroDataList[i].onlyId == onlyId){  
                return enemyHeroDataList[i];
            }
        }
        return null;
    }
     /// <summary>
     /// Updates one enemy hero by onlyId. AwakeTime stores the timestamp; EnemyHeroTimeTotal
     /// replaces, not adds to, the total with now minus AwakeTime, e.g. awake at 2000 and now 9000
     /// gives 7000. Once non-zero, the total is left as is when the PVP strings are built.
     /// </summary>
     public void SetEnemyHeroLogData(int onlyId , string logParam, object paramValue = null){
        EnemyHeroData HeroLogData = GetEnemyHeroLogDataById(onlyId);
        if(HeroLogData != null){
            switch(logParam){
                case "AwakeTime":{
                    HeroLogData.AwakeTime =  Convert.ToInt64(paramValue);
                } break;  
                
                case "EnemyHeroTimeTotal":{
                    HeroLogData.EnemyHeroTimeTotal = Utils.ClientNowMillSeconds() - HeroLogData.AwakeTime;
                } break;  
            } 
        }
    }
    /// <summary>
    /// Updates one player hero's record by key; onlyIds without a hero slot are ignored. Count keys
    /// add one and ignore paramValue; Max keys keep the larger value; Min keys treat 0 as unset;
    /// Total keys add; EnergyEnd, HeroEndHp and HeroEndLive overwrite. paramValue is unboxed by
    /// exact type: int for EnergyEnd and the damage-count keys, long for damage, hurt, heal, cure
    /// and summed totals; a mismatch throws InvalidCastException.
    /// </summary>
    public void SetHeroLogParam(int onlyId , string logParam, object paramValue = null){

        HeroLogData HeroLogData = GetHeroLogDataById(onlyId);
        int iTemp = 0;
        long lTemp = 0;
        if(HeroLogData != null){
            switch(logParam){

                // Overwrites; BattleOver writes the same field from the live role.
                case "EnergyEnd":{
                    HeroLogData.EnergyEnd = (int)paramValue;
                } break;

                case "SkillCount":{
                    HeroLogData.SkillCount = HeroLogData.SkillCount + 1;
                } break;
                // This counter is overwritten at report time by SkillCount minus SkillMissCount.
                case "SkillHitCount":{
                    HeroLogData.SkillHitCount = HeroLogData.SkillHitCount + 1;
                } break;
                case "SkillMissCount":{
                    HeroLogData.SkillMissCount = HeroLogData.SkillMissCount + 1;
                } break;
                case "SkillCritCount":{
                    HeroLogData.SkillCritCount = HeroLogData.SkillCritCount + 1;
                } break;
                // Fed with per-cast damage sums from TempData at cast end, not with single hits.
                case "SkillDamageMax1": 
                    lTemp = (long)paramValue;
                    HeroLogData.SkillDamageMax1 = 
                    (HeroLogData.SkillDamageMax1 < lTemp)?
                    lTemp:HeroLogData.SkillDamageMax1; 
                    
                break;
                // 0 means unset: the first value seeds the field and later ones may only lower it.
                // Example: 800, then 600, then 900 leave 600.
                case "SkillDamageMin1": { 
                    lTemp = (long)paramValue;
                    if(HeroLogData.SkillDamageMin1 == 0) {
                        HeroLogData.SkillDamageMin1 = lTemp;
                    }else{
                     HeroLogData.SkillDamageMin1 = 
                     (HeroLogData.SkillDamageMin1 > lTemp )? lTemp:HeroLogData.SkillDamageMin1;
                    }
                } break; 
                case "SkillDamageMax2":{ 
                    lTemp = (long)paramValue;
                    HeroLogData.SkillDamageMax2 =  (HeroLogData.SkillDamageMax2< lTemp )? lTemp: HeroLogData.SkillDamageMax2; 
                } break;
                case "SkillDamageMin2":{ 
                    lTemp = (long)paramValue;
                    if(HeroLogData.SkillDamageMin2 == 0) {
                         HeroLogData.SkillDamageMin2 = lTemp;
                    }else{ 
                    HeroLogData.SkillDamageMin2 = (HeroLogData.SkillDamageMin2 > lTemp)? lTemp: HeroLogData.SkillDamageMin2;
                    }
                } break;
                case "SkillDamageMax3":{ 
                    lTemp = (long)paramValue;
                    HeroLogData.SkillDamageMax3 =  (HeroLogData.SkillDamageMax3< lTemp)? lTemp:HeroLogData.SkillDamageMax3 ;
                } break;
                case "SkillDamageMin3":{ 
                    lTemp = (long)paramValue;
                    // Same 0-as-unset rule, applied through SetMinValue.
                    SetMinValue(lTemp, ref HeroLogData.SkillDamageMin3);
                } break;
                // The damage-count keys take an int value, unlike the damage keys.
                case "SkillDamageCountMax":{ 
                    iTemp = (int)paramValue;
                   HeroLogData.SkillDamageCountMax = (HeroLogData.SkillDamageCountMax < iTemp)? iTemp:HeroLogData.SkillDamageCountMax  ;
                } break;
                case "SkillDamageCountMin":{ 
                    iTemp = (int)paramValue;
                    if(HeroLogData.SkillDamageCountMin == 0) {
                        HeroLogData.SkillDamageCountMin = iTemp;
                    }else{
                    HeroLogData.SkillDamageCountMin = (HeroLogData.SkillDamageCountMin > iTemp)? iTemp:HeroLogData.SkillDamageCountMin ; 
                    }
                } break;
                // Adds the value to the running total.
                case "SkillDamageTotal":   {
                    HeroLogData.SkillDamageTotal = (long)paramValue + HeroLogData.SkillDamageTotal;
                } break;

                case "AutoSkillCount":{
                    HeroLogData.AutoSkillCount++;
                } break; 
                case "AutoSkill2Count":{
                    HeroLogData.AutoSkill2Count = HeroLogData.AutoSkill2Count + 1;
                } break; 
                case "AutoSkill3Count":{
                    HeroLogData.AutoSkill3Count = HeroLogData.AutoSkill3Count + 1;
                } break; 
                case "AutoSkill4Count":{
                    HeroLogData.AutoSkill4Count =  HeroLogData.AutoSkill4Count + 1;
                } break; 
                // Replaced at report time by AutoSkillCount minus AutoSkillMissCount.
                case "AutoSkillHitCount":{
                    HeroLogData.AutoSkillHitCount = HeroLogData.AutoSkillHitCount + 1;
                } break;
                case "AutoSkillMissCount":{
                    HeroLogData.AutoSkillMissCount = HeroLogData.AutoSkillMissCount + 1;
                } break;
                case "AutoSkillCritCount":{
                    HeroLogData.AutoSkillCritCount = HeroLogData.AutoSkillCritCount + 1;
                } break;
                case "AutoSkillDamageMax1": {
                    lTemp = (long)paramValue;
                    if(lTemp >  HeroLogData.AutoSkillDamageMax1){
                        HeroLogData.AutoSkillDamageMax1 = lTemp;
                    }
                } break;
                case "AutoSkillDamageMin1": {  
                       SetMinValue((long)paramValue ,ref HeroLogData.AutoSkillDamageMin1);
                } break;
                case "AutoSkillDamageMax2": { 
                     lTemp = (long)paramValue;
                    if(lTemp >  HeroLogData.AutoSkillDamageMax2){
                        HeroLogData.AutoSkillDamageMax2 = lTemp;
                    }
                } break;
                case "AutoSkillDamageMin2" : 
                     lTemp = (long)paramValue;
                    // Same 0-as-unset seeding written out inline: the first value is stored, later
                    // ones only if smaller.
                    if(HeroLogData.AutoSkillDamageMin2 == 0) {
                        HeroLogData.AutoSkillDamageMin2 = lTemp;
                    }else{

                        if(lTemp < HeroLogData.AutoSkillDamageMin2){
                            HeroLogData.AutoSkillDamageMin2 = lTemp;
                        }
                        
                    }
                    break; 
                case "AutoSkillDamageMax3": {
                    lTemp = (long)paramValue; 
                    if(lTemp >  HeroLogData.AutoSkillDamageMax3){
                        HeroLogData.AutoSkillDamageMax3 = lTemp;
                    }
                } break; 
                case "AutoSkillDamageMin3" : { 
                    lTemp = (long)paramValue;
                    SetMinValue(lTemp,ref HeroLogData.AutoSkillDamageMin3);
                } break;
                case "AutoSkillDamageCountMax": {
                    iTemp = (int)paramValue;
                    if(iTemp >  HeroLogData.AutoSkillDamageCountMax){
                        HeroLogData.AutoSkillDamageCountMax = iTemp;
                    }
                }break;
                case "AutoSkillDamageCountMin" : {
                   SetMinValue((int)paramValue,ref HeroLogData.AutoSkillDamageCountMin);
                } break;
                case "AutoSkillDamageTotal" : {
                    HeroLogData.AutoSkillDamageTotal = HeroLogData.AutoSkillDamageTotal + (long)paramValue;
                } break;

                // One per call; HeroAttackHitCount is derived from this minus the misses at report
                // time.
                case "HeroAttackCount" : {
                    HeroLogData.HeroAttackCount = HeroLogData.HeroAttackCount + 1;
                } break;
                case "HeroAttackMissCount" : {
                    HeroLogData.HeroAttackMissCount = HeroLogData.HeroAttackMissCount + 1;
                } break;
                case "HeroAttackCritCount" : {
                    HeroLogData.HeroAttackCritCount = HeroLogData.HeroAttackCritCount + 1;
                } break;

                case "HeroDamageMax" : { 
                    lTemp = (long)paramValue;
                    if(lTemp >  HeroLogData.HeroDamageMax){
                        HeroLogData.HeroDamageMax = lTemp;
                    }
                } break;
                case "HeroDamageMin" : { 
                    lTemp = (long)paramValue;
                    SetMinValue(lTemp, ref HeroLogData.HeroDamageMin);
                } break;
                case "HeroDamageMax2" : { 
                    lTemp = (long)paramValue;
                    if(lTemp >  HeroLogData.HeroDamageMax2){
                        HeroLogData.HeroDamageMax2 = lTemp;
                    }
                } break;
                case "HeroDamageMin2" : { 
                    lTemp = (long)paramValue;
                    SetMinValue(lTemp,ref HeroLogData.HeroDamageMin2);
                } break;
                // Summed from the values passed in, not counted per call.
                case "HeroAttackCountTotal" : {
                    lTemp = (long)paramValue;
                    HeroLogData.HeroAttackCountTotal = HeroLogData.HeroAttackCountTotal + lTemp;
                } break; 

                 
                case "HeroSummonCount":{
                    HeroLogData.HeroSummonCount = HeroLogData.HeroSummonCount + 1;
                } break; 
                case "HeroSummonAttackCount":{ 
                    HeroLogData.HeroSummonAttackCount = HeroLogData.HeroSummonAttackCount + 1;
                } break; 
                case "HeroSummonDamageMax": { 
                    lTemp = (long)paramValue;
                    if(lTemp >  HeroLogData.HeroSummonDamageMax){
                        HeroLogData.HeroSummonDamageMax = lTemp;
                    }
                } break;
                case "HeroSummonDamageMin" : { 
                    lTemp = (long)paramValue;
                    SetMinValue(lTemp, ref HeroLogData.HeroSummonDamageMin);
                } break;
                case "HeroSummonDamageMax2" : { 
                    lTemp = (long)paramValue;
                    if(lTemp >  HeroLogData.HeroSummonDamageMax2){
                        HeroLogData.HeroSummonDamageMax2 = lTemp;
                    }
                } break;
                case "HeroSummonDamageMin2" : { 
                    lTemp = (long)paramValue;
                    SetMinValue(lTemp,ref HeroLogData.HeroSummonDamageMin2);
                } break;
                case "HeroSummonAttackCountTotal" : {
                    lTemp = (long)paramValue;
                    HeroLogData.HeroSummonAttackCountTotal = HeroLogData.HeroSummonAttackCountTotal + lTemp;
                } break; 

                // Deaths and revives are counted independently; neither changes HeroEndLive.
                case "HeroDeathCount": {
                    HeroLogData.HeroDeathCount = HeroLogData.HeroDeathCount + 1;  
                } break;
                case "HeroReviveCount": {
                    HeroLogData.HeroReviveCount = HeroLogData.HeroReviveCount + 1;
                } break;
                // Overwritten with the latest reported HP, so the last report before the request
                // wins.
                case "HeroEndHp":{ 
                    HeroLogData.HeroEndHp = (long)paramValue;
                } break; 
                // Stores paramValue's text, e.g. 1 becomes "1"; paramValue must not be null here.
                case "HeroEndLive":{ 
                     HeroLogData.HeroEndLive = paramValue.ToString();
                } break; 

            
                // Counts hits taken, one per call, separately from the hurt total below.
                case "HeroHurtCount":{
                    HeroLogData.HeroHurtCount = HeroLogData.HeroHurtCount + 1;
                } break;
                case "HeroHurtMax":{ 
                    lTemp = (long)paramValue;
                    if(lTemp >  HeroLogData.HeroHurtMax){
                        HeroLogData.HeroHurtMax = lTemp;
                    }
                } break;
                case "HeroHurtMin":{ 
                    SetMinValue((long)paramValue, ref HeroLogData.HeroHurtMin);
                } break;
                case "HeroHurtTotal":{
                    HeroLogData.HeroHurtTotal = HeroLogData.HeroHurtTotal + (long)paramValue;
                } break;
                
                case "HeroHealCount":{
                    HeroLogData.HeroHealCount = HeroLogData.HeroHealCount + 1;
                } break;
                case "HeroHealMax":{ 
                    lTemp = (long)paramValue;
                    if(lTemp >  HeroLogData.HeroHealMax){
                        HeroLogData.HeroHealMax = lTemp;
                    }
                } break;
                case "HeroHealMin":{ 
                    SetMinValue((long)paramValue, ref HeroLogData.HeroHealMin);
                } break;
                case "HeroHealTotal":{
                    HeroLogData.HeroHealTotal = HeroLogData.HeroHealTotal + (long)paramValue;
                } break;
                
                 // Also raised once per cure-flagged cast by the temp-data fold.
                 case "HeroCureCount":{
                    HeroLogData.HeroCureCount = HeroLogData.HeroCureCount + 1;
                } break;
                case "HeroCureMax":{ 
                    lTemp = (long)paramValue;
                    if(lTemp >  HeroLogData.HeroCureMax){
                        HeroLogData.HeroCureMax = lTemp;
                    }
                } break;
                case "HeroCureMin":{ 
                    SetMinValue((long)paramValue, ref HeroLogData.HeroCureMin);
                } break;
                case "HeroCureTotal":{
                    HeroLogData.HeroCureTotal = HeroLogData.HeroCureTotal + (long)paramValue;
                } break;
            
            }
        }
    }

    /// <summary>
    /// Keeps the smallest value, with 0 meaning not yet set, so the first value seeds the field.
    /// Example: 40, 25, 60 leave 40, 25, 25. A value of 0 is stored like any other, but the next
    /// call then treats the field as unset and takes its value.
    /// </summary>
    public void SetMinValue(int minvalue, ref int needSetValue)
    {

        if (needSetValue == 0)
        {
            needSetValue = minvalue;
        }
        else if (minvalue < needSetValue)
        {
            needSetValue = minvalue;
        }
    }
    /// <summary>
    /// Overload for an int value into a long field; same 0-as-unset rule.
    /// </summary>
    public void SetMinValue(int minvalue, ref long needSetValue)
    {

        if (needSetValue ==0)
        {
            needSetValue = minvalue;
        }
        else if (minvalue < needSetValue)
        {
            needSetValue = minvalue;
        }
    }
    /// <summary>
    /// Long overload used by most damage, HP and heal minima; same 0-as-unset rule.
    /// </summary>
    public void SetMinValue(long minvalue, ref long needSetValue)
    {
        
        if (needSetValue == 0)
        {
            needSetValue = minvalue;
        }
        else if (minvalue < needSetValue)
        {
            
            needSetValue = minvalue;
        }
    }
}
