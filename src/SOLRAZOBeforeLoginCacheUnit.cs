/*
 * Preloads the unit models and summon effects for a fixed set of fights before login, so a battle
 * can take them from a scene cache instead of loading them. InitCacheUnit builds the
 * prefab-to-effect table, shows a black mask, and walks wave 0 of each listed fight. Units in the
 * table get their resources preloaded and their models loaded asynchronously; other units are only
 * counted. Each finished load parks the hidden model and effect under two root objects and stores
 * them in cacheData by fight and prefab name. When the counter reaches the total position count,
 * the callback runs and the mask is destroyed.
 */
using SOLRAZO.Battle;
using System.Collections.Generic;
using UnityEngine;

public class SOLRAZOBeforeLoginCacheUnit
{

    /// <summary>
    /// One cached unit: the hidden model and effect objects plus the position and side they were
    /// loaded for.
    /// </summary>
    public class BattleUnitData
    {
        public GameObject unitObj;
        public GameObject effectObj;
        public int posIndex;
        public bool isEnemy;
        public bool isShowEffect;
    }

    /// <summary>
    /// Request passed through the async model load as its user object and read back in the load
    /// callback.
    /// </summary>
    public class UnitModelData {

        public string perfabName;
        public string effectName;
        public int posIndex;
        public int fightID;
        public bool isEnemy;
    }

    /// <summary>
    /// Counts positions handled so far, both skipped ones and ones whose model finished loading;
    /// compared against LoadModelCount to detect completion.
    /// </summary>
    private int curLoadModelCount = 0;
	public int[] fights = { 10002, 10003, 10004, 10005, 10006 };

    /// <summary>
    /// Cache keyed by fight ID, then by prefab name; filled only in the load callback.
    /// </summary>
    public Dictionary<int, Dictionary<string, BattleUnitData>> cacheData = new Dictionary<int, Dictionary<string, BattleUnitData>>();
    /// <summary>
    /// Fight ID to (prefab name to effect name); only prefabs listed here are loaded and cached.
    /// </summary>
    private Dictionary<int, Dictionary<string, string>> fightUnits = new Dictionary<int, Dictionary<string, string>>();
    private System.Action loadOverCallBack;

    private GameObject cacheRoot;
    private GameObject cacheEffectObjRoot;

    private GameObject blackMask;
    /// <summary>
    /// 初始化需要预加载的模型数据
    /// </summary>
    private void InitUnitModelAndEffectData() {
        // The mask is created first so it covers the login scene while models load; it is
        // destroyed in the completion branch of LoadFightUnitModel.
        AddBlackMask();

        Dictionary<string, string> fight10002Dict = new Dictionary<string, string>();
        fight10002Dict.Add("m_122_mh_p", "fx_summon_3");
        fight10002Dict.Add("m_121_clsn_p", "fx_summon_3");
        fight10002Dict.Add("m_115_txhh_p", "fx_summon_3");
        // Dictionary.Add throws on an existing key, so this setup can run only once per instance.
        fightUnits.Add(10002, fight10002Dict);

        Dictionary<string, string> fight10003Dict = new Dictionary<string, string>();
        fight10003Dict.Add("h_31_tzls_p", "fx_summon_1");
        fight10003Dict.Add("h_37_yl_p", "fx_summon_1");
        fightUnits.Add(10003, fight10003Dict);

        Dictionary<string, string> fight10004Dict = new Dictionary<string, string>();
        fight10004Dict.Add("m_28_yx_p", "fx_summon_3");
        fight10004Dict.Add("m_117_fltq_p", "fx_summon_3");
        fightUnits.Add(10004, fight10004Dict);

        Dictionary<string, string> fight10005Dict = new Dictionary<string, string>();
        fight10005Dict.Add("h_31_tzls_p", "fx_summon_3");
        fight10005Dict.Add("h_37_yl_p", "fx_summon_3");
        fightUnits.Add(10005, fight10005Dict);

        Dictionary<string, string> fight10006Dict = new Dictionary<string, string>();
        fight10006Dict.Add("m_756_sd_p", "fx_m_756_sd_summon");
        fightUnits.Add(10006, fight10006Dict);

		// All cached models and effects are reparented under these two roots and kept inactive.
		cacheRoot = new GameObject("[CacheObjRoot]");
		cacheEffectObjRoot = new GameObject("[CacheEffectObjRoot]");
    }

