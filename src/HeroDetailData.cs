/*
 * Builds a player's hero from config tables and a server hero record, then derives its stats and
 * combat power from them. SetHeroPropertyData is the entry point, and its order matters. It first
 * sets templateId, star, level and rebirth. It then parses growth factors from the hero or rebirth
 * row and shared data from the hero row, which also recreates the equipment list. Next it marks
 * worn equipment active, sums their flat and percent bonuses into a dictionary, and refreshes.
 * Each stat is base (level formula × growth curve + star addition) plus additions from equipment,
 * skills, soul sea, family wake-up and pokemon. CalculateHeroFightPower weights these stats into
 * fightForce and broadcasts it.
 */
using game.main;
using UnityEngine;
using System.Collections.Generic;
using System;
using com.drarilia.xianxia.protocols.proto;
using com.net.protocols;
using fb;

/// <summary>
/// Extends HeroAndMercenaryData and fills its inherited factor, star and stat fields; every Read
/// value used for power is written by CalPanelFinalProperty or
/// CalOtherPlayerHeroPanelFinalProperty.
/// </summary>
public class HeroDetailData : HeroAndMercenaryData
{
    /// <summary>
    /// Equipment the hero can hold, rebuilt from the hero_equip config in ParseHeroCommoneProperty;
    /// only entries flagged IsActivation count toward stats, suits and power, and the list stays
    /// null until that parse runs.
    /// </summary>
    public List<EquipData> haveEquipList;
    /// <summary>
    /// Property id to summed value from all active equipment, rebuilt by SetEquipAddVal;
    /// GetEquipAddVal reads it with both flat ids and percent ids, so one map holds both kinds.
    /// </summary>
    private Dictionary<int, float> haveEquipAttrValue;
    private Dictionary<int, float> haveWakeUpValue;
    private Dictionary<int, int> wakeUpDic = new Dictionary<int, int>();
    public int profession;
    /// <summary>
    /// Returns the same dictionary instance, so callers that modify it change this hero's data
    /// directly.
    /// </summary>
    public Dictionary<int,int> WakeUpDic { get { return wakeUpDic; } }
    /// <summary>
    /// 英雄获得的时间戳
    /// </summary>
    public long hero_spawn_time { get; set; }
    /// <summary>
    /// Set from the hero row's rate_type; it selects the exp table in GetGiveExp and the skill
    /// power lookup in CalculateHeroFightPower.
    /// </summary>
    public int heroRate { get; set; }

    /// <summary>
    /// 是否被上阵锁定
    /// </summary>
    public bool isLock { get; set; }

    /// <summary>
    /// 天将觉醒状态
    /// </summary>
    public int wakeupState { get; set; }
    /// <summary>
    /// 是否经验英雄
    /// </summary>
    protected bool isExpHero;
    /// <summary>
    /// 同职业经验系数
    /// </summary>
    protected float extraExp;
    /// <summary>
    /// 经验系数公式
    /// </summary>
    protected float[] lvGoldFator;
    /// <summary>
    /// 升星消耗金币
    /// </summary>
    public int upStarGold;
    /// <summary>
    /// 升星消耗材料列表
    /// </summary>
    public string[] upStarNeedItems;
    /// <summary>
    /// 套装技能激活类型（1:不开启套装技能 2: 只要装备有一件触发才开启套装技能 3: 装备4件才触发）
    /// </summary>
    protected int suitActiveType;
    /// <summary>
    /// 已激活套装件数
    /// </summary>
    public int SuitActiveNum
    {
        // Counts equipment flagged active, returning 0 when the list has not been built; e.g.
        // three of five entries active gives 3.
        get
        {
            int num = 0;
            if (haveEquipList != null)
            {
                for (int i = 0; i < haveEquipList.Count; i++)
                {
                    if (haveEquipList[i].IsActivation)
                        num++;
                }
            }
            return num;
        }
    }
    /// <summary>
    /// Suit power from the row's power_point; CalculateHeroFightPower adds it once or twice
    /// depending on suit count and type.
    /// </summary>
    protected int suitForce;
    public void RefreshAndShowFightPower()
    {
        // Taken before Refresh as a whole number so the power after refreshing can be compared
        // against the old value in whole points.
        int tempFightForceNumber = (int)fightForce;
        Refresh();
        float val = ((int)fightForce - tempFightForceNumber);
    }
    /// <summary>
    /// Runs the base refresh with the optional soul sea items, then recomputes star-up costs so
    /// upStarGold and upStarNeedItems match the current star.
    /// </summary>
    public override void Refresh(List<SoulSeaItemData> useItems=null)
    {
        base.Refresh(useItems);
        UpdateStarMat();
    }

