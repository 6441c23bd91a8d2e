/*
 * Holds one battle unit's data and builds its skill list. Data enters through
 * SetCommonPropertyData, which copies final stats sent by the server in a CallPetInfo and static
 * fields from the hero table, or through SetSummonData, which derives stats from the table's
 * formulas. haveSkills is filled by SetUnitSkill or SetCommonUnitSkill and patched by
 * UnitSkillUpdate, and each of these ends in GetSkillAddPropertyValue, which rebuilds the shared
 * type_skillValue map of passive bonuses. Refresh dispatches to virtual panel-calculation hooks
 * that are empty in this class, and several name properties append the current skin suffix on
 * every read.
 */
using game.main;
using UnityEngine;
using System.Collections.Generic;
using fb;
using System;
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// Stat fields ending in Read hold final values behind get-only properties; within this class only
/// SetCommonPropertyData and SetSummonData write them.
/// </summary>
public class HeroAndMercenaryData
{

    public HeroAndMercenaryData()
    {
    }
	/// <summary>
	/// 技能触发类型 【0：自动释放 1：怒气释放 2：技能按钮释放 3：普通攻击 4：被动释放】
	/// </summary>
	public enum SkillTriggerType
	{
		/// <summary>
		/// Members are cast to int and compared with SkillData.cast_type, so their order is their
		/// value: normalAttack is 3 and beFriendly_release is 4. Inserting a member above them
		/// would change which skills count as the normal attack or as passive bonuses.
		/// </summary>
		auto_release,
		hero_energy_release,
		click_release,
		normalAttack,
		beFriendly_release,
		beEnemy_release,
		auto_release_count
	}
	public float giveSoul{ set; get; }

	public string call_audio{ set; get;}  //召唤音效

    public string name;
    public int hero_position;
    public int type;
    public int profession_characteristic;
    public int prefab_resource_id;
    public string prefab_skin_id;
    string prefab_name_read;
    /// <summary>
    /// The getter returns the stored base name followed by the current skin suffix for heroId,
    /// looked up on every read. A null or empty suffix leaves the base name unchanged, so a value
    /// read back can differ from the value set.
    /// </summary>
    public string prefab_name
    {
        get
        {
            return string.Format("{0}{1}", prefab_name_read, PlayerInfoManager.Instance.GetHeroSkin(heroId));
        }
        set
        {
            prefab_name_read = value;
        }
    }

    string show_prefab_name_read;
    /// <summary>
    /// Follows the same skin-suffix rule as prefab_name, applied to the display prefab name.
    /// </summary>
    public string show_prefab_name
    {
        get
        {
            return string.Format("{0}{1}", show_prefab_name_read, PlayerInfoManager.Instance.GetHeroSkin(heroId));
        }
        set
        {
            show_prefab_name_read = value;
        }
    }

    public int count;

    /// <summary>
    /// 攻击方式(hidden属性：1近战，2远程)
    /// </summary>
    public int attactType;

    public string info;

    /// <summary>
    /// 皮肤ID
    /// </summary>
    public int skinId;

	string hero_painting_read;
	/// <summary>
	/// Follows the same skin-suffix rule as prefab_name, applied to the painting name.
	/// </summary>
	public string hero_painting
	{
		get
		{
			return string.Format("{0}{1}", hero_painting_read, PlayerInfoManager.Instance.GetHeroSkin(heroId));
		}
		set
		{
			hero_painting_read = value;
		}
	}

	public int maxLevel{ set;get;}

	public int maxStar{ set;get;}

    public float costSoul { set; get; }

    public float soldier_call_cd { set; get; }

    public float initSoul { set; get; }

    public float fightForce { get; set; }      //战力

    public int state_machine_type { get; set; }  //状态机类型

	/// <summary>
	/// These and the pokemon fields are copied straight from CallPetInfo in SetCommonPropertyData
	/// and are not touched by SetSummonData.
	/// </summary>
	public int yaofuId;
	public int yaofuStar;
	public int yaofuRebirth;
	public int equipNum;

	public int pokemonId;			// 装备的精灵ID
	public int pokemonStar;			// 精灵的等级
	
	public List<int> soulSeaEffectids;		//灵海对战斗属性影响的点ID
	
	string heroDynamic_painting_read;
	/// <summary>
	/// Unlike the suffixed names, this yields the stored dynamic painting only when heroId has no
	/// skin; with any skin set it returns an empty string.
	/// </summary>
	public string heroDynamicPainting
	{
		get
		{
			string result = string.Empty;
			if (string.IsNullOrEmpty(PlayerInfoManager.Instance.GetHeroSkin(heroId)))
			{
				result = heroDynamic_painting_read;
			}
			return result;
		}
		set
		{
			heroDynamic_painting_read = value;
		}
	}


