/*
 * Supports hero rebirth. YaofuRebirthFiltrateMaterials picks the player's owned heroes that
 * satisfy one rebirth condition row. YaofuRebirthManager indexes rebirth rows by hero and rebirth
 * count, turns a rebirth row's material conditions into per-slot lists of eligible heroes, and
 * checks whether a chosen hero can be spent. The next- and current-rebirth lookups read
 * rebirthTrDict with no null check, so AnalysisData must run first. Condition matching reads
 * PlayerInfoManager's hero dictionary on every call, so results follow the current inventory. The
 * two effect loaders attach or update the rebirth badge under a UI object.
 */
using System;
using System.Collections.Generic;
using fb;

public class YaofuRebirthFiltrateMaterials {

	public YaofuRebirthFiltrateMaterials() {}
	
	/// <summary>
	/// Only the first set criterion is used, in this order: listed hero ids, then quality, then
	/// rebirth and level. A row with none of them, or a missing row, yields an empty list, and each
	/// call returns a new list.
	/// </summary>
	public static List<ItemYaoFuData> GetMatchConditionHeros (int _yaofu_rebirth_condition_id) {
		SCYaofuRebirthConditionTR tr = (SCYaofuRebirthConditionTR)LocalDataManager.getInstance ().GetDataById (_yaofu_rebirth_condition_id, typeof(SCYaofuRebirthConditionTR));
		if (tr == null) {
			return new List<ItemYaoFuData> ();
		}
		List<ItemYaoFuData> result = new List<ItemYaoFuData> ();
		if (!string.IsNullOrEmpty(tr.condition_yaofu_id)) {
			result = GetHeroDataByGivenHero (tr.condition_yaofu_id);
		} else if (tr.condition_quality != 0) {
			result = GetHeroDataByQuality (tr.condition_quality);
		} else if (tr.condition_rebirth != 0||tr.condition_level != 0) {
			result = GetHeroDataByRebirthAndLev (tr.condition_rebirth, tr.condition_level);
		}
		return result;
		
	}
	/// <summary>
	/// Collects owned heroes whose static data has exactly this quality; with no match it returns a
	/// separate empty list, so the result is never null.
	/// </summary>
	static List<ItemYaoFuData> GetHeroDataByQuality (int _quality) {
		List<ItemYaoFuData> p = new List<ItemYaoFuData> ();
		List<ItemYaoFuData> result = new List<ItemYaoFuData> ();
		Dictionary<string, ItemYaoFuData> _itemDict = SimpleSingleton<PlayerInfoManager>.Instance.ItemYaoFuDataDict;
		System.Collections.IDictionaryEnumerator _i = _itemDict.GetEnumerator();
		while(_i.MoveNext()) {
			ItemYaoFuData _single_item = (ItemYaoFuData)_i.Value;
			if (_single_item.CacheYaoFuStaticData.quality == _quality) {
				result.Add (_single_item);
			}
		}
		if (result.Count > 0) {
			return result;
		} else {
			return p;
		}
	}
	/// <summary>
	/// Uses &gt;=, so a hero with more rebirths or levels than required still qualifies. With both
	/// requirements 0, every owned hero qualifies.
	/// </summary>
	static List<ItemYaoFuData> GetHeroDataByRebirthAndLev (int _rebirth_count, int _level) {
		List<ItemYaoFuData> result = new List<ItemYaoFuData> ();
		Dictionary<string, ItemYaoFuData> _itemDict = SimpleSingleton<PlayerInfoManager>.Instance.ItemYaoFuDataDict;
		System.Collections.IDictionaryEnumerator _i = _itemDict.GetEnumerator();
		while(_i.MoveNext()) {
			ItemYaoFuData _single_item = (ItemYaoFuData)_i.Value;
			if (_single_item.YaofuRebirth >= _rebirth_count && _single_item.Level >= _level) {
				result.Add (_single_item);			
			}
		}
		return result;
	}
	