    /// <summary>
    /// 通过英雄模板id设置英雄部分数据
    /// </summary>
    /// <param name="_id"></param>
    private void ParseHeroProperty(int _id)
    {
        // Used only for heroes with no rebirth; when the row is missing, an error is logged and
        // every factor keeps its previous value.
        SCHeroTR data = SHeroMgr.Instance.GetHeroDataById(_id);
        if (data != null)
        {
            //1#1#267#2
            attack_factor = MathFormula.ParseMathFormula1(data.attack);
            magic_factor = MathFormula.ParseMathFormula1(data.magic_attack);
            armor_factor = MathFormula.ParseMathFormula1(data.armor);
            magic_anti_fator = MathFormula.ParseMathFormula1(data.magic_defence);
            hp_factor = MathFormula.ParseMathFormula1(data.hp);
            hit_factor = MathFormula.ParseMathFormula1(data.hit);
            dodge_factor = MathFormula.ParseMathFormula1(data.dodge);
            crit_factor = MathFormula.ParseMathFormula1(data.crit);
            anti_crit_factor = MathFormula.ParseMathFormula1(data.tenacity);

            // Star coefficients here cover only attack, magic attack, armor, magic defence and hp;
            // the hit, dodge, crit and tenacity coefficients come from ParseHeroCommoneProperty
            // whatever the rebirth count.
            attack_star_add = MathFormula.PaserStarAdd(data.attack_star_coefficient);
            magic_star_add = MathFormula.PaserStarAdd(data.magic_attack_star_coefficient);
            armor_star_add = MathFormula.PaserStarAdd(data.armor_star_coefficient);
            magic_anti_star_add = MathFormula.PaserStarAdd(data.magic_defence_star_coefficient);
            hp_star_add = MathFormula.PaserStarAdd(data.hp_star_coefficient);
        }
        else
        {
            Debuger.LogError(string.Format("s_hero表中 查不到id = {0} 的英雄数据", _id));
        }
    }
    /// <summary>
    /// 获取英雄转升属性数值
    /// </summary>
    public void ParseHeroRebirthProperty()
    {
        // Keyed by templateId and heroRebirth, so both fields must be set before calling, as
        // SetHeroPropertyData does; it overwrites the same fields as ParseHeroProperty plus
        // cardFlash.
        SCHeroRebirthTR data = HeroRebirthManager.Instance.GetCurHeroRebirthData(templateId, heroRebirth);
        if (data != null)
        {
            cardFlash = data.card_flash;
            attack_factor = MathFormula.ParseMathFormula1(data.attack);
            magic_factor = MathFormula.ParseMathFormula1(data.magic_attack);
            armor_factor = MathFormula.ParseMathFormula1(data.armor);
            magic_anti_fator = MathFormula.ParseMathFormula1(data.magic_defence);
            hp_factor = MathFormula.ParseMathFormula1(data.hp);
            hit_factor = MathFormula.ParseMathFormula1(data.hit);
            dodge_factor = MathFormula.ParseMathFormula1(data.dodge);
            crit_factor = MathFormula.ParseMathFormula1(data.crit);
            anti_crit_factor = MathFormula.ParseMathFormula1(data.tenacity);

            attack_star_add = MathFormula.PaserStarAdd(data.attack_star_coefficient);
            magic_star_add = MathFormula.PaserStarAdd(data.magic_attack_star_coefficient);
            armor_star_add = MathFormula.PaserStarAdd(data.armor_star_coefficient);
            magic_anti_star_add = MathFormula.PaserStarAdd(data.magic_defence_star_coefficient);
            hp_star_add = MathFormula.PaserStarAdd(data.hp_star_coefficient);
        }
        else
        {
            Debuger.LogError(string.Format("s_hero_rebirth表中 查不到英雄id = {0},转升次数{1} 的英雄数据", templateId, heroRebirth));
        }
    }