    /// <summary>
    /// 英雄ID
    /// </summary>
    public string heroId;
    /// <summary>
    /// 自然指数
    /// </summary>
    public string natureQuality;
    /// <summary>
    /// 模板ID
    /// </summary>
    public int templateId;
    /// <summary>
    /// 等级
    /// </summary>
    public int level;
    /// <summary>
    /// 经验
    /// </summary>
    public int exp;
    /// <summary>
    /// 星级
    /// </summary>
    public int star;


    /// <summary>
    /// 能量MAX
    /// </summary>
    public int energyMax;
	/// <summary>
	/// 初始能量
	/// </summary>
    public int init_energy;
	/// <summary>
	/// 攻击增加能量
	/// </summary>
    public int atk_energy_num;
	/// <summary>
	/// 技能增加能量
	/// </summary>
    public int skill_energy_num;
	/// <summary>
	/// 击杀能量系数
	/// </summary>
    public float kill_energy_coefficient;
	/// <summary>
	/// 受击增加能量
	/// </summary>
    public float beAtk_energy_num;
	/// <summary>
	/// 死亡给敌方增加能量
	/// </summary>
    public int dead_energy;
	/// <summary>
	/// 上下半场结束回合增加能量
	/// </summary>
    public int wave_energy;
	/// <summary>
	/// 物理吸血系数
	/// </summary>
    public float physicalVampire;
	/// <summary>
	/// 法术吸血系数
	/// </summary>
    public float magicVampire;
	/// <summary>
	/// 治疗强度
	/// </summary>
    public float treatStrengthen;
	/// <summary>
	/// 护盾强度
	/// </summary>
    public float shieldStrengthen;
    /// <summary>
    /// 装备列表
    /// </summary>
    public string heroEquipList;

    /// <summary>
    /// 成长曲线类型
    /// </summary>
    protected int heroGrowthCurveType;
    /// <summary>
    /// 轮回等级
    /// </summary>
    public int heroRebirth;

    /// <summary>
    /// 卡牌底框
    /// </summary>
    protected string cardFlash;
    public string CardFlash
    {
        get { return cardFlash; }
    }

    /// <summary>
    /// 攻击力
    /// </summary>
    protected float attackRead;
    /// <summary>
    /// Final attack, assigned from the server in SetCommonPropertyData or accumulated from table
    /// formulas in SetSummonData; with no setter, other classes can only read it.
    /// </summary>
    public float attack
    {
        get
        {
            return attackRead;
        }
    }
    /// <summary>
    ///	攻击力附加值
    /// </summary>
    protected float add_attack;
    public float addAttack
    {
        get
        {
            return add_attack;
        }
    }
    /// <summary>
    /// 攻击基础值
    /// </summary>
    protected float base_attack;
    public float baseAttack
    {
        get
        {
            return base_attack;
        }
    }
    /// <summary>
    /// 攻击百分比
    /// </summary>
    protected float base_per;
    public float baseper
    {
        get
        {
            return base_per;
        }
    }
    /// <summary>
    /// 攻击力成长系数
    /// </summary>
    protected float[] attack_factor;
    /// <summary>
    /// 攻击力星级加成
    /// </summary>
    protected float[] attack_star_add;
    /// <summary>
    /// 护甲
    /// </summary>
    protected float armorRead;
    public float armor
    {
        get
        {
            return armorRead;
        }
    }
    /// <summary>
    /// 护甲附加值
    /// </summary>
    protected float add_armor;
    public float addArmor
    {
        get
        {
            return add_armor;
        }
    }
    /// <summary>
    /// 护甲基础值
    /// </summary>
    protected float base_armor;
    public float baseArmor
    {
        get
        {
            return base_armor;
        }
    }
    /// <summary>
    /// 护甲成长系数
    /// </summary>
    protected float[] armor_factor;
    /// <summary>
    /// 护甲星级加成
    /// </summary>
    protected float[] armor_star_add;
    /// <summary>
    /// 生命
    /// </summary>
    protected float hpRead;
    public float hp
    {
        get
        {
            return hpRead;
        }
    }
    /// <summary>
    /// 生命附加
    /// </summary>
    protected float add_hp;
    public float addHp
    {
        get
        {
            return add_hp;
        }
    }