	public static List<ItemYaoFuData> GetHeroDataByGivenHero (string _rebirth_str) {
		List<ItemYaoFuData> result = new List<ItemYaoFuData> ();
		// The condition holds '#'-separated static ids, compared as text. "101#205" selects every
		// owned hero with static id 101 or 205, and an id listed twice adds the same hero twice.
		string[] _given_hero_array = _rebirth_str.Split ('#');
		Dictionary<string, ItemYaoFuData> _itemDict = SimpleSingleton<PlayerInfoManager>.Instance.ItemYaoFuDataDict;
		System.Collections.IDictionaryEnumerator _i = _itemDict.GetEnumerator();
		while(_i.MoveNext()) {
			ItemYaoFuData _single_item = (ItemYaoFuData)_i.Value;
			for (int i = 0; i < _given_hero_array.Length; i++ ) {
				if (_given_hero_array[i] == _single_item.StaticId.ToString()) {
					result.Add (_single_item);
				}
			}
		}
		return result;
	}
	
}

public class YaofuRebirthManager {
	
	private static YaofuRebirthManager _instance;
	public Dictionary<int,List<string>> rebirthSuccCostMaterial;
	//方便检索每个武将的转生数据
	Dictionary<int,Dictionary<int,fb.SCYaofuRebirthTR>> rebirthTrDict;

	public YaofuRebirthManager () {}
	
	/// <summary>
	/// Double-checked lock around lazy creation; syslock is a static readonly field set when the
	/// type is initialised, so it exists before the first Instance call.
	/// </summary>
	public static YaofuRebirthManager Instance {
		get {
			if  (_instance == null) {
				lock (syslock) {
					if (_instance == null) {
						_instance = new YaofuRebirthManager ();
					}
				}
			}
			return _instance;
		}
	}
	
	/// <summary>
	/// Builds rebirthTrDict as yaofu_id, then rebirth count, then row; when two rows share a hero
	/// and a rebirth count, the first one read is kept. If the table is missing, rebirthTrDict
	/// keeps its earlier value, while rebirthSuccCostMaterial has already been replaced with an
	/// empty dictionary.
	/// </summary>
	public void AnalysisData () {
		rebirthSuccCostMaterial = new Dictionary<int, List<string>> ();
		SCYaofuRebirthTR[] dataList = (SCYaofuRebirthTR[])LocalDataManager.getInstance().GetDataList(typeof(SCYaofuRebirthTR));
		if (dataList == null)
			return;
		rebirthTrDict = new Dictionary<int, Dictionary<int, SCYaofuRebirthTR>> ();
		for (int i = 0; i < dataList.Length; i++) {
			int _heroid = dataList[i].yaofu_id;
			SCYaofuRebirthTR _rebirthTr = dataList[i];
			if (!rebirthTrDict.ContainsKey (_heroid)) {
				Dictionary<int,SCYaofuRebirthTR> _temp = new Dictionary<int,SCYaofuRebirthTR> ();
				_temp.Add (_rebirthTr.rebirth, _rebirthTr);
				rebirthTrDict.Add (_heroid, _temp);
				continue;
			}
			if (!rebirthTrDict[_heroid].ContainsKey(_rebirthTr.rebirth)) {
				rebirthTrDict[_heroid].Add(_rebirthTr.rebirth,_rebirthTr);
			}

		}
	}
	
	/// <summary>
	/// Empties both dictionaries in place rather than dropping them, so later lookups find no rows
	/// instead of hitting null.
	/// </summary>
	public void ClearData () {
		if (rebirthTrDict != null)
			rebirthTrDict.Clear ();
		if (rebirthSuccCostMaterial != null)
			rebirthSuccCostMaterial.Clear ();
	}
	
	/// <summary>
	/// Returns the row for the step after the current one, so rebirth 2 reads row 3; returns null
	/// when the hero or that step has no row.
	/// </summary>
	public SCYaofuRebirthTR GetYaofuNextRebirthData (int _yaofu_id, int _rebirth_times) {
		int _next_rebirth_time = _rebirth_times + 1;
		if (rebirthTrDict.ContainsKey (_yaofu_id) && rebirthTrDict [_yaofu_id].ContainsKey (_next_rebirth_time)) {
			return rebirthTrDict [_yaofu_id] [_next_rebirth_time];
		}
		return null;
	}
	
	/// <summary>
	/// Same lookup without the increment, for the rebirth the hero already has.
	/// </summary>
	public SCYaofuRebirthTR GetCurHeroRebirthData (int _yaofu_id, int _rebirth_times) {
		if (rebirthTrDict.ContainsKey (_yaofu_id) && rebirthTrDict [_yaofu_id].ContainsKey (_rebirth_times)) {
			return rebirthTrDict [_yaofu_id] [_rebirth_times];
		}
		return null;
	}
	