    /// <summary>
    /// 通过英雄模板id设置英雄公共数据
    /// </summary>
    /// <param name="_id"></param>
    private void ParseHeroCommoneProperty(int _id)
    {
        // Always reads the base hero row, even for reborn heroes, so shared data never comes from
        // the rebirth table.
        SCHeroTR data = SHeroMgr.Instance.GetHeroDataById(_id);
        if (data != null)
        {
            baseCritMultipleRead = data.crit_multiple;
            baseEffectHitRead = data.effect_hit;
            baseEffectAntiRead = data.effect_resist;
            hit_star_add = MathFormula.PaserStarAdd(data.hit_star_coefficient);
            dodge_star_add = MathFormula.PaserStarAdd(data.dodge_star_coefficient);
            crit_star_add = MathFormula.PaserStarAdd(data.crit_star_coefficient);
            anti_crit_star_add = MathFormula.PaserStarAdd(data.tenacity_star_coefficient);
            name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(data.name);
            hero_position = data.hero_position;
            heroRate = data.rate_type;
            type = data.type;
            prefab_resource_id = data.prefab_resource_id;
            heroGrowthCurveType = data.grow_up_type;
            // prefab_name changes only when a model row exists for prefab_resource_id; otherwise
            // it keeps whatever value it had.
            SFModelCommonTR modelCommonData = (SFModelCommonTR)LocalDataManager.getInstance().GetDataById(prefab_resource_id, typeof(SFModelCommonTR));
            if (modelCommonData != null)
            {
                prefab_name = modelCommonData.prefab_name;
            }
            show_prefab_name = data.show_prefab_name;
            count = data.count;
            info = data.info;
            hero_painting = data.hero_painting;
            heroDynamicPainting = data.hero_spine_scale_id;
            call_audio = data.call_audio;
            maxLevel = data.max_level;
            costSoul = data.use_soul;
            soldier_call_cd = data.cd;
            initSoul = (int)data.init_soul;
            attactType = data.attack_type;
            maxStar = data.max_star;
            state_machine_type = data.state_machine_type;
            natureQuality = data.nature_quality;
            energyMax = data.total_energy;
            init_energy = data.init_energy;
            atk_energy_num = data.attack_get_energy;
            skill_energy_num = data.skill_get_energy;
            kill_energy_coefficient = data.kill_get_energy_coefficient;
            dead_energy = data.dead_give_energy;
            beAtk_energy_num = data.attacked_get_energy;
            wave_energy = data.get_energy_after_wave;
            physicalVampire = data.physical_hp_steal;
            magicVampire = data.magical_hp_steal;
            treatStrengthen = data.treat_strengthen;
            shieldStrengthen = data.shield_strengthen;

            // The config value is a percentage; e.g. 20 becomes 0.2, which GetGiveExp passes on as
            // the same-profession bonus.
            extraExp = data.same_profession_add_exp * 1.0f / 100;
            isExpHero = data.is_exp > 0;
            lvGoldFator = MathFormula.ParseMathFormula1(data.gold_level);
            profession = data.profession;
            suitForce = data.power_point;

            // The list is recreated on every parse, dropping earlier activation flags;
            // SetHeroPropertyData re-marks worn items after this call.
            haveEquipList = new List<EquipData>();
            // Entries are '|'-separated and empty segments are skipped; e.g. "a||b" yields two
            // EquipData objects, each initialised from its own segment.
            if (!string.IsNullOrEmpty(data.hero_equip) && data.hero_equip != string.Empty)
            {
                string[] equipArray = data.hero_equip.Split('|');
                for (int i = 0; i < equipArray.Length; i++)
                {
                    if (!string.IsNullOrEmpty(equipArray[i]))
                    {
                        EquipData equip = new EquipData();//可以拥有的装备
                        equip.SetEquipData(equipArray[i]);
                        haveEquipList.Add(equip);
                    }
                }
            }

            if (!string.IsNullOrEmpty(data.hero_suit))
            {
                // The suit type is the number of '|' segments, counting empty ones; e.g. "x|y"
                // gives 2. When hero_suit is empty, the previous value (0 by default) stays.
                suitActiveType = data.hero_suit.Split('|').Length;
            }
        }
        else
        {
            Debuger.LogError(string.Format("s_hero表中 查不到id = {0} 的英雄数据", _id));
        }
    }
    /// <summary>
    /// 更新星级下一星级材料和英雄金币消耗
    /// </summary>
    public void UpdateStarMat()
    {
        // Does nothing when the row is missing or star is 0. Below maxStar, it takes the
        // comma-separated entry at index star-1; at or above maxStar, it clears both costs.
        SCHeroTR data = SHeroMgr.Instance.GetHeroDataById(templateId);
        if (data != null && star > 0)
        {
            if (star < maxStar)
            {
                if (!string.IsNullOrEmpty(data.star_up_need_gold))
                {
                    string[] goldArray = data.star_up_need_gold.Split(',');
                    // The gold is the second '#' field of that star's entry; e.g. at star 3, a
                    // third entry of "1#500" gives 500.
                    upStarGold = int.Parse(goldArray[star - 1].Split('#')[1]);
                }

                if (!string.IsNullOrEmpty(data.star_up_need_item))
                {
                    string[] upStarNeedItemArray = data.star_up_need_item.Split(',');
                    // The item requirements for that star stay as raw '|'-separated strings and
                    // are not parsed further here.
                    upStarNeedItems = upStarNeedItemArray[star - 1].Split('|');
                }
            }
            else
            {
                upStarGold = 0;
                upStarNeedItems = null;
            }
        }
    }
    /// <summary>
    /// 获取英雄指定星级所加属性
    /// </summary>
    /// <param name="_star">指定星级</param>
    /// <param name="_val">继承属性数组</param>
    /// <returns></returns>
    private float GetStarAddVal(int _star, float[] _val,int _property)
    {
        // Combines the star coefficient array with the per-star value that CommonFunction supplies
        // for this property and star.
        return MathFormula.CalculateStarAdd(_val, CommonFunction.GetValDataByStar(_star, _property), _star);
    }

    /// <summary>
    /// 英雄升星(给英雄提供接口)
    /// </summary>
    /// <param name="_star"></param>
    public void UpdateHeroStar(int _star, List<Skill> lvSkill)
    {
        // The star is set before skill updates and Refresh so both see the new star. Only skills
        // the hero already has (FindSkillById >= 0) are updated; others are ignored.
        star = _star;
        if (lvSkill != null && lvSkill.Count > 0)
        {
            int count = lvSkill.Count;
            for (int i = 0; i < count; i++)
            {
                int index = FindSkillById(lvSkill[i].templateId);
                if (index >= 0)
                {
                    UnitSkillUpdate(lvSkill[i]);
                }
            }
        }

        Refresh();
    }
    /// <summary>
    /// 获取英雄指定属性，当前星级最大值和前一星级最大值的差值
    /// </summary>
    /// <param name="_star">星级</param>
    /// <param name="_property"></param>
    /// <returns></returns>
    public float GetStarIntervalVal(int _star, int _property)
    {
        // Returns the stat gained going from _star-1 to _star; e.g. 120 at star 3 and 90 at star 2
        // gives 30. Any property other than the five handled returns 0.
        float curStarVal = 0;
        float previousStarVal = 0;
        switch (_property)
        {
            case (int)PropertyType.ATTACK:
                curStarVal = GetStarAddVal(_star, attack_star_add, _property);
                previousStarVal = GetStarAddVal(_star - 1, attack_star_add, _property);
                break;
            case (int)PropertyType.ARMOR:
                curStarVal = GetStarAddVal(_star, armor_star_add, _property);
                previousStarVal = GetStarAddVal(_star - 1, armor_star_add, _property);
                break;
            case (int)PropertyType.MAGIC:
                curStarVal = GetStarAddVal(_star, magic_star_add, _property);
                previousStarVal = GetStarAddVal(_star - 1, magic_star_add, _property);
                break;
            case (int)PropertyType.HP:
                curStarVal = GetStarAddVal(_star, hp_star_add, _property);
                previousStarVal = GetStarAddVal(_star - 1, hp_star_add, _property);
                break;
            case (int)PropertyType.MAGIC_ANTI:
                curStarVal = GetStarAddVal(_star, magic_anti_star_add, _property);
                previousStarVal = GetStarAddVal(_star - 1, magic_anti_star_add, _property);
                break;
            default:
                break;
        }
        return curStarVal - previousStarVal;
    }