    protected float base_hp;
    public float baseHp
    {
        get
        {
            return base_hp;
        }
    }
    /// <summary>
    /// 生命成长系数
    /// </summary>
    protected float[] hp_factor;
    /// <summary>
    /// 生命星级加成
    /// </summary>
    protected float[] hp_star_add;
    /// <summary>
    /// 法术伤害
    /// </summary>
    protected float magicHurtRead;
    public float magicHurt
    {
        get
        {
            return magicHurtRead;
        }
    }
    /// <summary>
    /// 法术伤害附加值
    /// </summary>
    protected float add_magic_hurt;
    public float addMagicHurt
    {
        get
        {
            return add_magic_hurt;
        }
    }

    protected float base_magic_hurt;
    public float baseMagicHurt
    {
        get
        {
            return base_magic_hurt;
        }
    }
    /// <summary>
    /// 法术伤害成长系数
    /// </summary>
    protected float[] magic_factor;
    /// <summary>
    /// 法术伤害星级加成
    /// </summary>
    protected float[] magic_star_add;
    /// <summary>
    /// 法术抗性
    /// </summary>
    protected float magicAntiRead;
    public float magicAnti
    {
        get
        {
            return magicAntiRead;
        }
    }
    /// <summary>
    /// 法术抗性附加值
    /// </summary>
    protected float add_magic_anti_hurt;
    public float addMagicAntiHurt
    {
        get
        {
            return add_magic_anti_hurt;
        }
    }

    protected float base_magic_anti_hurt;
    public float baseMagicAntiHurt
    {
        get
        {
            return base_magic_anti_hurt;
        }
    }
    /// <summary>
    /// 法术抗性成长系数
    /// </summary>
    protected float[] magic_anti_fator;
    /// <summary>
    /// 法术抗性星级加成
    /// </summary>
    protected float[] magic_anti_star_add;
    /// <summary>
    /// 命中
    /// </summary>
    protected float hitRead;
    public float hit
    {
        get
        {
            return hitRead;
        }
    }
    /// <summary>
    /// 命中附加值
    /// </summary>
    protected float add_hit;
    public float addHit
    {
        get
        {
            return add_hit;
        }
    }

    protected float base_hit;
    public float baseHit
    {
        get
        {
            return base_hit;
        }
    }
    /// <summary>
    /// 命中成长系数
    /// </summary>
    protected float[] hit_factor;
    /// <summary>
    /// 命中星级加成
    /// </summary>
    protected float[] hit_star_add;
    /// <summary>
    /// 闪避
    /// </summary>
    protected float dodgeRead;
    public float dodge
    {
        get
        {
            return dodgeRead;
        }
    }
    /// <summary>
    /// 闪避附加值
    /// </summary>
    protected float add_dodge;
    public float addDodge
    {
        get
        {
            return add_dodge;
        }
    }

    protected float base_dodge;
    public float baseDodge
    {
        get
        {
            return base_dodge;
        }
    }
    /// <summary>
    /// 闪避成长系数
    /// </summary>
    protected float[] dodge_factor;
    /// <summary>
    /// 闪避星级加成
    /// </summary>
    protected float[] dodge_star_add;
    /// <summary>
    /// 暴击
    /// </summary>
    protected float critRead;
    public float crit
    {
        get
        {
            return critRead;
        }
    }
    /// <summary>
    /// 暴击附加值
    /// </summary>
    protected float add_crit;
    public float addCrit
    {
        get
        {
            return add_crit;
        }
    }

    protected float base_crit;
    public float baseCrit
    {
        get
        {
            return base_crit;
        }
    }
    /// <summary>
    /// 暴击成长系数
    /// </summary>
    protected float[] crit_factor;
    /// <summary>
    /// 暴击星级加成
    /// </summary>
    protected float[] crit_star_add;
    /// <summary>
    /// 暴抗
    /// </summary>
    protected float antiCritRead;
    public float antiCrit
    {
        get
        {
            return antiCritRead;
        }
    }
    /// <summary>
    /// 暴抗附加值
    /// </summary>
    protected float add_anti_crit;
    public float addAntiCrit
    {
        get
        {
            return add_anti_crit;
        }
    }

