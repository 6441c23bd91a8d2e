/*
 * Holds hero rebirth configuration in memory and turns a rebirth's material requirements into
 * numbered groups of the player's owned heroes. AnalysisData indexes the rebirth table by hero
 * template id and rebirth number into rebirthTrDict. The lookup methods read that index, so
 * AnalysisData has to run before them; only CheckHeroHaveRebirth checks for an unbuilt index.
 * ParseRebirthMaterials splits a rebirth row's '#' lists into slots and asks
 * HeroRebirthFiltrateMaterials for the heroes that fit each one. The two check methods then search
 * those slots for a cost hero's template id. The remaining methods attach or update the
 * rebirth-count effect on UI objects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class HeroRebirthManager
{
    /// <summary>
    /// One material slot of a rebirth: its display icon, quality and profession, how many heroes it
    /// needs, and one entry per owned hero that could fill it.
    /// </summary>
    public class RebirthCostMaterialsData
    {
        /// <summary>
        /// lev_limit and rebirth_count are copied from the slot's condition row, so every entry in
        /// one slot carries the same limits.
        /// </summary>
        public class MasterialsItemData
        {
            public int template_id = 0;             // 材料id
            public int rebirth_count = 0;           // 转生次数
            public int lev_limit = 0;
        }
        public string icon;
        public int quality;
        public int profession;
        public int need_materials_num;
        public List<MasterialsItemData> masterialsItemArray = new List<MasterialsItemData>();
    }

    private static readonly object syslock = new object();
    private static HeroRebirthManager _instance;

    public Dictionary<int, List<string>> rebirthSuccCostMaterial;
    private Dictionary<int, Dictionary<int, fb.SCHeroRebirthTR>> rebirthTrDict;

    public HeroRebirthManager() { }

    /// <summary>
    /// Creates the single shared instance on first use; the second null check inside the lock stops
    /// two threads that both saw null from each creating one.
    /// </summary>
    public static HeroRebirthManager Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new HeroRebirthManager();
                    }
                }
            }
            return _instance;
        }
    }

    public void AnalysisData()
    {
        // This map is created before the table check, so it exists (empty) even when the rebirth
        // table cannot be loaded, while rebirthTrDict then keeps whatever it held before.
        rebirthSuccCostMaterial = new Dictionary<int, List<string>>();
        fb.SCHeroRebirthTR[] rebirth_dataList = (fb.SCHeroRebirthTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SCHeroRebirthTR));
        if (rebirth_dataList == null)
        {
            return;
        }
        rebirthTrDict = new Dictionary<int, Dictionary<int, fb.SCHeroRebirthTR>>();
        for (int i = 0; i < rebirth_dataList.Length; i++)
        {
            int heroId = rebirth_dataList[i].hero_id;
            fb.SCHeroRebirthTR rebirth_info = rebirth_dataList[i];

            // The index is hero_id, then rebirth number; if the table holds two rows for the same
            // pair, the first one stays and later ones are dropped.
            if (!rebirthTrDict.ContainsKey(heroId))
            {
                Dictionary<int, fb.SCHeroRebirthTR> dicInfo = new Dictionary<int, fb.SCHeroRebirthTR>();
                dicInfo.Add(rebirth_info.rebirth, rebirth_info);
                rebirthTrDict.Add(heroId, dicInfo);
            }
            else if (!rebirthTrDict[heroId].ContainsKey(rebirth_info.rebirth))
            {
                rebirthTrDict[heroId].Add(rebirth_info.rebirth, rebirth_info);
            }
        }
    }

    /// <summary>
    /// Empties both maps but keeps the objects, so later lookups find nothing instead of hitting a
    /// null index.
    /// </summary>
    public void ClearData()
    {
        if (rebirthTrDict != null)
        {
            rebirthTrDict.Clear();
        }

        if (rebirthSuccCostMaterial != null)
        {
            rebirthSuccCostMaterial.Clear();
        }
    }

    /// <summary>
    /// Returns the row for the step after the current one: a hero at rebirth 2 gets row 3. Returns
    /// null when the hero has no rows or has reached its last configured step.
    /// </summary>
    public fb.SCHeroRebirthTR GetHeroNextRebirthData(int _hero_id, int _rebirth_times)
    {
        int nextRebirthTime = _rebirth_times + 1;
        if (rebirthTrDict.ContainsKey(_hero_id) && rebirthTrDict[_hero_id].ContainsKey(nextRebirthTime))
            return rebirthTrDict[_hero_id][nextRebirthTime];
        return null;
    }

    public fb.SCHeroRebirthTR GetCurHeroRebirthData(int _hero_id, int _rebirth_times)
    {
        if (rebirthTrDict.ContainsKey(_hero_id) && rebirthTrDict[_hero_id].ContainsKey(_rebirth_times))
            return rebirthTrDict[_hero_id][_rebirth_times];
        return null;
    }

    /// <summary>
    /// 获取英雄下一次转生所需等级
    /// </summary>
    /// <param name="_hero_id">英雄id</param>
    /// <param name="_rebirth_times">当前转生次数</param>
    public int GetHeroRebirthCondition(int _hero_id, int _rebirth_times)
    {
        // -1 is returned when there is no next row; for example, a hero whose last configured step
        // is 3 asks at rebirth 3.
        int needLv = -1;
        // Reads the next rebirth row for the current count; returns -1 when that row is absent.
        if (GetHeroNextRebirthData(_hero_id, _rebirth_times) != null)
        {
            needLv = GetHeroNextRebirthData(_hero_id, _rebirth_times).need_level;
        }
        return needLv;
    }

    /// <summary>
    /// 按英雄判断是否可以转生
    /// </summary>
    /// <param name="_curHeroId">当前英雄id</param>
    /// <param name="_costHeroId">消耗英雄id</param>
    /// <param name="_select_materials_index">选中材料组</param>
    /// <returns>true：可转生，false：不可转生</returns>
    public bool CheckHeroRebirthByHero(string _curHeroId, string _costHeroId, int _select_materials_index = -1)
    {
        HeroDetailData curHeroData = PlayerInfoManager.Instance.GetHeroData(_curHeroId);
        HeroDetailData costHeroData = PlayerInfoManager.Instance.GetHeroData(_costHeroId);

        fb.SCHeroRebirthTR rebirth_data = null;
        if (curHeroData != null)
        {
            // An unknown current hero or a missing next row leaves rebirth_data null, and the
            // method returns false.
            rebirth_data = GetHeroNextRebirthData(curHeroData.templateId, curHeroData.heroRebirth);
        }

        if (rebirth_data != null)
        {
            Dictionary<int, RebirthCostMaterialsData> rebirthMateialsArray = ParseRebirthMaterials(rebirth_data.material_hero_id, rebirth_data.number);
            // -1 accepts the cost hero if it appears in any slot; any other value searches only
            // the slot with that key.
            if(_select_materials_index == -1)
            {
                for (var iter = (System.Collections.IDictionaryEnumerator)rebirthMateialsArray.GetEnumerator(); iter.MoveNext(); )
                {
                    RebirthCostMaterialsData rebirth_materials = (RebirthCostMaterialsData)iter.Value;
                    for (int i = 0; i < rebirth_materials.masterialsItemArray.Count; i++)
                    {
                        if (costHeroData != null && rebirth_materials.masterialsItemArray[i].template_id == costHeroData.templateId)
                        {
                            return true;
                        }
                    }
                }
            }
            else
            {
                // Keys are positions in material_hero_id, and positions whose condition row is
                // missing are skipped, so keys can have gaps. For example, "11#12#13" with no row
                // for 12 gives keys 0 and 2, and index 1 then returns false.
                if(!rebirthMateialsArray.ContainsKey(_select_materials_index))
                {
                    return false;
                }
      
                List<RebirthCostMaterialsData.MasterialsItemData> gropeData = rebirthMateialsArray[_select_materials_index].masterialsItemArray;
                for (int i = 0; i < gropeData.Count; i++)
                {
                    if (costHeroData != null && gropeData[i].template_id == costHeroData.templateId)
                    {
                        return true;
                    }
                }
            }           
        }

        return false;
    }

    /// <summary>
    /// 按等级判断是否能转生
    /// </summary>
    /// <param name="_curHeroId">当前英雄id</param>
    /// <param name="_costHeroId">消耗英雄id</param>
    public RebirthCostMaterialsData.MasterialsItemData RebirthHeroIdByNeedLv(string _curHeroId, string _costHeroId, int _select_material_index)
    {
        // Returns the matching candidate entry instead of a bool so the caller can read its
        // lev_limit and rebirth_count. This method does not compare them with the cost hero's own
        // level or rebirth.
        HeroDetailData curHeroData = PlayerInfoManager.Instance.GetHeroData(_curHeroId);
        HeroDetailData costHeroData = PlayerInfoManager.Instance.GetHeroData(_costHeroId);
        if(curHeroData == null || costHeroData == null)
        {
            return null;
        }

        fb.SCHeroRebirthTR rebirth_data = GetHeroNextRebirthData(curHeroData.templateId, curHeroData.heroRebirth);
        if (rebirth_data != null)
        {
            Dictionary<int, RebirthCostMaterialsData> rebirthMateialsArray = ParseRebirthMaterials(rebirth_data.material_hero_id, rebirth_data.number);
            
            if(!rebirthMateialsArray.ContainsKey(_select_material_index))
            {
                return null;
            }
            List<RebirthCostMaterialsData.MasterialsItemData> gropeData = rebirthMateialsArray[_select_material_index].masterialsItemArray;
            for (int i = 0; i < gropeData.Count; i++)
            {
                if (gropeData[i].template_id == costHeroData.templateId)
                {
                    return gropeData[i];
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Checks only whether any rebirth row exists for the template id; an index not yet built
    /// yields false.
    /// </summary>
    public bool CheckHeroHaveRebirth(int _heroId)
    {
        if (rebirthTrDict != null)
        {
            return rebirthTrDict.ContainsKey(_heroId);
        }

        return false;
    }


    public Dictionary<int, RebirthCostMaterialsData> ParseRebirthMaterials(string _material_hero, string _hero_number)
    {
        // The two strings are parallel '#' lists: position i of _material_hero is a condition id,
        // and position i of _hero_number is how many heroes that slot needs. For example, "11#12"
        // with "1#2" asks for one hero for condition 11 and two for condition 12.
        string[] hero_material_array = _material_hero.Split('#');
        string[] hero_number_array = _hero_number.Split('#');

        Dictionary<int, RebirthCostMaterialsData> rebirthMateialsArray = new Dictionary<int, RebirthCostMaterialsData>();
        for (int i = 0; i < hero_material_array.Length; i++)
        {
            int heroConditionId = 0;
            // 缺少某种英雄id
            int.TryParse(hero_material_array[i], out heroConditionId);
            var condition = ((fb.SCHeroRebirthConditionTR)LocalDataManager.getInstance().GetDataById(heroConditionId, typeof(fb.SCHeroRebirthConditionTR)));
            if (condition == null)
            {
                continue;
            }

            // 获取当前可以转生的所有武将材料集合
            List<HeroDetailData> gropeData = HeroRebirthFiltrateMaterials.GetMatchConditionHeros(heroConditionId);
            // The icon defaults to "common_hero"; only the named-template branch below may replace
            // it.
            RebirthCostMaterialsData rebirth_materials = new RebirthCostMaterialsData();
            rebirth_materials.icon = "common_hero";

            // 如果当前材料使用指定材料
            if (!string.IsNullOrEmpty(condition.condition_hero_id))
            {
                int conditionHeroId = 0;
                // Only the first named template id sets the slot's quality and profession. The
                // icon shows that hero's icon only when all owned candidates share one template
                // (IsSameHero), so a slot naming several templates keeps the generic icon once the
                // player owns heroes of two of them.
                int.TryParse(condition.condition_hero_id.Split('#')[0], out conditionHeroId);
                fb.SCHeroTR conditionHeroTR = (fb.SCHeroTR)LocalDataManager.getInstance().GetDataById(conditionHeroId, typeof(fb.SCHeroTR));
                if (conditionHeroTR != null)
                {
                    rebirth_materials.icon = IsSameHero(gropeData) ? conditionHeroTR.hero_icon : "common_hero";
                    rebirth_materials.quality = conditionHeroTR.rate_type;
                    rebirth_materials.profession = conditionHeroTR.profession;
                }
                else
                {
                    // The values 4 and 1 are used when the named template has no hero row, and the
                    // same pair is used for rows with neither named heroes nor a quality.
                    rebirth_materials.quality = 4;
                    rebirth_materials.profession = 1;
                }
            }
            else if (condition.condition_quality != 0)
            {
                rebirth_materials.quality = condition.condition_quality;
            }
            else
            {
                rebirth_materials.quality = 4;
                rebirth_materials.profession = 1;
            }

            // A condition profession overrides whatever the branches above set; a quality-only row
            // without a profession leaves profession at 0.
            if (condition.condition_profession != 0)
            {
                rebirth_materials.profession = condition.condition_profession;
            }

            rebirth_materials.need_materials_num = 1;
            int.TryParse(hero_number_array[i], out rebirth_materials.need_materials_num);

            // Every owned hero matching the condition becomes a candidate, so a slot can list more
            // heroes than need_materials_num.
            for (int j = 0; j < gropeData.Count; j++)
            {
                RebirthCostMaterialsData.MasterialsItemData item_data = new RebirthCostMaterialsData.MasterialsItemData();
                item_data.lev_limit = condition.condition_level;
                item_data.template_id = gropeData[j].templateId;
                item_data.rebirth_count = condition.condition_rebirth;
                rebirth_materials.masterialsItemArray.Add(item_data);
            }
            // The key is the position i, not a running count, which is why skipped conditions
            // leave gaps.
            rebirthMateialsArray.Add(i, rebirth_materials);
        }

        return rebirthMateialsArray;
    }

    /// <summary>
    /// 判断材料英雄怎否是相同英雄
    /// </summary>
    public bool IsSameHero(List<HeroDetailData> _heros)
    {
        // Lists of zero or one hero count as the same hero.
        if (_heros.Count > 1)
        {
            for (int i = 1; i < _heros.Count; i++)
            {
                if (_heros[0].templateId != _heros[i].templateId)
                {
                    return false;
                }
            }
        }
        return true;
    }


    /// <summary>
    /// 加载英雄转生数量特效
    /// </summary>
    public void LoadHeroRebirthCardEffect(GameObject _parent, int _rebirthTime)
    {
        // A count of 0 hides the holder; any other count shows it before the effect is loaded or
        // updated.
        if (_rebirthTime == 0)
        {
            _parent.SetActive(false);
            return;
        }
        else
        {
            _parent.SetActive(true);
        }
        // The effect is loaded only when the holder has no child. Later calls reuse child 0 and
        // just swap its number sprite, so that child must contain an "Image/num" Image.
        if (_parent.transform.childCount <= 0)
        {
            GameObject effect = null;
            // Both cases load the same effect, so the count changes only the number sprite.
            switch (_rebirthTime)
            {
                case 1:
                    effect = Utils.LoadCommonEffect(_parent, "fx_ui_Effect_huajing_touxiang");
                    break;
                default:
                    effect = Utils.LoadCommonEffect(_parent, "fx_ui_Effect_huajing_touxiang");
                    break;
            }

            if (effect != null)
            {
                effect.transform.localPosition = Vector3.zero;
                effect.transform.localScale = Vector3.one;
                // The sprite name embeds the count, so count 3 loads "ui_huajing3".
                effect.transform.Find("Image/num").GetComponent<Image>().sprite = Utils.LoadSprite(string.Format("ui_huajing{0}", _rebirthTime));
            }
        }
        else
        {
            _parent.transform.GetChild(0).Find("Image/num").GetComponent<Image>().sprite = Utils.LoadSprite(string.Format("ui_huajing{0}", _rebirthTime));
        }
    }

    /// <summary>
    /// 加载英雄转生星阶特效(4星)
    /// </summary>
    /// <param name="_parent">特效父节点</param>
    /// <param name="_rebirthLevel">转生次数</param>
    /// <param name="_needMask">是否需要遮罩</param>
    public void LoadHeroRebirthIconEffect(GameObject _parent, int _rebirthLevel, float tranScale = 1.0f, bool _needMask = true)
    {
        // Same flow as LoadHeroRebirthCardEffect, with a masked or unmasked variant chosen by
        // _needMask and a uniform scale of tranScale; for example, 0.8 gives (0.8, 0.8, 0.8).
        if (_rebirthLevel == 0)
        {
            _parent.SetActive(false);
            return;
        }
        else
        {
            _parent.SetActive(true);
        }
        if (_parent.transform.childCount <= 0)
        {
            GameObject effect = null;
            switch (_rebirthLevel)
            {
                case 1:
                    if (_needMask)
                    {
                        effect = Utils.LoadCommonEffect(_parent, "fx_ui_Effect_huajing_touxiang_xiao");
                    }
                    else
                    {
                        effect = Utils.LoadCommonEffect(_parent, "fx_ui_Effect_huajing_touxiang_xiao_no_mask");
                    }
                    break;
                default:
                    if (_needMask)
                    {
                        effect = Utils.LoadCommonEffect(_parent, "fx_ui_Effect_huajing_touxiang_xiao");
                    }
                    else
                    {
                        effect = Utils.LoadCommonEffect(_parent, "fx_ui_Effect_huajing_touxiang_xiao_no_mask");
                    }
                    break;
            }

            if (effect != null)
            {
                effect.transform.localPosition = Vector3.zero;
                effect.transform.localScale = new Vector3(tranScale, tranScale, tranScale);
                effect.transform.Find("Image/num").GetComponent<Image>().sprite = Utils.LoadSprite(string.Format("ui_huajing{0}", _rebirthLevel));
            }
        }
        else
        {
            // Only the sprite changes here; the mask variant and scale stay as they were when the
            // child was first loaded.
            _parent.transform.GetChild(0).Find("Image/num").GetComponent<Image>().sprite = Utils.LoadSprite(string.Format("ui_huajing{0}", _rebirthLevel));
        }
    }
    /// <summary>
    /// Counts the rebirth rows stored for the hero, which is how many distinct rebirth numbers it
    /// has, and gives 0 for heroes with none.
    /// </summary>
    public int GetReBirthCountById(int _hero_id)
    {
        if (rebirthTrDict.ContainsKey(_hero_id))
        {
            return rebirthTrDict[_hero_id].Count;
        }
        else
        {
            return 0;
        }
    }
}