    /// <summary>
    /// 获得单件装备属性加成
    /// </summary>
    /// <param name="_property"></param>
    /// <returns></returns>
    private float GetEquipAddVal(int _property)
    {
        // Returns 0 when the dictionary has not been built yet or the id has no equipment
        // contribution.
        if (haveEquipAttrValue != null && haveEquipAttrValue.ContainsKey(_property))
        {
            return haveEquipAttrValue[_property];
        }
        return 0;
    }

    /// <summary>
    /// 获得所有装备指定属性的百分比加成和固定值加成
    /// </summary>
    /// <param name="_property"></param>
    /// <returns></returns>
    private float GetEquipAllLinesAndDProAddVal(int _property)
    {
        // Adds each active item's own line and level bonuses for the property; inactive items are
        // skipped.
        float lineVal = 0;

        for (int i = 0; i < haveEquipList.Count; i++)
        {
            if (haveEquipList[i].IsActivation)
            {
                lineVal += haveEquipList[i].GetSingleEquipLineAndDProAddVal(_property);
            }
        }
        return lineVal;
    }

    /// <summary>
    /// 设置装备属性加成
    /// </summary>
    public void SetEquipAddVal()
    {
        // A new dictionary is built each call so repeated calls do not double-count. property_type
        // and property_value are parallel '#' lists, and the j-th type pairs with the j-th value.
        haveEquipAttrValue = new Dictionary<int, float>();
        for (int i = 0; i < haveEquipList.Count; i++)
        {
            if (haveEquipList[i].IsActivation)
            {
                string[] pTypeArray = haveEquipList[i].EquipProTr.property_type.Split('#');
                string[] pValueArray = haveEquipList[i].EquipProTr.property_value.Split('#');
                for (int j = 0; j < pTypeArray.Length; j++)
                {
                    SetSingleEquipVal(int.Parse(pTypeArray[j]), float.Parse(pValueArray[j]));
                }
            }
        }
        // Refreshes immediately so the new equipment totals take effect.
        Refresh();
    }

    /// <summary>
    /// 设置单个装备加成
    /// </summary>
    /// <param name="id"></param>
    /// <param name="val"></param>
    private void SetSingleEquipVal(int id, float val)
    {
        // Sums contributions that share an id; e.g. two items each giving 50 and 30 to the same id
        // store 80.
        if (haveEquipAttrValue != null)
        {
            if (haveEquipAttrValue.ContainsKey(id))
            {
                haveEquipAttrValue[id] += val;
            }
            else
            {
                haveEquipAttrValue.Add(id, val);
            }
        }
    }