    protected float base_anti_crit;
    public float baseAntiCrit
    {
        get
        {
            return base_anti_crit;
        }
    }
    /// <summary>
    /// 暴抗成长系数
    /// </summary>
    protected float[] anti_crit_factor;
    /// <summary>
    /// 暴抗星级加成
    /// </summary>
    protected float[] anti_crit_star_add;
    /// <summary>
    /// 暴击倍数
    /// </summary>
    protected float baseCritMultipleRead;
    public float baseCritMultiple
    {
        get
        {
            return baseCritMultipleRead;
        }
    }
    /// <summary>
    /// 最终暴击倍数
    /// </summary>
    protected float finalCritMultipleRead;
    public float critMultiple
    {
        get
        {
            return finalCritMultipleRead;
        }
    }
    /// <summary>
    /// 效果命中
    /// </summary>
    protected float baseEffectHitRead;
    public float baseEffectHit
    {
        get
        {
            return baseEffectHitRead;
        }
    }
    protected float addEffectHitRead;
    public float addEffectHit
    {
        get
        {
            return addEffectHitRead;
        }
    }
    protected float effectHitRead;
    public float effect_hit
    {
        get
        {
            return effectHitRead;
        }
    }
    /// <summary>
    /// 效果抵抗
    /// </summary>
    protected float baseEffectAntiRead;
    public float baseEffectAnti
    {
        get
        {
            return baseEffectAntiRead;
        }
    }
    protected float addEffectAntiRead;
    public float addEffectAnti
    {
        get
        {
            return addEffectAntiRead;
        }
    }
    protected float effectAntiRead;
    /// <summary>
    /// Returns the effect resistance held in effectAntiRead, which SetCommonPropertyData fills from
    /// the server's effectResist.
    /// </summary>
    public float effect_dodge
    {
        get
        {
            return effectAntiRead;
        }
    }
    /// <summary>
    /// 当前血值
    /// </summary>
    protected float curhp;
    /// <summary>
    /// Only SetCommonPropertyData writes curhp in this class, so a summon built by SetSummonData
    /// keeps 0.
    /// </summary>
    public float curHp
    {
        get
        {
            return curhp;
        }
    }

    /// <summary>
    /// 技能列表
    /// </summary>
    public List<SkillData> haveSkills;

    /// <summary>
      /// 类型-属性集
      /// </summary>
    public Dictionary<int, float> type_skillValue;

