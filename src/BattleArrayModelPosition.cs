/*
 * Keeps the 3D hero models of a team lineup in step with an array of hero records.
 * UpAndDownTheBattle destroys the models of heroes missing from the new array, then registers the
 * rest, moves models already loaded and starts asynchronous loads for the others; loadingHeroSet
 * prevents a second load for a hero still loading. Each hero is keyed by its template ID as text
 * when it is a help hero, otherwise by its id, and every method uses this rule. A ready
 * notification goes out once loaded plus moved models reach the number of registered heroes.
 * OpenWinType should be called first, because the open type picks the position table, the camera
 * and a vertical offset.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using fb;
using IXMENEX.StableMath;
using Vector3 = UnityEngine.Vector3;


public class BattleArrayModelPosition {
    public class BattleModelData {
        //局外战斗数据
        public int templateID;
        public string id;
        public bool isHelpHero = false;
        //局内战斗数据
        public string suffix;
        /// <summary>
        /// Slot index into the position tables and into heroPosIndeexDict; within one update it
        /// must be unique, since the slot map is filled with Dictionary.Add.
        /// </summary>
        public int pos;
        public int lv;
    }
    public class GoIntoBattleHeroData {
        /// <summary>
        /// Null until the model has loaded; UpdateBattleHeroPos needs it set.
        /// </summary>
        private Transform m_trans;

        private string hero_id;

        public Transform m_Trans {
            get { return m_trans; }
        }

        public string heroID {
            get { return hero_id; }
        }

        public void UpdateBattleHeroData(Transform _m_trans, string _hero_id) {
            m_trans = _m_trans;
            hero_id = _hero_id;
        }

        public void UpdateBattleHeroPos(Vector3 _pos_val) {
            m_trans.position = _pos_val;
        }

        public void DelBattleHero() {
            if (m_trans != null) {
                m_trans.gameObject.SetActive(false);
                GameObject.Destroy(m_trans.gameObject);
            }
        }
    }
    private int openType = 0;
    /// <summary>
    /// Set to 10000 for the team-scene open types, otherwise 0; it is added to every model's height
    /// and also used as a material shadow offset.
    /// </summary>
    private float yOffsetVal = 0;
    /// <summary>
    /// Both counters restart on each UpAndDownTheBattle and are compared with battleHeroDict.Count
    /// to decide readiness.
    /// </summary>
    private int loadModelCount = 0;
    private int updateModelPosCount = 0;
    private Dictionary<string, GoIntoBattleHeroData> battleHeroDict = new Dictionary<string, GoIntoBattleHeroData>();//上阵英雄信息
    private Dictionary<string, BattleModelData> battleHeroModelDict = new Dictionary<string, BattleModelData>();//数据信封
    /// <summary>
    /// Maps slot index to hero key and is rebuilt on each update by GetHeroBattlePos as models are
    /// placed.
    /// </summary>
    private Dictionary<int, string> heroPosIndeexDict = new Dictionary<int, string>();//上阵英雄对应空间的UI位置
    /// <summary>
    /// Keys whose load has started and not yet returned.
    /// </summary>
    private HashSet<string> loadingHeroSet = new HashSet<string>();
	public void OpenWinType(int _open_type) {
        openType = _open_type;
        // This same set of open types is repeated in the load callback and in GetHeroBattlePos;
        // all three must agree.
        switch (openType)
        {
            case 19:
            case 22:
            case 23:
            case 8:
            case 9:
			case 0:
			case 33:
                yOffsetVal = 10000.0f;
                break;
            default:
                yOffsetVal = 0.0f;
                break;
        }
	}
    /// <summary>
    /// 根据信封上阵  下阵  刷新界面
    /// </summary>
    /// <param name="_hero_data"></param>
    public void UpAndDownTheBattle(BattleModelData[] _hero_data) {
        // Removal runs first so that battleHeroDict.Count holds only the heroes of this array when
        // readiness is counted.
        loadModelCount = 0;
        updateModelPosCount = 0;
        LeaveTheBattle(_hero_data);
        GoIntoTheBattle(_hero_data);
	}

    /// <summary>
    /// 下阵英雄离开
    /// </summary>
    /// <param name="_hero_data"></param>
    private void LeaveTheBattle(BattleModelData[] _hero_data) {
        HashSet<string> heroHashSet = new HashSet<string>();
        for (int i = 0; i < _hero_data.Length; i++) {
            if (_hero_data[i].isHelpHero) {
                heroHashSet.Add(_hero_data[i].templateID.ToString());
            } else {
                heroHashSet.Add(_hero_data[i].id);
            }
        }
        System.Collections.IDictionaryEnumerator heroData = (System.Collections.IDictionaryEnumerator)battleHeroDict.GetEnumerator();
        // Keys are collected first because removing from a dictionary while enumerating it
        // invalidates the enumerator.
        List<string> REMOVE_LIST = new List<string>();
        while (heroData.MoveNext()) {
            if (!heroHashSet.Contains(heroData.Key.ToString())) {
                REMOVE_LIST.Add(heroData.Key.ToString());
            }
        }
        for (int i = 0; i < REMOVE_LIST.Count; i++) {
            // loadingHeroSet is left alone; a load still pending for a removed hero finds no entry
            // and destroys its result.
            battleHeroDict[REMOVE_LIST[i]].DelBattleHero();
            battleHeroDict.Remove(REMOVE_LIST[i]);
            battleHeroModelDict.Remove(REMOVE_LIST[i]);
        }
	}

    /// <summary>
    /// 上阵英雄  加载模型  调整位置
    /// </summary>
    /// <param name="_hero_data"></param>
    private void GoIntoTheBattle(BattleModelData[] _hero_data) {
        // Cleared because every placement below, and every placement in the load callback, adds
        // its slot again.
        heroPosIndeexDict.Clear();
        string _hero_id = string.Empty;
        for (int i = 0; i < _hero_data.Length; i++) {
            if (_hero_data[i].isHelpHero) {
                _hero_id = _hero_data[i].templateID.ToString();
            } else {
                _hero_id = _hero_data[i].id;
            }

            if (!battleHeroDict.ContainsKey(_hero_id)) {
                // A new entry has no transform yet, so it falls to the load branch below.
                battleHeroDict.Add(_hero_id, new GoIntoBattleHeroData());
            }

            if (battleHeroModelDict.ContainsKey(_hero_id)) {
                // The latest record replaces the old one, so a changed pos takes effect on the
                // move below or when a pending load lands.
                battleHeroModelDict[_hero_id] = _hero_data[i];
			} else {
				battleHeroModelDict.Add(_hero_id, _hero_data[i]);
			}
		}

        System.Collections.IDictionaryEnumerator heroInfo = (System.Collections.IDictionaryEnumerator)battleHeroDict.GetEnumerator();
        while (heroInfo.MoveNext()) {
            if (((GoIntoBattleHeroData)heroInfo.Value).m_Trans != null) {
                updateModelPosCount++;
                Debuger.Log(string.Format("updateModelPosCount:{0}", updateModelPosCount));
                ((GoIntoBattleHeroData)heroInfo.Value).UpdateBattleHeroPos(GetHeroBattlePos(battleHeroModelDict[heroInfo.Key.ToString()].pos, heroInfo.Key.ToString()));
                // Example: three heroes, two already loaded and one new. The two moves bring the
                // total to 2, short of 3; the new model's callback adds 1 to loadModelCount and
                // the notice goes out. If no hero needs loading, the last move sends it.
                if ((loadModelCount + updateModelPosCount) >= battleHeroDict.Count) {
                    FacadeManager.Instance.SendNotification(NotificationType.CAN_BEGiN_FIGHT, null);
                }
            } else if (loadingHeroSet.Add(heroInfo.Key.ToString())) {
                LoadHeroModel(battleHeroModelDict[heroInfo.Key.ToString()]);
            }
		}
	}

    /// <summary>
    /// 加载模型
    /// </summary>
    /// <param name="_model_data"></param>
    private void LoadHeroModel(BattleModelData _model_data) {
		HeroDetailData _detail_data = PlayerInfoManager.Instance.GetHeroData(_model_data.id);
        BattleModelData local_model = _model_data;
        string prefabName = string.Empty;
        // Without a prefab name from the player's hero data, the name comes from the template
        // tables: first the hero template, then its model entry; if that entry is missing the name
        // stays empty.
        if (_detail_data == null || string.IsNullOrEmpty(_detail_data.prefab_name))
        {

            SCHeroTR tempHeroData = (SCHeroTR)LocalDataManager.getInstance().GetDataById(_model_data.templateID, typeof(SCHeroTR));
            SFModelCommonTR sfModel = (SFModelCommonTR)LocalDataManager.getInstance().GetDataById(tempHeroData.prefab_resource_id, typeof(SFModelCommonTR));
            if (sfModel != null)
                prefabName = sfModel.prefab_name + (local_model != null ? local_model.suffix : string.Empty);
        }

		else
		{
			Debuger.Log(string.Format("需要加载模型的名字：{0} heroTempID:{1}", prefabName, _detail_data.templateId));
		    // The record's suffix is appended to the base prefab name.
		    prefabName = _detail_data.prefab_name + (local_model != null ? local_model.suffix : string.Empty);
        }

        // The callback receives _model_data and rebuilds the key from it. It looks up
        // battleHeroDict by that key, drops the model if the hero is gone when loading ends, and
        // else places it by the hero's latest data.
        AssetResourcesMgr.Instance.LoadModelAsync(prefabName, (GameObject _prefab, object _obj) => {
            BattleModelData _battle_model_data = (BattleModelData)_obj;
            string _hero_id = string.Empty;
            if (_battle_model_data.isHelpHero) {
                _hero_id = _battle_model_data.templateID.ToString();
            } else {
                _hero_id = _battle_model_data.id;
            }
            // Removed before the check so that a later update can start a fresh load even if this
            // one is discarded.
            loadingHeroSet.Remove(_hero_id);
            if (!battleHeroDict.ContainsKey(_hero_id)) {
                GameObject.Destroy(_prefab);
                return;
            }
            _battle_model_data = battleHeroModelDict[_hero_id];
            Transform _trans = _prefab.transform;
            _trans.gameObject.SetActive(true);

            _trans.transform.position = GetHeroBattlePos(_battle_model_data.pos, _hero_id);
            // Both branches end at a fixed yaw of 135 degrees; each needs a scene object with the
            // named camera, since the GameObject.Find result is dereferenced directly.
            switch (openType) {
                case 19:
                case 22:
                case 23:
                case 8:
                case 9:
                case 0:
				case 33:
                    _trans.transform.forward = GameObject.Find("TeamSceneCamera").transform.right;//进训练场也是这个镜头
                    _trans.transform.eulerAngles = new Vector3(0, 135, 0);
                    break;
                default:
                    _trans.transform.forward = GameObject.Find("battleCamera").transform.right;

                    _trans.transform.eulerAngles = new Vector3(0, 135, 0);
                    break;
            }
 
            Animator _anim = _trans.GetComponentInChildren<Animator>();
            if (_anim != null) {
                _anim.Play("stand_ui");
            }

            // Stores the transform under the hero's key, while heroID keeps the record's id, also
            // for help heroes.
            if (_battle_model_data.isHelpHero) {
                battleHeroDict[_battle_model_data.templateID.ToString()].UpdateBattleHeroData(_trans, _battle_model_data.id);
            } else {
                battleHeroDict[_battle_model_data.id].UpdateBattleHeroData(_trans, _battle_model_data.id);
            }
            loadModelCount++;
            Debuger.Log(string.Format("loadModelCount:{0} totle:{1} battleCount:{2}", loadModelCount, (loadModelCount + updateModelPosCount), battleHeroDict.Count));
            if ((loadModelCount + updateModelPosCount) >= battleHeroDict.Count) {
                FacadeManager.Instance.SendNotification(NotificationType.CAN_BEGiN_FIGHT, null);
            }

            // Only for the offset layouts: renderers whose shared material uses the named shader
            // get _ShadowOffset set to the same offset, and reading skin.material gives each
            // renderer its own material instance.
            if (yOffsetVal > 0) {
                SkinnedMeshRenderer[] mMaterials = _trans.GetComponentsInChildren<SkinnedMeshRenderer>(true);
                if (mMaterials != null && mMaterials.Length > 0) {
                    foreach (SkinnedMeshRenderer skin in mMaterials) {
                        if (skin.sharedMaterial != null) {
                            if (skin.sharedMaterial.shader.name == "taltano/MatCapAdd") {
                                skin.material.SetFloat("_ShadowOffset", yOffsetVal);
                            }
                        }
                    }
                }
            }

        }, _model_data, true);
    }

    /// <summary>
    /// 获取位置
    /// </summary>
    /// <param name="posIndex"></param>
    /// <param name="_hero_id"></param>
    /// <returns></returns>
    private Vector3 GetHeroBattlePos(int posIndex, string _hero_id)
    {
        // Every placement registers its slot, so a slot already taken in this update makes Add
        // throw.
        if (heroPosIndeexDict != null)
        {
            heroPosIndeexDict.Add(posIndex, _hero_id);
        }

		Vector3 stv = Vector3.zero;
        switch (openType) {
            case 19:
            case 22:
            case 23:
            case 8:
            case 9:
            case 0:
		case 33:
                // posInTeam and posInUI are indexed by slot, and the result is raised by
                // yOffsetVal; with 10000 a model sits 10000 units above its table position.
                stv = StableMathUtlis.StV3ToV3(SOLRAZOLocalDataManager.GlobalData.posInTeam[posIndex]);
                break;
            default:
                stv = StableMathUtlis.StV3ToV3(SOLRAZOLocalDataManager.GlobalData.posInUI[posIndex]);
                break;
        }
        stv.y += yOffsetVal;
		return stv;
	}
    /// <summary>
    /// 将最新位置信息返回
    /// </summary>
    /// <returns></returns>
    public Dictionary<int, string> GetBattlePosition() {
        // Translates slot indices 0-8 into another numbering (0,1,2 to 0,3,4; 3,4,5 to 5,8,9;
        // 6,7,8 to 10,13,14), so slot 4 reports under 8. Values are the record ids, not the keys,
        // and slots above 8 are left out.
        Dictionary<int, string> heroSearch = new Dictionary<int, string>();
        System.Collections.IDictionaryEnumerator heroPos = (System.Collections.IDictionaryEnumerator)heroPosIndeexDict.GetEnumerator();
        while (heroPos.MoveNext()) {
            switch (int.Parse(heroPos.Key.ToString())) {
                case 0:
                    heroSearch.Add(0, battleHeroModelDict[heroPos.Value.ToString()].id);
                    break;
                case 1:
                    heroSearch.Add(3, battleHeroModelDict[heroPos.Value.ToString()].id);
                    break;
                case 2:
                    heroSearch.Add(4, battleHeroModelDict[heroPos.Value.ToString()].id);
                    break;

                case 3:
                    heroSearch.Add(5, battleHeroModelDict[heroPos.Value.ToString()].id);
                    break;
                case 4:
                    heroSearch.Add(8, battleHeroModelDict[heroPos.Value.ToString()].id);
                    break;
                case 5:
                    heroSearch.Add(9, battleHeroModelDict[heroPos.Value.ToString()].id);
                    break;

                case 6:
                    heroSearch.Add(10, battleHeroModelDict[heroPos.Value.ToString()].id);
                    break;
                case 7:
                    heroSearch.Add(13, battleHeroModelDict[heroPos.Value.ToString()].id);
                    break;
                case 8:
                    heroSearch.Add(14, battleHeroModelDict[heroPos.Value.ToString()].id);
                    break;
            }
        }

        return heroSearch;
    }

    /// <summary>
    /// 清除模型
    /// </summary>
	public void ClearModel(){
        // Destroys every model but keeps all dictionary entries; ClearData is what forgets the
        // heroes.
        if (battleHeroDict != null) {
            if (battleHeroDict.Count > 0) {
                foreach (KeyValuePair<string, GoIntoBattleHeroData> item in battleHeroDict) {
                    item.Value.DelBattleHero();
                }
            }
        }

        FacadeManager.Instance.SendNotification(NotificationType.DESTOTY_MODEL_OVER, null);
    }

    public void OnlyClearModel() {
        if (battleHeroDict != null) {
            if (battleHeroDict.Count > 0) {
                foreach (KeyValuePair<string, GoIntoBattleHeroData> item in battleHeroDict) {
                    item.Value.DelBattleHero();
                }
            }
        }
    }

    public List<GameObject> GetAllLoadedHeroModel() {
        // Returns null when no hero is registered, otherwise a list that skips heroes still
        // loading.
        if (battleHeroDict != null && battleHeroDict.Count > 0) {
            List<GameObject> ret = new List<GameObject>();
            foreach (KeyValuePair<string, GoIntoBattleHeroData> item in battleHeroDict) {
                if (item.Value.m_Trans != null) {
                    ret.Add(item.Value.m_Trans.gameObject);
                }
            }
            return ret;
        }
        return null;
    }

	public void ClearData(){
		// loadingHeroSet is not cleared: a pending hero cannot start a second load until its
		// callback returns, and that callback destroys its model unless the hero was registered
		// again in the meantime.
		battleHeroDict.Clear();
		battleHeroModelDict.Clear();
		heroPosIndeexDict.Clear();
	}

    public bool IsHelpHero(string id) {
        // An unknown id counts as a help hero.
        if(battleHeroModelDict==null || !battleHeroModelDict.ContainsKey(id)) {
            return true;
        }
        return battleHeroModelDict[id].isHelpHero;
    }
}