    public void CalculateHeroFightPower()
    {
        // Skill-derived amounts from GetSkillSingleAddPropertyValue are subtracted before
        // weighting. Only the crit multiple above 1.5 counts; e.g. 1.8 adds 0.3 × 4820 = 1446.
        fightForce = (hpRead - GetSkillSingleAddPropertyValue(105)) * 0.04f + (armorRead - GetSkillSingleAddPropertyValue(103) + magicAntiRead - GetSkillSingleAddPropertyValue(104)) * 3 +
                    (critRead + effectHitRead + effectAntiRead - GetSkillSingleAddPropertyValue(108) - GetSkillSingleAddPropertyValue(116) - GetSkillSingleAddPropertyValue(117)) * 7800 +
                    (finalCritMultipleRead - GetSkillSingleAddPropertyValue(110) - 1.5f) * 4820;

        // Only the larger of physical and magic attack is counted, at 1.5 per point; on a tie the
        // magic branch is taken.
        if (attackRead > magicHurtRead)
        {
            fightForce += (attackRead - GetSkillSingleAddPropertyValue(101)) * 1.5f;
        }
        else
        {
            fightForce += (magicHurtRead - GetSkillSingleAddPropertyValue(102)) * 1.5f;
        }

        int suitNum = SuitActiveNum;
        
        // Four or more active pieces with type 2 add double suit power; otherwise two or more with
        // any positive type add it once. E.g. 4 pieces and type 3 add it once, and 1 piece adds
        // nothing.
        if (suitNum >= 4 && suitActiveType == 2)
        {
            fightForce += suitForce * 2;
        }
        else if (suitNum >= 2 && suitActiveType > 0)
        {
            fightForce += suitForce;
        }

        int count = haveSkills.Count;
        for (int i = 0; i < count; i++)
        {
            SkillData data = haveSkills[i];
            // Passive skills and skills with a positive open_level add nothing. Special skills
            // look up category 2 by skill level and heroRate; other skills look up category 1.
            if (data.cast_type != (int)SkillCastType.PASSIVE && data.open_level <= 0)
            {
                if (data.cast_type == (int)SkillCastType.SPECIAL_SKILL)
                {
                    fightForce += SimpleSingleton<SFicapSkillMgr>.Instance.GetFicapSkillDataByLv(data.skill_level, heroRate, 2);
                }
                else
                {
                    fightForce += SimpleSingleton<SFicapSkillMgr>.Instance.GetFicapSkillDataByLv(data.skill_level, heroRate, 1);
                }
            }
        }

        // Listeners receive the power truncated to an int, while fightForce itself keeps its
        // fraction.
        FacadeManager.Instance.SendNotification(PanelNotify.FORCE_UPDATE, ((int)fightForce));
    }
    /// <summary>
    /// 计算玩家其他玩家英雄当前信息（跟计算自身英雄当前信息不同在于玩家属性信息不同）
    /// </summary>
    public override void CalOtherPlayerHeroPanelFinalProperty(List<SoulSeaItemData> useItems)
    {
        // Same pipeline as CalPanelFinalProperty, but soul sea values come from the supplied items
        // instead of this hero's id, and the add step omits family wake-up and pokemon bonuses.
        // Hit, dodge, crit and anti-crit pass growth type 0 instead of the hero's curve.
        CalculateOtherPlayerHeroSingleProperty(ref base_attack, ref add_attack, ref attackRead, attack_factor, attack_star_add, (int)PropertyType.ATTACK, star, level, (int)PropertyType.ATTACK_PERCENT,heroGrowthCurveType, useItems);
        CalculateOtherPlayerHeroSingleProperty(ref base_armor, ref add_armor, ref armorRead, armor_factor, armor_star_add, (int)PropertyType.ARMOR, star, level, (int)PropertyType.ARMOR_PERCENT,heroGrowthCurveType, useItems);
        CalculateOtherPlayerHeroSingleProperty(ref base_magic_hurt, ref add_magic_hurt, ref magicHurtRead, magic_factor, magic_star_add, (int)PropertyType.MAGIC, star, level, (int)PropertyType.MAGIC_PERCENT,heroGrowthCurveType, useItems);
        CalculateOtherPlayerHeroSingleProperty(ref base_hp, ref add_hp, ref hpRead, hp_factor, hp_star_add, (int)PropertyType.HP, star, level, (int)PropertyType.HP_PERCENT,heroGrowthCurveType, useItems);
        CalculateOtherPlayerHeroSingleProperty(ref base_magic_anti_hurt, ref add_magic_anti_hurt, ref magicAntiRead, magic_anti_fator, magic_anti_star_add, (int)PropertyType.MAGIC_ANTI, star, level, (int)PropertyType.MAGIC_ANTI_PERCENT,heroGrowthCurveType, useItems);
        CalculateOtherPlayerHeroSingleProperty(ref base_hit, ref add_hit, ref hitRead, hit_factor, hit_star_add, (int)PropertyType.HIT, star, level, (int)PropertyType.HIT_PERCENT,0, useItems);
        CalculateOtherPlayerHeroSingleProperty(ref base_dodge, ref add_dodge, ref dodgeRead, dodge_factor, dodge_star_add, (int)PropertyType.DODGE, star, level, (int)PropertyType.DODGE_PERCENT,0, useItems);
        CalculateOtherPlayerHeroSingleProperty(ref base_crit, ref add_crit, ref critRead, crit_factor, crit_star_add, (int)PropertyType.CRIT, star, level, (int)PropertyType.CRIT_PERCENT,0, useItems);
        CalculateOtherPlayerHeroSingleProperty(ref base_anti_crit, ref add_anti_crit, ref antiCritRead, anti_crit_factor, anti_crit_star_add, (int)PropertyType.ANTI_CRIT, star, level, (int)PropertyType.ANTI_CRIT_PERCENT,0, useItems);
        // Effect hit, effect resist and crit multiple are not level-scaled: each is the config
        // base plus skill and soul sea amounts.
        effectHitRead = GetSkillSingleAddPropertyValue((int)PropertyType.EFFECT_HIT) + SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAttributeById(useItems, (int)PropertyType.EFFECT_HIT) + baseEffectHitRead;
        effectAntiRead = GetSkillSingleAddPropertyValue((int)PropertyType.EFFECT_ANTI) + SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAttributeById(useItems, (int)PropertyType.EFFECT_ANTI) + baseEffectAntiRead;
        finalCritMultipleRead = baseCritMultipleRead + GetSkillSingleAddPropertyValue((int)PropertyType.CRIT_MULTIPLE) + SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAttributeById(useItems, (int)PropertyType.CRIT_MULTIPLE);
        // Runs last because it reads every Read field set above.
        CalculateHeroFightPower();
    }
    private void CalculateOtherPlayerHeroSingleProperty(ref float baseVal, ref float addVal, ref float finalVal, float[] _valFactor, float[] _starAdd, int _propertyType, int _star, int _lv, int _percentId, int _growthType, List<SoulSeaItemData> useItems)
    {
        // The add step takes the freshly computed base because percent bonuses multiply it.
        baseVal = CalcuateBaseProperty(_valFactor, _starAdd, _propertyType, _star, _lv, _percentId, _growthType);
        addVal = CalcuateAddProperty(_propertyType, _percentId, baseVal, useItems);
        finalVal = baseVal + addVal;
    }