    /// <summary>
    /// Builds haveSkills by checking server skills against the table's skill list for templateId.
    /// Matched skills are kept, table skills the server did not send are added at level 0, and the
    /// list is sorted by open level. The normal attack is then placed first, the first entries are
    /// marked unlocked, and passive bonuses are rebuilt.
    /// </summary>
    public virtual void SetUnitSkill(List<Skill> _skills)
    {
        // Maps each table skill id to its open level; entries are removed as server skills match,
        // so what remains are skills the unit has not yet learned.
        Dictionary<int, int> allSkillList = FindUnitAllSkillIdList();
		string weaponId = SHeroMgr.Instance.GetHeroDataById(templateId).awake_skill;
		// The awake skill is added with open level 100; Dictionary.Add throws if base_skill
		// already lists the same id.
		if (!string.IsNullOrEmpty(weaponId)) {
			allSkillList.Add(int.Parse (weaponId), 100);
		}
        this.haveSkills = new List<SkillData>();
        
          
        SkillData ordinaryAttackData = null;
        for (int i = 0; i < _skills.Count; i++)
        {
            // A server skill absent from the table list is logged and skipped, so it never reaches
            // haveSkills.
            if (!allSkillList.ContainsKey(_skills[i].templateId))
            {
                Debuger.LogError(string.Format("前后端数据不一致  技能id = {0} 英雄id = {1}", _skills[i].templateId, this.templateId));
            }
            else
            {
                SkillData skill_data = CreateSingleSkillData(_skills[i]);
                skill_data.open_level = allSkillList[skill_data.skillId];
                // The normal attack is held aside rather than added, so the sort below cannot move
                // it; it is inserted at index 0 afterwards.
                if (skill_data.cast_type == (int)SkillTriggerType.normalAttack)
                {
                    ordinaryAttackData = skill_data;
                }
                else
                {
                    this.haveSkills.Add(skill_data);
                }
                //将已经存在的sql技能索引移除
                allSkillList.Remove(skill_data.skillId);
            }
        }

        //装载默认技能
        foreach (int skill_id in allSkillList.Keys)
        {
            SkillData tempData = new SkillData();
            // A level of 0 loads the skill's table data for display; open_level stays at its table
            // value, so GetSkillAddPropertyValue ignores it until it is unlocked.
            tempData.GetAllDataFromSql(skill_id, this, 0);
            tempData.open_level = allSkillList[skill_id];
            this.haveSkills.Add(tempData);
        }

        // Int32.CompareTo returns -1, 0 or 1, so open level decides whenever it differs and
        // skillId only breaks ties. For levels 10 vs 20 and ids 5 vs 3, -1 + 0.5 gives -0.5, and
        // the sign keeps a first.
        this.haveSkills.Sort((SkillData a, SkillData b) => {
            return Math.Sign(a.open_level.CompareTo(b.open_level) + a.skillId.CompareTo(b.skillId)*0.5f);
        });

        // With no normal attack, index 0 holds the lowest-open-level skill, and GetAttackInterval
        // and GetRange return 0.
        if (ordinaryAttackData != null)
        {
            //把普攻移动到第一位
            haveSkills.Insert(0, ordinaryAttackData);
        }
        else
        {
            Debuger.LogError(string.Format("单位id = {0}的没有普攻", templateId));
        }


        //把易变的属性初始化为到达等级后的属性
        for (int i = 0; i < _skills.Count && i < haveSkills.Count; i++)
        {
            // This loop runs up to _skills.Count times over haveSkills, which now starts with the normal
            // attack. If server skills were dropped as mismatched and few defaults were added, it
            // stops at the end of haveSkills.
            haveSkills[i].open_level = -1;
        }

        //刷新技能属性加成
        GetSkillAddPropertyValue();
    }
	/// <summary>
	/// Builds haveSkills straight from the server list with no table check, which suits called
	/// pets. Each skill's subsidiary skills are added just before it and share its server id and
	/// level. Every entry keeps open_level -1 from CreateSingleSkillData, so every passive friendly
	/// skill contributes to type_skillValue.
	/// </summary>
	public void SetCommonUnitSkill(List<Skill> _skills)
	{
		haveSkills = new System.Collections.Generic.List<SkillData>();

		for (int i = 0; i < _skills.Count; i++)
		{
			SkillData skillData = CreateSingleSkillData(_skills[i]);
			// subsidiary_skills_data holds skill template ids; a null entry returned by the
			// factory is skipped.
			if (skillData.subsidiary_skills_data != null && skillData.subsidiary_skills_data.Length > 0)
			{
				for (int j = 0; j < skillData.subsidiary_skills_data.Length; j++)
				{
					SkillData s_skill_data = CreateSubsidiarySkillDatas(skillData.skill_server_id, skillData.skill_level, skillData.subsidiary_skills_data[j]);
					if(s_skill_data != null)
						haveSkills.Add(s_skill_data);
				}
			}
			haveSkills.Add(skillData);
		}

		//刷新技能属性加成
		GetSkillAddPropertyValue();
		// AddSkillProperty has an empty body here, so only type_skillValue changes at this step.
		AddSkillProperty();
    }

    /// <summary>
    /// open_level -1 marks the skill as unlocked, which GetSkillAddPropertyValue requires;
    /// SetUnitSkill overwrites it with the table's open level when the skill is kept.
    /// </summary>
    protected SkillData CreateSingleSkillData(Skill _skill)
    {
        SkillData skill_data = new SkillData();
        skill_data.skill_server_id = _skill.skillId;
        skill_data.open_level = -1;
        skill_data.GetAllDataFromSql(_skill.templateId, this, _skill.level);
        return skill_data;
    }

	/// <summary>
	/// Wraps a subsidiary template id in a Skill that carries the parent's server id and level,
	/// then loads it the same way as a server skill.
	/// </summary>
	protected SkillData CreateSubsidiarySkillDatas(string tempBaseId, int level, int skillId)
	{
		Skill skill = new Skill();
		skill.templateId = skillId;
		skill.level = level;
		skill.skillId = tempBaseId;

		SkillData skill_data = CreateSingleSkillData(skill);
		return skill_data;
	}
	/// <summary>
	/// 技能发生可能的变化
	/// </summary>
	/// <param name="_skill">Skill.</param>
	public void UnitSkillUpdate(Skill _skill)
	{
		SkillData tmpSkillData = CreateSingleSkillData(_skill);
		// The match is on the table skill id, so an update replaces the first entry with that id,
		// keeping its position in the list.
		int index = FindSkillById(_skill.templateId);
		if (index >= 0) {
			haveSkills[index] = tmpSkillData;
		} else {
			// A new skill is appended at the end without re-sorting, so the normal attack stays at
			// index 0.
			haveSkills.Add(tmpSkillData);
		}

        //刷新技能属性加成
        GetSkillAddPropertyValue();
	}