	/// <summary>
	/// Init the cache unit.
	/// 根据上面写的数据加载模型和特效，缓存到场景中，待战斗的时候直接取，取不到则考虑加载
	/// </summary>
	/// <param name="_action">at the finished of cache.</param>
    public void InitCacheUnit(System.Action _action) {
		bool isEnemy = false;
		// The callback is stored before any load starts because the async load callbacks read it.
		loadOverCallBack = _action;
		InitUnitModelAndEffectData ();
        SOLRAZOBattleResPreloader.ClearCash();
		foreach (int fight in fights) {
			// Even IDs are marked as enemy: 10002, 10004 and 10006 give true, 10003 and 10005 give
			// false.
			isEnemy = fight % 2 == 0 ? true : false;
            SOLRAZOBattleFieldData battleData;
            if (isEnemy)
            {
                battleData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(fight);
            }
            else
            {
                battleData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(fight);
            }
			foreach (SOLRAZORolePosData posData in battleData.waves[0])
			{
				SOLRAZORoleData roleData = SOLRAZOLocalDataManager.Instance.GetDataById(posData.roleId, typeof(SOLRAZORoleData)) as SOLRAZORoleData;
				// A position whose prefab is not in this fight's table still counts toward the
				// total, so it is counted here to keep the two counts in step.
				if (!fightUnits.ContainsKey(fight) || !fightUnits[fight].ContainsKey(roleData.perfabName)) {
                    //战斗中不包含此模型，直接跳过计数结果不需要加载
					++curLoadModelCount;
					continue;
				}else{
                    BattleNumberFactory.PreloadPrefabs(); //预加载战斗伤害飘字
                    var coroutine = SOLRAZOBattleResPreloader.PreloadRoleRes(posData.roleId);
                    if (coroutine != null)
                    {
                        // Draining the enumerator with MoveNext runs the preload coroutine to its
                        // end synchronously, in this frame, instead of through a coroutine runner.
                        while (coroutine.MoveNext())
                        {
                        }
                    }
                    coroutine = SOLRAZOBattleResPreloader.PreloadRes(fight);
                    if (coroutine != null)
                    {
                        while (coroutine.MoveNext())
                        {
                        }
                    }
					//静态加载3星至5星的头像资源
					for (int i = 3; i < 6; ++i)
					{
						int count = roleData.id;
						if (roleData.roleType == SOLRAZORoleType.HERO)
						{
							var sprite = Utils.LoadSprite(string.Format("i_h{0}_{1}", i, roleData.id));
						}
					}

					UnitModelData unitModelData = new UnitModelData();
					unitModelData.posIndex = posData.posIndex;
					unitModelData.effectName = fightUnits[fight][roleData.perfabName];
					unitModelData.perfabName = roleData.perfabName;
					unitModelData.fightID = fight;
					unitModelData.isEnemy = isEnemy;
					// Only the model load itself is asynchronous; the result arrives in the
					// callback inside LoadFightUnitModel.
					LoadFightUnitModel(unitModelData, 0);
				}
			}
		}
    }

    /// <summary>
    /// Total used for the completion check: every position in wave 0 of every fight in fights,
    /// whether or not its prefab is cached.
    /// </summary>
    private int LoadModelCount() {
        var modelCount = 0;
        bool isEnemy = false;
        foreach (int fight in fights) {
            isEnemy = fight % 2 == 0 ? true : false;
            SOLRAZOBattleFieldData battleData;
            if (isEnemy)
            {
                battleData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(fight);
            }
            else
            {
                battleData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(fight);
            }
            foreach (SOLRAZORolePosData posData in battleData.waves[0]){
                modelCount++;
            }
        }
        return modelCount;
    }

    private void LoadFightUnitModel(UnitModelData _unitModelData, int _totalUnitCount) {
        // The request object is passed as user data and read back as _obj, so each callback sees
        // the request it was started for.
        Singleton<AssetResourcesMgr>.Instance.LoadModelAsync(_unitModelData.perfabName, (GameObject game, object _obj) => {
            var unitModelData = (UnitModelData)_obj;

            GameObject unitMesh = game;
            BattleUnitData battleUnitData = new BattleUnitData();
            battleUnitData.effectObj = Singleton<AssetResourcesMgr>.Instance.LoadEffectObject(unitModelData.effectName);
            // Fight 10006 is the only one stored with isShowEffect false.
            battleUnitData.isShowEffect = unitModelData.fightID == 10006 ? false :true;
            
            battleUnitData.unitObj = unitMesh;
            battleUnitData.unitObj.name = _unitModelData.perfabName;
            battleUnitData.posIndex = unitModelData.posIndex;
            battleUnitData.isEnemy = unitModelData.isEnemy;
            game.SetActive(false);
            battleUnitData.unitObj.SetActive(false);
            battleUnitData.effectObj.SetActive(false);
            game.transform.SetParent(cacheRoot.transform);
            unitMesh.transform.SetParent(cacheRoot.transform);
            battleUnitData.effectObj.transform.SetParent(cacheEffectObjRoot.transform);

            if (cacheData.ContainsKey(unitModelData.fightID)) {
                // Dictionary.Add throws if the same prefab name is cached twice for one fight.
                cacheData[unitModelData.fightID].Add(unitModelData.perfabName, battleUnitData);
            } else {
                var fightData = new Dictionary<string, BattleUnitData>();
                fightData.Add(unitModelData.perfabName, battleUnitData);
                cacheData.Add(unitModelData.fightID, fightData);
            }

            ++curLoadModelCount;
            Debuger.Log(string.Format("------->totalNum:{0} curnum:{1}", LoadModelCount(), curLoadModelCount));
            // Completion is checked only here, after a model load; the callback fires once the
            // counter reaches the total, and the mask is destroyed after it runs.
            if (curLoadModelCount >= LoadModelCount() && loadOverCallBack != null) {
				loadOverCallBack ();
                if (blackMask != null) {
                    GameObject.Destroy(blackMask);
                }

            }
        }, _unitModelData);
    }

    /// <summary>
    /// Returns the cached unit for a fight and prefab name, or null when either key is absent.
    /// </summary>
    public BattleUnitData GetCurLoadModelData(int _fightID, string _resName) {
        if (cacheData.ContainsKey(_fightID) && cacheData[_fightID].ContainsKey(_resName)) {
			return cacheData[_fightID][_resName];
		} else {
			return null;
		}
    }

    private void AddBlackMask()
    {
        // The mask is parented under LoginScene inside the object tagged UIRoot.
        Transform parent = GameObject.FindGameObjectWithTag("UIRoot").transform.Find("LoginScene");
        blackMask = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/Battle/BeforeLoginBattleBlackImg"));
        blackMask.transform.SetParent(parent);
        blackMask.transform.localPosition = Vector3.zero;
        blackMask.transform.localScale = Vector3.one;
        // Zeroing both offsets stretches the mask to the parent's full rect.
        blackMask.GetComponent<RectTransform>().offsetMax = Vector2.zero;
        blackMask.GetComponent<RectTransform>().offsetMin = Vector2.zero;
    }
}