	public int GetHeroRebirthCondition (int _hero_id, int _rebirth_times) {
		int result = -1;
		// GetYaofuNextRebirthData adds one, so a hero at rebirth 2
		// reads need_level from row 3. Returns -1 when that row is absent.
		if (GetYaofuNextRebirthData (_hero_id, _rebirth_times) != null) {
			result = GetYaofuNextRebirthData (_hero_id, _rebirth_times).need_level;			
		}
		return result;
	}

	/// <summary>
	/// Both ids are dynamic ids resolved through PlayerInfoManager and must name owned heroes. The
	/// cost hero passes when its static id appears in a material slot of the next rebirth row, and
	/// those slots list only owned heroes that match. The default index -1 searches every slot; any
	/// other value checks only that slot key and fails if the key is absent.
	/// </summary>
	public bool CheckYaofuRebirthByYaofu (string _curyaofuId, string _costyaofuId,int _select_materials_index = -1) {
		ItemYaoFuData _curYaofuData = SimpleSingleton<PlayerInfoManager>.Instance.GetItemYaofuDataByDynamicId (_curyaofuId);
		ItemYaoFuData _costYaofu = SimpleSingleton<PlayerInfoManager>.Instance.GetItemYaofuDataByDynamicId (_costyaofuId);
		SCYaofuRebirthTR nexttr = GetYaofuNextRebirthData (_curYaofuData.StaticId, _curYaofuData.YaofuRebirth);
		if (nexttr != null) {
			Dictionary<int, RebirthCostMaterialsData> _masterialsArray = ParseRebirthMaterials (nexttr.material_yaofu_id,nexttr.number);
			if (_select_materials_index == -1) {
				System.Collections.IDictionaryEnumerator _o = _masterialsArray.GetEnumerator ();

				while (_o.MoveNext ()) {
					RebirthCostMaterialsData _single_condition = (RebirthCostMaterialsData)_o.Value;
					for (int i = 0; i < _single_condition.masterialsItemArray.Count; i++) {
						if (_single_condition.masterialsItemArray [i].template_id == _costYaofu.StaticId) {
							return true;
						}
					}
				}
				return false;
			} else {
				if (!_masterialsArray.ContainsKey (_select_materials_index)) {
					return false;
				} 
				List<RebirthCostMaterialsData.MasterialsItemData> _source_masterialArray = _masterialsArray [_select_materials_index].masterialsItemArray;
				for (int i = 0; i < _source_masterialArray.Count; i++) {
					if (_source_masterialArray [i].template_id == _costYaofu.StaticId) {
						return true;
					}
				}
				return false;
			}
		} else {
			return false;
		}
	}

	/// <summary>
	/// Returns the first entry in the chosen slot whose template matches the cost hero, carrying
	/// that slot's rebirth and level limits. Returns null when there is no next rebirth row, no
	/// such slot, or no match.
	/// </summary>
	public RebirthCostMaterialsData.MasterialsItemData RebirthYaofuIdByNeedLv (string _curYaofuId, string _costYaofuId,int _select_material_index) {
		ItemYaoFuData _curYaofuData = SimpleSingleton<PlayerInfoManager>.Instance.GetItemYaofuDataByDynamicId (_curYaofuId);
		ItemYaoFuData _costYaofu = SimpleSingleton<PlayerInfoManager>.Instance.GetItemYaofuDataByDynamicId (_costYaofuId);
		SCYaofuRebirthTR nexttr = GetYaofuNextRebirthData (_curYaofuData.StaticId, _curYaofuData.YaofuRebirth);
		if (nexttr != null) {
			string[] _material_array = nexttr.material_yaofu_id.Split ('#');
			Dictionary<int,RebirthCostMaterialsData> _masterialsArray = ParseRebirthMaterials (nexttr.material_yaofu_id,nexttr.number);
			if (!_masterialsArray.ContainsKey (_select_material_index)) {
				return null;
			} 
			List<RebirthCostMaterialsData.MasterialsItemData> _source_masterialArray = _masterialsArray [_select_material_index].masterialsItemArray;
			for (int i = 0; i < _source_masterialArray.Count; i++) {
				if (_source_masterialArray [i].template_id == _costYaofu.StaticId) {
					return _source_masterialArray [i];
				}
			}
			return null;
		} else {
			return null;
		}
	}