    /// <summary>
    /// Performs a linear search returning the index of the first skill with this table id, or -1;
    /// it expects haveSkills to have been built already.
    /// </summary>
    public int FindSkillById(int _skill_id)
    {
        for (int i = 0; i < haveSkills.Count; i++)
        {
            if (haveSkills[i].skillId == _skill_id)
            {
                return i;
            }
        }
        return -1;
    }

	/// <summary>
	/// 刷新所有属性
	/// </summary>
	public virtual void Refresh(List<SoulSeaItemData> useItems = null)
	{	
        // With no soul-sea items the unit's own panel values are recalculated; a list selects the
        // path used for another player's hero. Both hooks are empty in this class and do work only
        // when a subclass overrides them.
        if(useItems == null)
        {
            CalPanelFinalProperty();
        }
        else
        {
            CalOtherPlayerHeroPanelFinalProperty(useItems);
        }

		
	}

    /// <summary>
    /// Parses the table's base_skill string into skill id to open level. Entries are separated by
    /// '|' and each splits on '#' into id and level. A malformed entry makes int.Parse throw, and a
    /// repeated id makes Dictionary.Add throw. An empty string yields an empty map.
    /// </summary>
    public Dictionary<int, int> FindUnitAllSkillIdList()
    {
        Dictionary<int, int> tempSkillIdDic = new Dictionary<int, int>();

        string base_skill = SHeroMgr.Instance.GetHeroDataById(this.templateId).base_skill;
        if (!string.IsNullOrEmpty(base_skill))
        {
            string[] base_skill_arr = base_skill.Split('|');
            for (int i = 0; i < base_skill_arr.Length; i++)
            {
                string[] single = base_skill_arr[i].Split('#');
                tempSkillIdDic.Add(int.Parse(single[0]), int.Parse(single[1]));
            }
        }

        return tempSkillIdDic;
    }



    public virtual void CalOtherPlayerHeroPanelFinalProperty(List<SoulSeaItemData> useItems)
    {

    }

    /// <summary>
    /// 刷新最终面板属性
    /// </summary>
    public virtual void CalPanelFinalProperty()
    { 

    }

    /// <summary>
    /// 刷新技能属性加成
    /// </summary>
    protected void GetSkillAddPropertyValue()
    {
        // The map is replaced rather than cleared, so skills removed since the last call leave no
        // stale bonus.
        type_skillValue = new Dictionary<int, float>();
        for (int i = 0; i < haveSkills.Count; i++)
        {
            // Only unlocked skills (open_level below 0) with the beFriendly_release trigger add
            // their property bonuses; each call to GetAddProperty adds into the shared map.
            if (haveSkills[i].open_level < 0 && haveSkills[i].cast_type == (int)SkillTriggerType.beFriendly_release)
            {
                haveSkills[i].GetAddProperty(type_skillValue); 
            }
        }
    }
    /// <summary>
    /// 添加技能的属性加成
    /// </summary>
    protected void AddSkillProperty()
    {
    }