    /// <summary>
    /// 计算英雄当前信息
    /// </summary>
    public override void CalPanelFinalProperty()
    {
        // Stats for the player's own hero; soul sea lookups use heroId, and the add step includes
        // family wake-up and pokemon bonuses.
        CalculateSingleProperty(ref base_attack, ref add_attack, ref attackRead, attack_factor, attack_star_add, (int)PropertyType.ATTACK, star, level, (int)PropertyType.ATTACK_PERCENT,heroGrowthCurveType);
        CalculateSingleProperty(ref base_armor, ref add_armor, ref armorRead, armor_factor, armor_star_add, (int)PropertyType.ARMOR, star, level, (int)PropertyType.ARMOR_PERCENT,heroGrowthCurveType);
        CalculateSingleProperty(ref base_magic_hurt, ref add_magic_hurt, ref magicHurtRead, magic_factor, magic_star_add, (int)PropertyType.MAGIC, star, level, (int)PropertyType.MAGIC_PERCENT,heroGrowthCurveType);
        CalculateSingleProperty(ref base_hp, ref add_hp, ref hpRead, hp_factor, hp_star_add, (int)PropertyType.HP, star, level, (int)PropertyType.HP_PERCENT,heroGrowthCurveType);
        CalculateSingleProperty(ref base_magic_anti_hurt, ref add_magic_anti_hurt, ref magicAntiRead, magic_anti_fator, magic_anti_star_add, (int)PropertyType.MAGIC_ANTI, star, level, (int)PropertyType.MAGIC_ANTI_PERCENT,heroGrowthCurveType);
        CalculateSingleProperty(ref base_hit, ref add_hit, ref hitRead, hit_factor, hit_star_add, (int)PropertyType.HIT, star, level, (int)PropertyType.HIT_PERCENT,0);
        CalculateSingleProperty(ref base_dodge, ref add_dodge, ref dodgeRead, dodge_factor, dodge_star_add, (int)PropertyType.DODGE, star, level, (int)PropertyType.DODGE_PERCENT,0);
        CalculateSingleProperty(ref base_crit, ref add_crit, ref critRead, crit_factor, crit_star_add, (int)PropertyType.CRIT, star, level, (int)PropertyType.CRIT_PERCENT,0);
        CalculateSingleProperty(ref base_anti_crit, ref add_anti_crit, ref antiCritRead, anti_crit_factor, anti_crit_star_add, (int)PropertyType.ANTI_CRIT, star, level, (int)PropertyType.ANTI_CRIT_PERCENT,0);
        effectHitRead = GetSkillSingleAddPropertyValue((int)PropertyType.EFFECT_HIT)+ SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAttributeById(heroId, (int)PropertyType.EFFECT_HIT) + baseEffectHitRead;
        effectAntiRead = GetSkillSingleAddPropertyValue((int)PropertyType.EFFECT_ANTI) + SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAttributeById(heroId, (int)PropertyType.EFFECT_ANTI) + baseEffectAntiRead;
        finalCritMultipleRead = baseCritMultipleRead + GetSkillSingleAddPropertyValue((int)PropertyType.CRIT_MULTIPLE)+ SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAttributeById(heroId, (int)PropertyType.CRIT_MULTIPLE);
        CalculateHeroFightPower();
    }
    private void CalculateSingleProperty(ref float baseVal, ref float addVal, ref float finalVal, float[] _valFactor, float[] _starAdd, int _propertyType, int _star, int _lv, int _percentId,int _growthType)
    {
        // The base is computed first because CalcuateAddProperty scales its percent bonuses by it.
        baseVal = CalcuateBaseProperty(_valFactor, _starAdd, _propertyType, _star, _lv, _percentId,_growthType);
        addVal = CalcuateAddProperty(_propertyType, _percentId, baseVal);
        finalVal = baseVal + addVal;
    }
    public float GetRebirthVal(float[] _valFactor, float[] _starAdd, int _propertyType, int _percentId)
    {
        // Evaluates a stat at the current star and level using caller-supplied factor and star
        // arrays instead of the hero's own fields.
        float _val = CalcuateBaseProperty(_valFactor, _starAdd, _propertyType, star, level, _percentId,heroGrowthCurveType);
        float addval = CalcuateAddProperty(_propertyType, _percentId, _val);
        return _val + addval;
    }
    /// <summary>
    /// 计算英雄基础属性
    /// </summary>
    /// <param name="_valFactor"></param>
    /// <param name="_starAdd"></param>
    /// <param name="_propertyType"></param>
    /// <param name="_star"></param>
    /// <param name="_lv"></param>
    /// <param name="_percentId"></param>
    /// <returns></returns>
    private float CalcuateBaseProperty(float[] _valFactor, float[] _starAdd, int _propertyType, int _star, int _lv, int _percentId,int _growthType)
    {
        // The level formula is scaled by the growth curve, but the star addition is not; e.g.
        // formula 200, curve 1.5 and star addition 40 give 340.
        return MathFormula.CalculateMathFormula1Value(_valFactor, _lv) * (MathFormula.CalculateHeroGrowthCurce(_growthType, _lv)) + GetStarAddVal(_star, _starAdd, _propertyType);
    }
    /// <summary>
    /// 计算英雄加成属性
    /// </summary>
    /// <param name="_propertyType"></param>
    /// <param name="_percentId"></param>
    /// <param name="_baseVal"></param>
    /// <returns></returns>
    private float CalcuateAddProperty(int _propertyType, int _percentId, float _baseVal,List<SoulSeaItemData> useItems)
    {
        // Flat equipment, skill and soul sea amounts are added; equipment and soul sea percents
        // are summed and multiplied by the base. E.g. base 340 with percent 0.1 adds 34.
        return GetEquipAllLinesAndDProAddVal(_propertyType) + GetEquipAddVal(_propertyType) + GetSkillSingleAddPropertyValue(_propertyType) +
               (GetEquipAddVal(_percentId) + SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAttributeById(useItems, _percentId)) * _baseVal +
               SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAttributeById(useItems, _propertyType);
    }
    private float CalcuateAddProperty(int _propertyType, int _percentId, float _baseVal)
    {
        // The own-hero variant also adds family wake-up and pokemon bonuses and looks up soul sea
        // by heroId.
        return GetEquipAllLinesAndDProAddVal(_propertyType) + GetEquipAddVal(_propertyType) + GetSkillSingleAddPropertyValue(_propertyType) +
               (GetEquipAddVal(_percentId) + SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAttributeById(heroId, _percentId)) * _baseVal +
               SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAttributeById(heroId, _propertyType) + CalcuateFamilyScienceTreeAddProperty(_propertyType) + CalcuatePokemonAddProperty(_propertyType);


    }
    private float CalcuatePokemonAddProperty(int _type)
    {
        // The lookup takes only the property type, not this hero, so every hero gets the same
        // pokemon bonus.
        return SimpleSingleton<PokemonDataManager>.Instance.GetPokemonAddPropValueByType(_type);
    }
    private float CalcuateFamilyScienceTreeAddProperty(int _propertyType)
    {
        // Returns 0 when the player has no family (FamilyId 0), the wake-up map is null, or this
        // hero's profession has no entry.
        if (SimpleSingleton<PlayerInfoManager>.Instance.FamilyId == 0)
            return 0.0f;
        Dictionary<int, Dictionary<int, int>> familyWakeDic = SimpleSingleton<PlayerInfoManager>.Instance.FamilyWakeDic;
        if (familyWakeDic == null)
            return 0.0f;
        if(!familyWakeDic.ContainsKey(profession))
            return 0.0f;
        Dictionary<int, int> wakeProLevel = familyWakeDic[profession];
        // Keys are copied into a list first so the indexed loop reads a fixed set of ids.
        List<int> curPlayerWakeDataIds = new List<int>(wakeProLevel.Keys);
        float _val = 0.0f;
        for (int i = 0; i < curPlayerWakeDataIds.Count; i++)
        {
            int id = curPlayerWakeDataIds[i];
            SCHeroFamilyWakeUpTR data = (fb.SCHeroFamilyWakeUpTR)LocalDataManager.getInstance().GetDataById(id, typeof(SCHeroFamilyWakeUpTR));
            if (data == null)
            {
                Debuger.LogError(string.Format("scherofamilywakeup表中没有该id： {0}", id));
                continue;
            }
            if (data.property_type != _propertyType)
                continue;
            // Each matching row's value is multiplied by its level in the map; e.g. "2.5" at level
            // 4 adds 10. Missing rows are logged and skipped, and rows for other properties are
            // ignored.
            _val += float.Parse(data.property_value) * wakeProLevel[id];
        }
        return _val;
    }
    /// <summary>
    /// 获取英雄指定等级的属性
    /// </summary>
    /// <param name="_property"></param>
    /// <param name="_lv"></param>
    /// <returns></returns>
    public float CalculateLevelProperty(int _property, int _lv)
    {
        // Previews a stat at another level but the current star, through the own-hero add path;
        // properties other than the five listed return 0.
        float _val = 0.0f;
        float _addVal = 0.0f;
        switch (_property)
        {
            case (int)PropertyType.ATTACK:
                _val = CalcuateBaseProperty(attack_factor, attack_star_add, (int)PropertyType.ATTACK, star, _lv, (int)PropertyType.ATTACK_PERCENT,heroGrowthCurveType);
                _addVal = CalcuateAddProperty((int)PropertyType.ATTACK, (int)PropertyType.ATTACK_PERCENT, _val);
                break;
            case (int)PropertyType.ARMOR:
                _val = CalcuateBaseProperty(armor_factor, armor_star_add, (int)PropertyType.ARMOR, star, _lv, (int)PropertyType.ARMOR_PERCENT,heroGrowthCurveType);
                _addVal = CalcuateAddProperty((int)PropertyType.ARMOR, (int)PropertyType.ARMOR_PERCENT, _val);
                break;
            case (int)PropertyType.MAGIC:
                _val = CalcuateBaseProperty(magic_factor, magic_star_add, (int)PropertyType.MAGIC, star, _lv, (int)PropertyType.MAGIC_PERCENT,heroGrowthCurveType);
                _addVal = CalcuateAddProperty((int)PropertyType.MAGIC, (int)PropertyType.MAGIC_PERCENT, _val);
                break;
            case (int)PropertyType.HP:
                _val = CalcuateBaseProperty(hp_factor, hp_star_add, (int)PropertyType.HP, star, _lv, (int)PropertyType.HP_PERCENT,heroGrowthCurveType);
                _addVal = CalcuateAddProperty((int)PropertyType.HP, (int)PropertyType.HP_PERCENT, _val);
                break;
            case (int)PropertyType.MAGIC_ANTI:
                _val = CalcuateBaseProperty(magic_anti_fator, magic_anti_star_add, (int)PropertyType.MAGIC_ANTI, star, _lv, (int)PropertyType.MAGIC_ANTI_PERCENT,heroGrowthCurveType);
                _addVal = CalcuateAddProperty((int)PropertyType.MAGIC_ANTI, (int)PropertyType.MAGIC_ANTI_PERCENT, _val);
                break;
        }
        return _val + _addVal;
    }