	/// <summary>
	/// True when AnalysisData stored at least one row for this hero; false before AnalysisData has
	/// run.
	/// </summary>
	public bool CheckHeroHaveRebirth (int _heroId) {
		if (rebirthTrDict!=null) {
			return rebirthTrDict.ContainsKey (_heroId);
		}
		return false;
	}
	
	/// <summary>
	/// Splits the condition ids and the counts on '#' and pairs them by position. The count string
	/// must have an entry at each position that has a condition row, or indexing it throws. Each
	/// key is the id's position in the string: for "11#99#12" where condition 99 has no row, the
	/// result holds keys 0 and 2. A slot is kept even when no owned hero matches it.
	/// </summary>
	public Dictionary<int,RebirthCostMaterialsData>	ParseRebirthMaterials (string _material_hero,string _hero_number) {
		string[] _material_arr = _material_hero.Split ('#');
		string[] _hero_number_arr = _hero_number.Split('#');
		Dictionary<int,RebirthCostMaterialsData> _has_parse_material = new Dictionary<int, RebirthCostMaterialsData> ();
		for (int i = 0; i < _material_arr.Length; i++) {
			int _material_tr_id = 0;
			int.TryParse(_material_arr[i],out _material_tr_id);
			SCYaofuRebirthConditionTR material_tr = (fb.SCYaofuRebirthConditionTR)LocalDataManager.getInstance ().GetDataById (_material_tr_id, typeof(fb.SCYaofuRebirthConditionTR));
			if (material_tr==null){
				continue;
			}
			List<ItemYaoFuData> _matchHeros = YaofuRebirthFiltrateMaterials.GetMatchConditionHeros (_material_tr_id);
			RebirthCostMaterialsData _singlePageMaterialsData = new RebirthCostMaterialsData ();
			_singlePageMaterialsData.icon = "common_hero";
			// For a listed-heroes condition, icon and quality come from the first listed hero's
			// row. That icon is used only when every matching owned hero shares one template;
			// otherwise the generic icon stays.
			if (!string.IsNullOrEmpty(material_tr.condition_yaofu_id)) {
				int _single_hero;
				int.TryParse(material_tr.condition_yaofu_id.Split('#')[0],out _single_hero);
				fb.SCYaofuTR _single_hero_cache = (fb.SCYaofuTR)LocalDataManager.getInstance ().GetDataById (_single_hero, typeof(fb.SCYaofuTR));
				if (_single_hero_cache != null) {
					_singlePageMaterialsData.icon = IsSameHero(_matchHeros) ? _single_hero_cache.icon : "common_hero";
					_singlePageMaterialsData.quality = _single_hero_cache.quality;
				} else {
					_singlePageMaterialsData.quality = material_tr.condition_quality;
				}
			} else if (material_tr.condition_rebirth != 0||material_tr.condition_level!=0) {
				_singlePageMaterialsData.quality = material_tr.condition_quality;
				_singlePageMaterialsData.profession = 0;
			} else {
				_singlePageMaterialsData.quality = material_tr.condition_quality;
			}
			_singlePageMaterialsData.need_materials_num = 1;
			int.TryParse (_hero_number_arr[i],out _singlePageMaterialsData.need_materials_num);
			for (int j = 0; j < _matchHeros.Count; j++) {
				RebirthCostMaterialsData.MasterialsItemData _single_materials_item_data = new RebirthCostMaterialsData.MasterialsItemData ();
				_single_materials_item_data.lev_limit = material_tr.condition_level;
				_single_materials_item_data.template_id = _matchHeros[j].StaticId;
				_single_materials_item_data.rebirth_count = material_tr.condition_rebirth;
				_singlePageMaterialsData.masterialsItemArray.Add (_single_materials_item_data);
			}
			_has_parse_material.Add (i,_singlePageMaterialsData);
		}
		return _has_parse_material;
	}

	/// <summary>
	/// True for an empty or single-item list; otherwise true only when every hero has the same
	/// StaticId as the first.
	/// </summary>
	public bool IsSameHero (List<ItemYaoFuData> _heros) {
		if (_heros.Count>1) {
			for (int i = 1; i < _heros.Count; i++) {
				if (_heros[0].StaticId!= _heros[i].StaticId) {
					return false;
				}
			}
		} 
		return true;
	}