    /// <summary>
    /// 获取单个技能的属性加成
    /// </summary>
    public float GetSkillSingleAddPropertyValue(int _type)
    {
        // Returns 0 both before any skill list is built and when no unlocked passive skill gives
        // this property type.
        if (type_skillValue != null && type_skillValue.ContainsKey(_type))
        {
            return type_skillValue[_type];
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Returns the cooldown of the first normal-attack skill as the attack interval, or 0 if there
    /// is none; unlike GetRange it expects haveSkills to be non-null.
    /// </summary>
    public float GetAttackInterval()
    {
        for (int i = 0; i < haveSkills.Count; i++)
        {
            if (haveSkills[i].cast_type == (int)SkillTriggerType.normalAttack)
            {
                return haveSkills[i].skill_cd_F;
            }
        }
        return 0;
    }

    /// <summary>
    /// 获取攻击范围
    /// </summary>
    public float GetRange()
    {
        // Returns 0 when the skill list is missing or empty, otherwise the reach of the first
        // normal-attack skill, or 0 if none is found.
        if (haveSkills == null || haveSkills.Count < 1)
            return 0;
        for (int i = 0; i < haveSkills.Count; i++)
        {
            if (haveSkills[i].cast_type == (int)SkillTriggerType.normalAttack)
            {
                return haveSkills[i].distance;
            }
        }
        return 0;
    }

    /// <summary>
    /// Performs the same linear search as FindSkillById but returns the SkillData itself, or null
    /// when absent.
    /// </summary>
    public SkillData FindSkillBySkillId(int _skillId)
    {
        for (int i = 0; i < haveSkills.Count; i++)
        {
            if (haveSkills[i].skillId == _skillId)
            {
                return haveSkills[i];
            }
        }
        return null;
    }

	/// <summary>
	/// Loads a unit from a server CallPetInfo: final stats, current HP, energy and gear ids come
	/// from the message. With sqlType 0 it then fills names, prefabs, soul costs and energy rules
	/// from the hero table. It always finishes by building skills from the message and calling
	/// Refresh, so type_skillValue is current before Refresh runs.
	/// </summary>
	public void SetCommonPropertyData(CallPetInfo pet_data, int sqlType = 0)
	{
        CallPetInfo.CallPet single_data = pet_data.callPet;
		heroId = single_data.callPetUid;
		templateId = single_data.callPetTemplateId;
		attackRead = single_data.attack;
		armorRead = single_data.armor;
		magicHurtRead = single_data.magicHurt;
		magicAntiRead = single_data.magicDefence;
		hpRead = single_data.hp;
		dodgeRead = single_data.dodge;
		critRead = single_data.crit;
		pokemonId = pet_data.pokemonId;
		pokemonStar = pet_data.pokemonStar;
		antiCritRead = single_data.tenacity;
		finalCritMultipleRead = single_data.critMulity;
		hitRead = single_data.hit;
        yaofuId = pet_data.yaofuId;
        yaofuStar = pet_data.yaofuStar;
        yaofuRebirth = pet_data.yaofuRebirth;
        equipNum = pet_data.equipNum;
        skinId = pet_data.heroSkin;
		soulSeaEffectids = pet_data.skillEffectIds;

		effectHitRead = single_data.effectHit;
		effectAntiRead = single_data.effectResist;

		curhp = single_data.curHP;
		// The server's current MP becomes the starting energy; the table's init_energy is not read
		// on this path.
		init_energy = single_data.curMp;

		// The skin id is copied only when the player owns hero data for this heroId; otherwise
		// prefab_skin_id keeps its previous value.
		if (PlayerInfoManager.Instance.GetHeroData(heroId) != null)
		{
			prefab_skin_id = PlayerInfoManager.Instance.GetHeroSkin(heroId);
		}

		// Any sqlType other than 0 skips the table load, leaving name, prefab and energy fields at
		// their previous values.
		if(sqlType == 0)
		{
		    fb.SCHeroTR tempData = SHeroMgr.Instance.GetHeroDataById(single_data.callPetTemplateId);
		    if (tempData != null)
		    {
		        name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(tempData.name);
		        info = SLanguageMulityMgr.Instance.GetLanguageChValBykey(tempData.info);
		        hero_position = tempData.hero_position;
		        type = tempData.type;
		        profession_characteristic = tempData.profession_characteristic;
		        prefab_resource_id = tempData.prefab_resource_id;
		        show_prefab_name = tempData.show_prefab_name;
		        count = tempData.count;
		        hero_painting = tempData.hero_painting;
		        call_audio = tempData.call_audio;
		        maxLevel = tempData.max_level;
		        costSoul = tempData.use_soul;
		        soldier_call_cd = tempData.cd;
		        initSoul = tempData.init_soul;

		        state_machine_type = tempData.state_machine_type;

		        energyMax = tempData.total_energy;
		        atk_energy_num = tempData.attack_get_energy;
		        skill_energy_num = tempData.skill_get_energy;
		        kill_energy_coefficient = tempData.kill_get_energy_coefficient;
		        dead_energy = tempData.dead_give_energy;
		        beAtk_energy_num = tempData.attacked_get_energy;
		        wave_energy = tempData.get_energy_after_wave;
		        physicalVampire = tempData.physical_hp_steal;
		        magicVampire = tempData.magical_hp_steal;
		        treatStrengthen = tempData.treat_strengthen;
		        shieldStrengthen = tempData.shield_strengthen;
		    }
		    else
		    {
		        Debuger.LogError(string.Format("s_hero表不存在id = {0}的数据", single_data.callPetTemplateId));
		    }
		}
        // Skills come from the message with no table check, so a called pet keeps every skill the
        // server sent.
        SetCommonUnitSkill(pet_data.skill);
        Refresh();

	}


	/// <summary>
	/// Creates one summon unit for each skill with a call_pet_id above 0. Each summon gets a fresh
	/// HeroAndMercenaryData with zeroed stats and is wrapped through
	/// BattleUnitData.UnitDataFromHero. A unit whose skills summon nothing yields an empty list.
	/// </summary>
	public List<BattleUnitData> GetSummonUnitDataBySkill()
	{
		List<BattleUnitData> result = new List<BattleUnitData>();
		for (int i = 0; i < haveSkills.Count; i++)
		{
			if (haveSkills[i].call_pet_id > 0)
			{
				HeroAndMercenaryData sumData = new HeroAndMercenaryData();
				sumData.SetSummonData(this, haveSkills[i].call_pet_id, haveSkills[i].skill_server_id);
				BattleUnitData _battleUnitData = BattleUnitData.UnitDataFromHero(sumData);
				result.Add(_battleUnitData);
			}
		}
		return result;
	}

	/// <summary>
	/// Fills a summon from the hero table row for summonPetID. Stats are added onto the current
	/// fields, which are zero on a new instance as GetSummonUnitDataBySkill creates, so calling
	/// twice on the same object adds them again. No skills are set here, and a missing row leaves
	/// every stat at its prior value.
	/// </summary>
	public void SetSummonData(HeroAndMercenaryData summoner, int summonPetID, string summonSkillServerId)
	{
		fb.SCHeroTR tempData = SHeroMgr.Instance.GetHeroDataById(summonPetID);
		templateId = summonPetID;
		// The summoning skill's server id becomes the summon's heroId, so skin lookups in the name
		// properties use that id.
		heroId = summonSkillServerId;

		if (tempData != null)
		{
			name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(tempData.name);
			info = SLanguageMulityMgr.Instance.GetLanguageChValBykey(tempData.info);
			hero_position = tempData.hero_position;
			heroDynamic_painting_read = tempData.hero_spine_scale_id;
			type = tempData.type;
			profession_characteristic = tempData.profession_characteristic;
			prefab_resource_id = tempData.prefab_resource_id;
			show_prefab_name = tempData.show_prefab_name;
			count = tempData.count;
			hero_painting = tempData.hero_painting;
			call_audio = tempData.call_audio;
			maxLevel = tempData.max_level;
			costSoul = tempData.use_soul;
			soldier_call_cd = tempData.cd;
			initSoul = tempData.init_soul;

			state_machine_type = tempData.state_machine_type;
			energyMax = tempData.total_energy;
			init_energy = tempData.init_energy;
			atk_energy_num = tempData.attack_get_energy;
			skill_energy_num = tempData.skill_get_energy;
			kill_energy_coefficient = tempData.kill_get_energy_coefficient;
			dead_energy = tempData.dead_give_energy;
			wave_energy = tempData.get_energy_after_wave;
			beAtk_energy_num = tempData.attacked_get_energy;
			physicalVampire = tempData.physical_hp_steal;
			magicVampire = tempData.magical_hp_steal;
			treatStrengthen = tempData.treat_strengthen;
			shieldStrengthen = tempData.shield_strengthen;

			// Each table stat is a formula string that is parsed and evaluated with quality fixed
			// at 1.
			int quality = 1;
			attackRead += MathFormula.CalculateMathFormula1Value(MathFormula.ParseMathFormula1(tempData.attack), quality);
			armorRead += MathFormula.CalculateMathFormula1Value(MathFormula.ParseMathFormula1(tempData.armor), quality);
			magicHurtRead += MathFormula.CalculateMathFormula1Value(MathFormula.ParseMathFormula1(tempData.magic_attack), quality);
			magicAntiRead += MathFormula.CalculateMathFormula1Value(MathFormula.ParseMathFormula1(tempData.magic_defence), quality);
			hpRead += MathFormula.CalculateMathFormula1Value(MathFormula.ParseMathFormula1(tempData.hp), quality);
			dodgeRead += MathFormula.CalculateMathFormula1Value(MathFormula.ParseMathFormula1(tempData.dodge), quality);
			critRead += MathFormula.CalculateMathFormula1Value(MathFormula.ParseMathFormula1(tempData.crit), quality);
			antiCritRead += MathFormula.CalculateMathFormula1Value(MathFormula.ParseMathFormula1(tempData.tenacity), quality);
			// The crit multiplier is a plain table number and is added without a formula.
			finalCritMultipleRead += tempData.crit_multiple;
			hitRead += MathFormula.CalculateMathFormula1Value(MathFormula.ParseMathFormula1(tempData.hit), quality);
		}
		else
		{
			// With no table row, templateId and heroId are still set but every other field keeps
			// its prior value.
			Debuger.LogError("没有该id的召唤物    " + summonPetID);
		}


	}


}