    /// <summary>
    /// 设置英雄属性(给玩家提供的接口)
    /// </summary>
    public void SetHeroPropertyData(GetAllHeroesResponse.HeroAndArmyInfo _hero_data,List<SoulSeaItemData> useItems = null)
    {
        // Both fields must be set before parsing, since ParseHeroRebirthProperty reads them rather
        // than taking arguments.
        templateId = _hero_data.heroTemplateId;
        heroRebirth = _hero_data.rebirth;
        heroId = _hero_data.heroId;
        star = _hero_data.star;
        level = _hero_data.level;
        exp = _hero_data.exp;
        // Starts from the server's power value until the stat pipeline recalculates it.
        fightForce = _hero_data.forces;
        hero_spawn_time = _hero_data.getHeroTime;
        // Only a value of exactly 1 counts as locked.
        isLock = _hero_data.@lock == 1;
        // A rebirth count of 0 or less uses the base hero table.
        if (heroRebirth <= 0)
            ParseHeroProperty(templateId);
        else
            ParseHeroRebirthProperty();
        // Must run after the growth parse and before the activation loop, because it recreates
        // haveEquipList.
        ParseHeroCommoneProperty(templateId);
        SetUnitSkill(_hero_data.heroSkills);
        // Items are matched by static equipment id. When equipInfo is null, the item is active
        // with only its config data; line ids are applied only when present.
        for (int i = 0; i < haveEquipList.Count; i++)
        {
            for (int j = 0; j < _hero_data.equipPlace.Count; j++)
            {
                if (_hero_data.equipPlace[j].equipTid == haveEquipList[i].StaticEquipId)
                {
                    haveEquipList[i].IsActivation = true;
                    if (_hero_data.equipPlace[j].equipInfo != null)
                    {
                        if (_hero_data.equipPlace[j].equipInfo.linesId != null)
                        {
                            haveEquipList[i].SetEquiplineData(_hero_data.equipPlace[j].equipInfo.linesId);
                        }
                        haveEquipList[i].SetEquipExclusivelineData(_hero_data.equipPlace[j].equipInfo.exclusive);
                        haveEquipList[i].SetEquipLvAndProData(_hero_data.equipPlace[j].equipInfo.level);
                    }
                }
            }
        }
        // Sums active equipment bonuses and refreshes; the Refresh that follows runs again, this
        // time with the supplied soul sea items.
        SetEquipAddVal();
        Refresh(useItems);

        // Applies the server's skin id for this hero through PlayerInfoManager.
        SimpleSingleton<PlayerInfoManager>.Instance.ChangeHeroSkin(_hero_data.heroId, _hero_data.skinId);
    }