	/// <summary>
	/// A rebirth count of 0 hides the badge. The effect is created only when the parent has no
	/// children, and is then placed at the origin and scaled. Later calls only swap the number
	/// sprite on the first child, so count 3 loads "ui_huajing3", and tranScale is not applied
	/// again.
	/// </summary>
	public void LoadYaofuRebirthCardEffect (UnityEngine.GameObject _parent,int _rebirthTime,float tranScale=1.0f) {
		if (_rebirthTime == 0) {
			_parent.SetActive (false);
			return;
		}
		_parent.SetActive (true);
		if (_parent.transform.childCount<=0) {
			UnityEngine.GameObject _singleEffect=null;
			switch (_rebirthTime) {
			case 1:
				_singleEffect = Utils.LoadCommonEffect (_parent, "fx_ui_Effect_huajing_touxiang");
				break;
				
			default:
				_singleEffect = Utils.LoadCommonEffect (_parent, "fx_ui_Effect_huajing_touxiang");
				break;
			}
			if (_singleEffect!=null) {
				_singleEffect.transform.localPosition = UnityEngine.Vector3.zero;
				_singleEffect.transform.localScale = new UnityEngine.Vector3(tranScale,tranScale,tranScale);
				_singleEffect.transform.Find("Image/num").GetComponent<UnityEngine.UI.Image>().sprite = Utils.LoadSprite(string.Format("ui_huajing{0}", _rebirthTime));
				_singleEffect.transform.Find("Image").GetComponent<UnityEngine.UI.Image>().sprite = Utils.LoadSprite("ui_yaofu_promote");
			}
		} else {
			_parent.transform.GetChild(0).Find("Image/num").GetComponent<UnityEngine.UI.Image>().sprite = Utils.LoadSprite(string.Format("ui_huajing{0}", _rebirthTime));
		}
	}

	/// <summary>
	/// Works like LoadYaofuRebirthCardEffect with the smaller effect. _needMask chooses between the
	/// masked and unmasked prefab and only matters when the effect is first created.
	/// </summary>
	public void LoadHeroRebirthIconEffect (UnityEngine.GameObject _parent,int _rebirthLevel,float tranScale=1f,bool _needMask = true) {
		if (_rebirthLevel == 0) {
			_parent.SetActive (false);
			return;
		}
		_parent.SetActive (true);
		if (_parent.transform.childCount<=0) {
			UnityEngine.GameObject _singleEffect = null;
			switch (_rebirthLevel) {
			case 1:
				if (_needMask) {
					_singleEffect = Utils.LoadCommonEffect (_parent, "fx_ui_Effect_huajing_touxiang_xiao");
				} else {
					_singleEffect = Utils.LoadCommonEffect (_parent, "fx_ui_Effect_huajing_touxiang_xiao_no_mask");
				}
				break;
				
			default:
				if (_needMask) {
					_singleEffect = Utils.LoadCommonEffect (_parent, "fx_ui_Effect_huajing_touxiang_xiao");
				} else {
					_singleEffect = Utils.LoadCommonEffect (_parent, "fx_ui_Effect_huajing_touxiang_xiao_no_mask");
				}
				break;
			}
			if (_singleEffect!=null) {
				_singleEffect.transform.localPosition = UnityEngine.Vector3.zero;
				_singleEffect.transform.localScale = new UnityEngine.Vector3(tranScale,tranScale,tranScale);
				_singleEffect.transform.Find("Image/num").GetComponent<UnityEngine.UI.Image>().sprite = Utils.LoadSprite(string.Format("ui_huajing{0}", _rebirthLevel));
				_singleEffect.transform.Find("Image").GetComponent<UnityEngine.UI.Image>().sprite = Utils.LoadSprite("ui_yaofu_promote");
			}
		} else {
			_parent.transform.GetChild(0).Find("Image/num").GetComponent<UnityEngine.UI.Image>().sprite = Utils.LoadSprite(string.Format("ui_huajing{0}", _rebirthLevel));
		}
	}
	
	
	/// <summary>
	/// One material slot: display icon, quality and required count, plus one entry for each owned
	/// hero that meets the slot's condition, each carrying the condition's rebirth and level
	/// limits.
	/// </summary>
	public class RebirthCostMaterialsData {
		public string icon;
		public int quality;
		public int profession;
		public int need_materials_num;
		public List<MasterialsItemData> masterialsItemArray = new List<MasterialsItemData>();
		public class MasterialsItemData {
			public int template_id = 0;
			public int rebirth_count = 0;
			public int lev_limit = 0;
			public MasterialsItemData() {}
		}
	}
	private static readonly object syslock = new object();
	
}
