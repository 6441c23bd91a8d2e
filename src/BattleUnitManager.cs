/*
 * Manages battle units: nine formation preview slots, hero and summon battle data parsed from
 * arena member info, and caches of instantiated hero and monster models. Spawning a hero into a
 * slot first clears the slot, then records an id-to-slot entry in _heroFormationPosIndexs. It then
 * either reuses a model cached in _preLoadHeros or starts an async load, whose callback
 * UnitInstantOver places the model in whatever slot the id maps to when the load finishes.
 * asynLoadModelNum counts pending loads, and the CHECK_BATTLE_ARRAY_MASK notification is sent with
 * true when a load starts and with false when the count returns to zero. EndBattle destroys the
 * models in the slots and caches and clears every table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using fb;
using DG.Tweening;
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// 在战斗中关于生成的怪物或者英雄等单位信息管理
/// </summary>
public class BattleUnitManager
{
    //主BATTLE体系
    protected BattleFieldManager _battleManager;

    public BattleArrayModelPosition heroPoses;

    /// <summary>
    /// Maps a unit id, which is also the name given to its model, to the formation slot it should
    /// occupy. UnitInstantOver reads this entry when a load finishes, and if the entry is missing
    /// the loaded model stays hidden.
    /// </summary>
    private Dictionary<string, int> _heroFormationPosIndexs = new Dictionary<string, int>();
    /// <summary>
    /// Battle data built by SpawnHeroModel from the player's hero data, keyed by the hero id passed
    /// in, so a repeat spawn skips the PlayerInfoManager lookup.
    /// </summary>
    private Dictionary<string, BattleUnitData> _heroFromationDatas = new Dictionary<string, BattleUnitData>();
    /// <summary>
    /// Slot index matches MapData.HeroSpawnPos. Spawning a cached model clears it from every other
    /// slot, so one model occupies at most one slot.
    /// </summary>
    private GameObject[] _heroFormationModels = new GameObject[9];
    /// <summary>
    /// Units whose unit_type is 1, keyed by heroId; every other unit type goes to _summonUnitDatas.
    /// </summary>
    protected Dictionary<string, BattleUnitData> _heroUnitDatas = new Dictionary<string, BattleUnitData>();
    private Dictionary<string, BattleUnitData> _summonUnitDatas = new Dictionary<string, BattleUnitData>();
    //预加载英雄信息
    private Dictionary<string, GameObject> _preLoadHeros = new Dictionary<string, GameObject>();
    /// <summary>
    /// A queued description of a model to preload; neither constructor sets Pos or Elur, so both
    /// stay at Vector3.zero.
    /// </summary>
    private class PreLoadModelData
    {
        private int id;
        private string heroId;
        private string prefabName;
        private Vector3 pos;
        private Vector3 elur;
        private bool isInitial;
        private int type;
        //是否为英雄标识符
        private bool isHero;

        /// <summary>
        /// Used for non-hero assets; HeroId stays null.
        /// </summary>
        public PreLoadModelData(int _id, string _name, bool _isInitial, int _type, bool _isHero)
        {
            id = _id;
            prefabName = _name;
            type = _type;
            isInitial = _isInitial;
            isHero = _isHero;
        }

        /// <summary>
        /// Used for heroes: Type is fixed to 0, IsInitial and IsHero to true, and Id keeps its
        /// default of 0.
        /// </summary>
        public PreLoadModelData(string _heroId, string _name)
        {
            heroId = _heroId;
            prefabName = _name;
            type = 0;
            isInitial = true;
            isHero = true;
        }
        
        public int Id
        {
            get
            {
                return id;
            }
        }

        public string HeroId
        {
            get
            {
                return heroId;
            }
        }

        public string PrefabName
        {
            get
            {
                return prefabName;
            }
        }

        public Vector3 Pos
        {
            get
            {
                return pos;
            }
        }

        public Vector3 Elur
        {
            get
            {
                return elur;
            }
        }

        public bool IsInitial
        {
            get
            {
                return isInitial;
            }
        }

        public int Type
        {
            get
            {
                return type;
            }
        }

        public bool IsHero
        {
            get
            {
                return isHero;
            }
        }
    }
    /// <summary>
    /// Filled by PreLoadModelAsset and PreLoadHeroAsset; in this class only EndBattle empties it.
    /// </summary>
    private Queue<PreLoadModelData> _needPreLoadModel = new Queue<PreLoadModelData>();
    /// <summary>
    /// Async model loads that have started and whose UnitInstantOver callback has not run yet.
    /// </summary>
    private int asynLoadModelNum = 0;
    //怪物模型缓存
    private Dictionary<int, GameObject> _preLoadMonsterDic = new Dictionary<int, GameObject>();

    private bool battleOver = false;

    public bool BattleOver
    {
        get { return battleOver; }
    }

    private float loadPreModelTime;
    private bool helpFightIsStory;
    /// <summary>
    /// Builds a new list on each call, so changes to the returned list do not touch the table.
    /// </summary>
    public List<BattleUnitData> HeroUnitDatas
    {
        get
        {
            return new List<BattleUnitData>(_heroUnitDatas.Values);
        }
    }

    /// <summary>
    /// Returns the live dictionary itself, so a caller's changes alter this manager's summon table.
    /// </summary>
    public Dictionary<string, BattleUnitData> SummonUnitDatas
    {
        get
        {
            return _summonUnitDatas;
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="_bm"></param>
    public void Initial(BattleFieldManager _bm)
    {
        // Must run before any spawn or BeginGame, because those read MapData or switch state
        // through this reference.
        _battleManager = _bm;
    }

    /// <summary>
    /// 生成单位模型
    /// </summary>
    /// <param name="_index"></param>
    /// <param name="_heroTid"></param>
    /// <param name="_heroServerIds"></param>
    public void SpawnHeroModelByTid(int _index, int _heroTid, string _heroServerIds)
    {

        // The slot is cleared first: the old model is hidden and its id entry removed, so a load
        // still pending for that old id will hide its model instead of placing it here.
        if (_heroFormationModels.Length > _index && _heroFormationModels[_index] != null)
        {
            _heroFormationPosIndexs.Remove(_heroFormationModels[_index].name);
            _heroFormationModels[_index].SetActive(false);
            _heroFormationModels[_index] = null;
        }
        // A load still pending for this slot no longer belongs to it.
        foreach (string _pendingId in new List<string>(_heroFormationPosIndexs.Keys))
        {
            // The keys are copied into a list first, because removing entries while enumerating
            // the dictionary itself would throw.
            if (_heroFormationPosIndexs[_pendingId] == _index)
                _heroFormationPosIndexs.Remove(_pendingId);
        }

        // The prefab name comes from the hero template's prefab_resource_id through the model
        // table; if either lookup returns null, _heroId stays empty and the load is requested with
        // an empty name.
        SCHeroTR heroTR = SHeroMgr.Instance.GetHeroDataById(_heroTid);
        string _heroId = string.Empty;
        if(heroTR != null)
        {
            SFModelCommonTR modelTR = (SFModelCommonTR)LocalDataManager.getInstance().GetDataById(heroTR.prefab_resource_id, typeof(SFModelCommonTR));

            if (modelTR != null)
            {
                _heroId = modelTR.prefab_name;
            }
        }

        // Removing before adding moves a server id that is already mapped to another slot, instead
        // of throwing on a duplicate key.
        _heroFormationPosIndexs.Remove(_heroServerIds);
        _heroFormationPosIndexs.Add(_heroServerIds, _index);


        // A cached model is reused: it is removed from any other slot it held, then shown at this
        // slot's spawn position with the stand_ui animation restarted from time 0.
        if (_preLoadHeros.ContainsKey(_heroServerIds))
        {
            for (int i = 0; i < _heroFormationModels.Length; ++i)
            {
                if (i != _index && _heroFormationModels[i] == _preLoadHeros[_heroServerIds])
                {
                    _heroFormationModels[i] = null;
                }
            }
            _heroFormationModels[_index] = _preLoadHeros[_heroServerIds];
            _heroFormationModels[_index].SetActive(true);
            _heroFormationModels[_index].transform.position = _battleManager.MapData.HeroSpawnPos[_index];
            _heroFormationModels[_index].GetComponentInChildren<Animator>().Play("stand_ui", 0, 0);
        }
        else
        {
            // Otherwise the pending count rises and the mask is raised; the server id is passed as
            // the load's user data, so UnitInstantOver can find the slot when the load completes.
            asynLoadModelNum++;
            FacadeManager.Instance.SendNotification(NotificationType.CHECK_BATTLE_ARRAY_MASK, true);
            Singleton<AssetResourcesMgr>.Instance.LoadModelAsync(_heroId, UnitInstantOver, _heroServerIds, true);
        }
    }

    /// <summary>
    /// Same slot flow as SpawnHeroModelByTid, but driven by the player's hero id; the slot mapping
    /// and the cache are keyed by BattleUnitData.id.
    /// </summary>
    public void SpawnHeroModel(int _index, string _heroId)
    {

        if (_heroFormationModels.Length > _index && _heroFormationModels[_index] != null)
        {
            _heroFormationPosIndexs.Remove(_heroFormationModels[_index].name);
            _heroFormationModels[_index].SetActive(false);
            _heroFormationModels[_index] = null;
        }
        // A load still pending for this slot no longer belongs to it.
        foreach (string _pendingId in new List<string>(_heroFormationPosIndexs.Keys))
        {
            if (_heroFormationPosIndexs[_pendingId] == _index)
                _heroFormationPosIndexs.Remove(_pendingId);
        }


        // An empty id leaves the slot empty and sends a hide notice (flag 0) for it; no load
        // starts.
        if (string.IsNullOrEmpty(_heroId))
        {
            SendUnitEffectNotice(_index, 0);
            return;
        }


        BattleUnitData battleUnitData = null;
        List<BattleUnitData> summonBattleUnitDatas = null;        


        // On first use of this id the unit data is built from the player's hero data and cached;
        // if either step returns null, an error is logged and the method returns with the slot
        // already cleared.
        if (!_heroFromationDatas.TryGetValue(_heroId, out battleUnitData))
        {
            HeroAndMercenaryData heroAndMercenaryData = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(_heroId);

            if (heroAndMercenaryData == null)
            {
                Debuger.LogError("heroAndMercenaryData: null");
                return;
            }

            battleUnitData = BattleUnitData.UnitDataFromHero(heroAndMercenaryData);

            if (battleUnitData == null)
            {
                Debuger.LogError("SpawnHeroModel battleUnitData1: null");
                return;
            }

            //生成英雄模型信息
            if (battleUnitData != null)
            {
                //赋值模型名称
                battleUnitData.prefab_name = heroAndMercenaryData.prefab_name;
                _heroFromationDatas.Add(_heroId, battleUnitData);
            }

            summonBattleUnitDatas = heroAndMercenaryData.GetSummonUnitDataBySkill();

        }
        // Keyed by battleUnitData.id rather than _heroId, because that id is the one passed to the
        // load and the one used in _preLoadHeros.
        _heroFormationPosIndexs.Remove(battleUnitData.id);
        _heroFormationPosIndexs.Add(battleUnitData.id, _index);

        if (_preLoadHeros.ContainsKey(battleUnitData.id))
        {
            for (int i = 0; i < _heroFormationModels.Length; ++i)
            {
                if (i != _index && _heroFormationModels[i] == _preLoadHeros[battleUnitData.id])
                {
                    _heroFormationModels[i] = null;
                }
            }
            _heroFormationModels[_index] = _preLoadHeros[battleUnitData.id];
            _heroFormationModels[_index].SetActive(true);
            _heroFormationModels[_index].transform.position = _battleManager.MapData.HeroSpawnPos[_index];
            _heroFormationModels[_index].GetComponentInChildren<Animator>().Play("stand_ui", 0, 0);
        }
        else
        {
            asynLoadModelNum++;
            FacadeManager.Instance.SendNotification(NotificationType.CHECK_BATTLE_ARRAY_MASK, true);
            Singleton<AssetResourcesMgr>.Instance.LoadModelAsync(battleUnitData.prefab_name, UnitInstantOver, battleUnitData.id, true);


        }
    }

    /// <summary>
    /// Completion callback for the async loads: _obj is the id passed as user data, and naming the
    /// model after it lets later slot clears find its mapping through the model's name.
    /// </summary>
    protected void UnitInstantOver(GameObject _game, object _obj)
    {
        string _id = _obj.ToString();
        _game.name = _id;
        //加入预加载列表
        if (!_preLoadHeros.ContainsKey(_id))
        {
            // Only the first instance loaded for an id is cached; a later instance for the same id
            // is still placed or hidden below.
            _preLoadHeros.Add(_id, _game);
        }
        //当该英雄展示状态被丢弃
        if (!_heroFormationPosIndexs.ContainsKey(_id))
        {
            _game.SetActive(false);
        }
        else
        {
            // Whatever already occupies the target slot is hidden; its mapping is removed only
            // when it belongs to another id. For example, slot 2 holds "A" and a load for "B" maps
            // to slot 2: A is hidden, A's entry is removed, and B is placed.
            int _index = _heroFormationPosIndexs[_id];
            GameObject _prev = _heroFormationModels[_index];
            if (_prev != null && _prev != _game)
            {
                if (_prev.name != _id)
                {
                    _heroFormationPosIndexs.Remove(_prev.name);
                }
                _prev.SetActive(false);
            }
            //格子物件绑定
            _heroFormationModels[_index] = _game;
            _game.transform.position = _battleManager.MapData.HeroSpawnPos[_index];
            _game.transform.forward = _battleManager.MapData.FightRight;
            _game.GetComponentInChildren<Animator>().Play("stand_ui", 0, 0);
        }
        // Every completed load counts down, whether it was placed or hidden. With two loads
        // pending, the mask is cleared only after the second one finishes.
        asynLoadModelNum--;
        if (asynLoadModelNum == 0)
        {
            FacadeManager.Instance.SendNotification(NotificationType.CHECK_BATTLE_ARRAY_MASK, false);
        }
        Singleton<AssetResourcesMgr>.Instance.AddAlreadyLoadModel(_game);

    }

    /// <summary>
    /// 解析服务器端生成的英雄数据
    /// </summary>
    /// <param name="pets"></param>
    /// <returns></returns>
    public Dictionary<string, BattleUnitData> ParseBattleHeroData(List<ArenaChallengeResponse.ArenaMemberInfo> pets)
    {
        // Adds each member in list order, so a later duplicate replaces an earlier one. It returns
        // the live hero table, without summons, which still holds units from earlier calls because
        // nothing is cleared here.
        int pets_num = pets.Count;
        for (int i = 0; i < pets_num; ++i)
        {
            AddHeroUnitData(pets[i]);
        }
        return _heroUnitDatas;
    }
    /// <summary>
    /// 添加英雄战斗数据
    /// </summary>
    /// <param name="_pet"></param>

    public void AddHeroUnitData(ArenaChallengeResponse.ArenaMemberInfo _pet)
    {
        HeroAndMercenaryData heroAndMercenaryData = new HeroAndMercenaryData();

        // The member data is wrapped in a fresh HeroAndMercenaryData, so unit data is derived from
        // the server payload rather than from the player's own hero records.
        heroAndMercenaryData.SetCommonPropertyData(_pet.member, 0);
        BattleUnitData battleUnitData = BattleUnitData.UnitDataFromHero(heroAndMercenaryData);

        // Units whose unit_type is not 1 go into the summon table. In both tables a unit with the
        // same id overwrites the earlier entry.
        if (battleUnitData.unit_type != 1)
        {
            _summonUnitDatas[heroAndMercenaryData.heroId] = battleUnitData;
        }
        else
        {
            if (_heroUnitDatas.ContainsKey(heroAndMercenaryData.heroId))
            {
                _heroUnitDatas[heroAndMercenaryData.heroId] = battleUnitData;
            }
            else
            {
                _heroUnitDatas.Add(heroAndMercenaryData.heroId, battleUnitData);
            }
        }
    }

    /// <summary>
    /// The hero table is searched before the summon table, so an id found in both returns the hero
    /// entry; an id in neither returns null.
    /// </summary>
    public BattleUnitData GetUnitData(string heroID)
    {
        BattleUnitData battleUnitData = null;
        if (_heroUnitDatas.TryGetValue(heroID, out battleUnitData))
            return battleUnitData;
        if (_summonUnitDatas.TryGetValue(heroID, out battleUnitData))
            return battleUnitData;
        return battleUnitData;
    }

    /// <summary>
    /// 开始游戏
    /// </summary>
    public virtual void BeginGame()
    {
        // The base start switches the battle to NEWBATTLE; subclasses that override this method
        // replace that switch.
        _battleManager.SwitchState(BattleStateType.NEWBATTLE, false);
    }

    #region private


    /// <summary>
    /// Tears down the battle's unit state: models in the formation slots, cached hero models and
    /// cached monster models are destroyed, and every id table and the preload queue are cleared.
    /// </summary>
    public virtual void EndBattle()
    {

        _heroFormationPosIndexs.Clear();
        _heroFromationDatas.Clear();

        for (int i = 0; i < _heroFormationModels.Length; ++i)
        {
            if (null != _heroFormationModels[i])
            {
                GameObject.Destroy(_heroFormationModels[i]);
            }
        }

        _heroUnitDatas.Clear();
        _summonUnitDatas.Clear();

        foreach (KeyValuePair<string, GameObject> pair in _preLoadHeros)
        {
            if (null != pair.Value)
            {
                GameObject.Destroy(pair.Value);
            }
        }

        _preLoadHeros.Clear();

        _needPreLoadModel.Clear();

        foreach (KeyValuePair<int, GameObject> pair in _preLoadMonsterDic)
        {
            if (null != pair.Value)
            {
                GameObject.Destroy(pair.Value);
            }
        }
        //Clear Monster cache
        _preLoadMonsterDic.Clear();
    }


    /// <summary>
    /// 获得可替补的英雄数组
    /// </summary>
    /// <returns></returns>
    public BattleUnitData[] GetReplaceHeros()
    {
        // Always returns a new empty array.
        return new BattleUnitData[0];
    }

    /// <summary>
    /// 获得英雄上场物体
    /// </summary>
    /// <param name="heroId">英雄唯一id</param>
    /// <returns></returns>
    public GameObject GetHeroGo(string heroId)
    {
        // A cached hero model is reactivated. Otherwise GetUnitData, which looks in the hero and
        // summon tables, supplies the prefab name; the model is instantiated synchronously and
        // cached under heroId. An id in neither table returns null.
        GameObject go = null;

        if (!_preLoadHeros.TryGetValue(heroId, out go))
        {
            BattleUnitData unitData = GetUnitData(heroId);
            if (unitData != null)
            {
                go = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadModelGame(unitData.prefab_name, true, true));
                if (null != go)
                {
                    go.SetActive(true);
                    _preLoadHeros.Add(heroId, go);
                }
            }
        }
        else
        {
            go.SetActive(true);
        }
        return go;
    }

    /// <summary>
    /// 获取怪物的GO
    /// </summary>
    /// <param name="monsterId"></param>
    /// <returns></returns>
    public GameObject GetMonsterGo(int flagId, int monsterId, string prefabName)
    {
        GameObject go = null;

        // A reused monster is snapped back to ground height y = 0; new instances are cached under
        // flagId. In both cases the MonsterGuideSoleTag receives the current monsterId, so a
        // reused instance carries the new monster's tag.
        if (_preLoadMonsterDic.TryGetValue(flagId, out go))
        {
            go.SetActive(true);
            Vector3 pos = go.transform.position;
            pos.y = 0f;
            go.transform.position = pos;
        }
        else
        {
            go = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadModelGame(prefabName, true, true));
            if (null != go)
            {
                go.SetActive(true);
                _preLoadMonsterDic.Add(flagId, go);
            }
        }
        //两次关卡中 赋值给新的怪物资源上/获取上一次的
        MonsterGuideSoleTag uiCompont = go.transform.GetOrAddComponent<MonsterGuideSoleTag>();
        uiCompont.sole_tag_id = monsterId.ToString();
        uiCompont.isExecuteFinish = true;

        return go;
    }

    /// <summary>
    /// Always creates a fresh instance that is not stored in this class's caches, so EndBattle here
    /// does not destroy it; it is registered with AssetResourcesMgr instead.
    /// </summary>
    public GameObject GetSoilderGo(string prefabName) {
        GameObject go = null;
        go = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadModelGame(prefabName, true, true));
        Singleton<AssetResourcesMgr>.Instance.AddAlreadyLoadModel(go);
        go.SetActive(true);
        return go;
    }

    /// <summary>
    /// 预加载模型
    /// </summary>
    /// <param name="_effectName">预加载模型信息</param>
    public void PreLoadModelAsset(string _effectName, int type = 0)
    {
        // Non-hero entries get id -1 and IsInitial set to false.
        PreLoadModelData _data = new PreLoadModelData(-1, _effectName, false, type, false);
        _needPreLoadModel.Enqueue(_data);
    }

    public void PreLoadHeroAsset(string _heroId, string _name)
    {
        PreLoadModelData _data = new PreLoadModelData(_heroId, _name);
        _needPreLoadModel.Enqueue(_data);
    }

    /// <summary>
    /// 发出加载完毕通知
    /// </summary>
    private void SendUnitEffectNotice(int _index, int _isShow)
    {
        // Sends "group#index#flag", where the group is 0 for slots up to 2, 2 for slots 3 to 5 and
        // 1 for slot 6 and above. For example, hiding slot 4 sends "2#4#0".
        if (_index > 5)
        {
            FacadeManager.Instance.SendNotification(NotificationType.BATTLE_ARRAY_EFFECT_SHOW, string.Format("{0}#{1}#{2}", 1, _index, _isShow));

        }
        else if (_index > 2)
        {

            FacadeManager.Instance.SendNotification(NotificationType.BATTLE_ARRAY_EFFECT_SHOW, string.Format("{0}#{1}#{2}", 2, _index, _isShow));

        }
        else
        {
            FacadeManager.Instance.SendNotification(NotificationType.BATTLE_ARRAY_EFFECT_SHOW, string.Format("{0}#{1}#{2}", 0, _index, _isShow));

        }
    }
    #endregion
}

/// <summary>
/// Counts the uses of a battle button template; useTimes starts at 0 and each Add raises it by one.
/// </summary>
public class BattleButtonUseData
{
    public int templateId;
    public int useTimes;

    public BattleButtonUseData(int _id)
    {
        templateId = _id;
    }

    public void Add()
    {
        useTimes += 1;
    }
}