    #region 英雄等级相关
    /// <summary>
    /// 更新英雄等级
    /// </summary>
    /// <param name="_lv"></param>
    /// <param name="_exp"></param>
    public void UpdateHeroLevel(int _lv, int _exp, List<Skill> lvSkill)
    {
        // Unlike UpdateHeroStar, every skill in the list is passed to UnitSkillUpdate without
        // checking whether the hero already has it.
        level = _lv;
        exp = _exp;
        if (lvSkill != null && lvSkill.Count > 0)
        {
            int count = lvSkill.Count;
            for (int i = 0; i < count; i++)
            {
                UnitSkillUpdate(lvSkill[i]);
            }
        }
        Refresh();
    }

    /// <summary>
    /// 获得当前英雄给蕴灵进度条增加的经验
    /// </summary>
    /// <returns>返回获得的经验</returns>
    public int GetGiveExp(int _profess)
    {
        // The same-profession bonus applies only to exp heroes whose profession matches _profess
        // or is 0; the final value comes from the table for this level and rate.
        float _val = 0.0f;
        if (isExpHero)
        {
            if (_profess == profession || profession == 0)
                _val = extraExp;
        }
        return CommonFunction.GetHeroExpLevelDataById(level, heroRate, _val);
    }

    /// <summary>
    /// 获取升一级所需要的金币
    /// </summary>
    /// <returns></returns>
    public int GetCostGold()
    {
        // Evaluates the level gold formula at the current level and truncates it; returns 0 and
        // logs an error when the formula is missing.
        int _val = 0;
        if (lvGoldFator != null)
        {
            _val+= (int)MathFormula.CalculateMathFormula1Value(lvGoldFator, level);
        }
        else
        {
            Debuger.LogError(string.Format("id = {0}的英雄 level_gold 字段为空", templateId));
        }
        return _val;
    }

    /// <summary>
    /// 获取经验条的经验百分比
    /// </summary>
    /// <returns>百分比值</returns>
    public static float GetHeroLevelPoint(int level, int exp, int maxLevel = 60)
    {
        SCHeroLevelUpTR data = new SCHeroLevelUpTR();
        // At or above maxLevel the current level's row is the target; below it, the next level's
        // row is.
        if (level >= maxLevel)
        {
            data = (SCHeroLevelUpTR)LocalDataManager.getInstance().GetDataById(level, typeof(SCHeroLevelUpTR));
        }
        else
        {
            data = (SCHeroLevelUpTR)LocalDataManager.getInstance().GetDataById(level + 1, typeof(SCHeroLevelUpTR));
        }
        int recordExp = 0;

        // The current level's need_exp is the floor of the bar; at level 1 the floor is 0.
        if (level > 1)
        {
            SCHeroLevelUpTR lastData = (SCHeroLevelUpTR)LocalDataManager.getInstance().GetDataById(level, typeof(SCHeroLevelUpTR));
            recordExp = lastData.need_exp;
        }

        float rate = 0;
        if (data.need_exp - recordExp != 0)
        {
            // Floors to whole percent; e.g. floor 100, target 300 and exp 175 give floor(37.5) =
            // 37, returned as 0.37. At the cap above level 1 both rows match, so the rate is 0.
            rate = (Mathf.Floor((exp - recordExp) * 100f / (data.need_exp - recordExp))) * 0.01f;
        }

        return rate;
    }

    /// <summary>
    /// 更新英雄等级及经验(给英雄提供接口)
    /// </summary>
    /// <param name="_level"></param>
    /// <param name="_exp"></param>
    public void UpdateHeroLevelAndExp(int _level, int _exp)
    {
        // Sets level and exp and refreshes without touching skills.
        level = _level;
        exp = _exp;
        Refresh();
    }
    #endregion

    /// <summary>
    /// 获取羁绊红点显示信息
    /// </summary>
    /// <returns></returns>
    public string GetRedDotStatus()
    {
        int canActiveNum = 0; //可激活的羁绊数量

        return string.Format("{0}#{1}#{2}", 0, canActiveNum, 0);
    }
}
