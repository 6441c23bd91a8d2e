/*
 * Holds one skill's settings and fills them from configuration tables by skill id. A caller uses
 * the hero or the monster overload of GetAllDataFromSql, which stores the level and the owner and
 * then runs the id-only overload. That overload copies the skill row, evaluates the cooldown
 * formula at skill_level, maps the battle-table type to cast_type and, for passive skills, sums
 * stat bonuses into the private attrDic. GetAddProperty later adds those sums into a caller's
 * dictionary, so it has something to give only after a load. skill_level must be set before the
 * id-only load, because the cooldown and the bonuses are both computed from it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using fb;

public class SkillData
{

    /// <summary>
    /// 技能固有召唤宠物
    /// </summary>
    public int call_pet_id { get; set; }

    /// <summary>
    /// id
    /// </summary>
    public int skillId { get; set; }

    /// <summary>
    /// 技能服务器id
    /// </summary>
    public string skill_server_id { get; set; }

    /// <summary>
    /// 名字
    /// </summary>
    public string name { get; set; }

    /// <summary>
    /// 图标
    /// </summary>
    public string icon { get; set; }

    /// <summary>
    /// 作用距离
    /// </summary>
    public float distance { get; set; }

    /// <summary>   
    /// 进场cd时间
    /// </summary>
    public float enter_cd { get; set; }

    /// <summary>
    ///  技能cd时间
    /// </summary>
    public float skill_cd_F { get; set; }

    /// <summary>
    ///   初始技能cd时间
    /// </summary>
    public float init_skill_cd_F { get; set; }

    /// <summary>
    /// 生命
    /// </summary>
    public int hp_F { get; set; }

    /// <summary>
    /// 技能类型   1.主动  2.支援  3.普攻  4.被动
    /// </summary>
    public int cast_type { get; set; }

    /// <summary>
    /// 技能触发方式  0---不触发 1---回合外触发 2---回合内触发
    /// </summary>
    public int skill_trigger_type { get; set; }

    /// <summary>
    /// 战魂消耗
    /// </summary>
    public int cost_soul { get; set; }

    /// <summary>
    /// 技能等级
    /// </summary>
    public int skill_level { get; set; }

    /// <summary>
    ///无敌 0：不打断         1：打断
    ///硬直 2：不打断         3：打断
    ///霸体 4：不打断         5：打断  
    /// </summary>
    public int hand_skill_interrupt { get; set; }

    /// <summary>
    /// 解锁等级
    /// </summary>
    public int open_level { get; set; }

    /// <summary>
    /// 最大等级
    /// </summary>
    public int max_level;

    /// <summary>
    /// 英雄配置表
    /// </summary>
    public HeroAndMercenaryData hero_data;

    /// <summary>
    /// 怪物配置表
    /// </summary>
    public MonsterData monster_data;

    /// <summary>
    /// 技能效果配置表
    /// </summary>
    public Dictionary<int, SkillEffectData> effects;

    /// <summary>
    /// 美术资源文件
    /// </summary>
    public SkillArtData[] all_art_data;

    /// <summary>
    /// 副属性技能效果ids
    /// </summary>
    public int[] subsidiary_skills_data;

    /// <summary>
    /// 技能升级关联
    /// </summary>
    public string skill_up_relation { get;set; }
    /// <summary>
    /// Copied from the skill row in GetAllDataFromSql, alongside skill_up_relation.
    /// </summary>
    public string skill_up_relation_effect { get; set; }
    public string skill_up_relation_num { get; set; }

    /// <summary>
    /// 唤醒描述
    /// </summary>
    public string wake_up_description { get; set; }

    /// <summary>
    /// 透明度控制
    /// </summary>
    public SFEffectTR transEffect = null;

    /// <summary>
    /// 技能延迟调用特效
    /// </summary>
    public DelayEffect[] effect_delay = null;

    /// <summary>
    /// 技能特效概率随机
    /// </summary>
    public EffectRand[] effect_rands = null;

    /// <summary>
    /// 触发间隔
    /// </summary>
    public string trigger_gap { get; set; }

    /// <summary>
    /// Not assigned anywhere in this class, so it keeps its default of 0 unless other code sets it.
    /// </summary>
    public float trigger_probability { get; set; }
    /// <summary>
    /// Copied from the skill row during GetAllDataFromSql.
    /// </summary>
    public float target_mission_interrupt { get; set; }

    /// <summary>
    /// Like trigger_probability, this is not assigned in this class.
    /// </summary>
    public float init_trigger_probability { get; set; }

    /// <summary>
    /// 技能升级需求 资源类型 0表示铜钱 1表示主角碎片
    /// </summary>
    public int upgrade_cost_type { get; set; }

    public struct DelayEffect
    {
        //效果id
        public int id;
        //延迟时间
        public float delayTime;
    }

    public struct EffectRand
    {
        //随机的效果id数组
        public int[] ids;

        //几率数组
        public float[] rands;
    }


    /// <summary>
    /// Logs a warning with the skill id, then gives all_art_data exactly one default SkillArtData.
    /// Code that reads all_art_data[0] then finds an entry, although every field in it is empty.
    /// </summary>
    void CreateTriggerSkillArt()
    {
        Debuger.LogWarning(string.Format("没有美术配置表 skill_id = {0}", skillId));
        all_art_data = new SkillArtData[1];
        SkillArtData data = new SkillArtData();
        all_art_data[0] = data;
    }

	/// <summary>
	/// 骑士
	/// </summary>
	/// <param name="id"></param>
	/// <param name="_hero_data"></param>
	/// <param name="_skillLv"></param>
    public void GetAllDataFromSql(int id, HeroAndMercenaryData _hero_data, int _skillLv)
    {
        // The level has to be stored before the id-only overload runs, because that overload
        // evaluates the cooldown formula and the passive bonuses at skill_level. If this line came
        // after the call, both would use the previous level, or 0 on a fresh instance.
        skill_level = _skillLv;
        hero_data = _hero_data;
        GetAllDataFromSql(id);
    }

	/// <summary>
	/// 怪物
	/// </summary>
	/// <param name="id"></param>
	/// <param name="_monster_data"></param>
	/// <param name="_skillLv"></param>
    public void GetAllDataFromSql(int id, MonsterData _monster_data, int _skillLv)
    {
        // Same order as the hero overload: the level is set first, then the owning monster, and
        // only then is the table row loaded.
        skill_level = _skillLv;
        monster_data = _monster_data;
        GetAllDataFromSql(id);
    }

    /// <summary>
    ///给战斗表现用---cast,trigger,mwakeup...
    ///给s_skill表用---active,normal,passive
    /// </summary>
    /// <param name="_id"></param>
    /// <returns></returns>
    public int GetSkillTypeBySkillId(int _id)
    {
        // Looks up the battle-side skill record for the id. A missing record, or one that is not
        // of the expected type, gives null through the as-cast and falls through to return 0.
        SOLRAZO.Battle.SOLRAZORoleSkillData roleSkillData = SOLRAZOLocalDataManager.Instance.GetDataById(_id, typeof(SOLRAZO.Battle.SOLRAZORoleSkillData)) as SOLRAZO.Battle.SOLRAZORoleSkillData;
        if (roleSkillData != null)
        {
            //主动
            if (roleSkillData.type == SOLRAZO.Battle.SOLRAZOSkillType.MANUAL)
            {
                // The four branches produce the 1–4 codes listed on cast_type. For example, a
                // PASSIVE battle skill yields 4, and GetAttrVal uses the same PASSIVE check to
                // decide whether it gathers bonuses.
                return 1;
            }
            //支援
            else if (roleSkillData.type == SOLRAZO.Battle.SOLRAZOSkillType.ACTIVE)
            {
                return 2;
            }
            //(对单体)普攻
            else if (roleSkillData.type == SOLRAZO.Battle.SOLRAZOSkillType.NORMAL)
            {
                return 3;
            }
            //被动
            else if (roleSkillData.type == SOLRAZO.Battle.SOLRAZOSkillType.PASSIVE)
            {
                return 4;
            }
        }

        // Returned when no record exists or its type is none of the four handled values, so
        // cast_type 0 means "unknown" to callers.
        return 0;
    }

    /// <summary>
    /// 从数据加载xml配置表数据到结构体
    /// </summary>
    /// <param name="id"></param>
    public void GetAllDataFromSql(int id)
    {
        // skillId is set before anything else because GetAttrVal later looks the battle record up
        // by skillId rather than by the parameter. It also means the id stays recorded even if the
        // table lookup fails.
        this.skillId = id;

        SCSkillTR Skill = (SCSkillTR)LocalDataManager.getInstance().GetDataById(id, typeof(SCSkillTR));

        // A missing row logs an error and leaves every other field at its previous value. On a
        // fresh instance that means defaults, apart from skillId and whatever the overloads set.
        if (Skill == null)
        {
            Debuger.LogError("没有该id的skill" + id);
            return;
        }
        name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(Skill.name);
        call_pet_id = Skill.call_pet_id;
        icon = Skill.icon;
        max_level = Skill.max_level;
        distance = Skill.distance;
        //------cd与等级的关系
        enter_cd = Skill.enter_cd;
        // The cooldown column holds a formula string. It is parsed into coefficients and then
        // evaluated at the current skill_level, so the same row yields a different skill_cd_F for
        // each level.
        float[] param = MathFormula.ParseMathFormula1(Skill.skill_cd_F);
        skill_cd_F = MathFormula.CalculateMathFormula1Value(param, skill_level);
        hp_F = Skill.hp_F;
        // cast_type comes from the battle table, not from the skill row, through
        // GetSkillTypeBySkillId.
        cast_type = GetSkillTypeBySkillId(id);
        skill_trigger_type = Skill.trigger_type;
        hand_skill_interrupt = Skill.hand_skill_interrupt;
        cost_soul = Skill.cost_soul;
        upgrade_cost_type = Skill.upgrade_cost_type;
        target_mission_interrupt = Skill.target_mission_interrupt;
        wake_up_description = Skill.wake_up_description;
        skill_up_relation = Skill.skill_up_relation;
        skill_up_relation_effect = Skill.skill_up_relation_effect;
        trigger_gap = Skill.trigger_gap;
        skill_up_relation_num = Skill.skill_up_relation_num;

        //加载被动技能所产生的属性
        if (GetAttrVal())
        {
            return;
        }

        //加载副属性
        if (!string.IsNullOrEmpty(Skill.subsidiary_skill))
        {
            // The subsidiary column is a '#'-separated list of integers. For example, "12#ab#7"
            // gives three slots, [12, 0, 7]: an entry that does not parse stays 0 instead of being
            // dropped, so the array length always equals the number of pieces.
            string[] subsids = Skill.subsidiary_skill.Split('#');
            subsidiary_skills_data = new int[subsids.Length];
            for (int i = 0; i < subsids.Length; ++i)
            {
                int dataNum = 0;
                if (int.TryParse(subsids[i], out dataNum))
                {
                    subsidiary_skills_data[i] = dataNum;
                }
            }
        }
    }

    /// <summary>
    /// Accumulated stat bonuses keyed by property id, filled only by AddNewProperty. It is created
    /// on first use and never cleared in this class, so loading the same instance twice adds the
    /// bonuses a second time.
    /// </summary>
    private Dictionary<int, float> attrDic;
    /// <summary>
    /// Collects stat bonuses only for skills whose battle record is PASSIVE. It walks every effect
    /// id of every effect point, and for effects of type 8 or 10 reads known keys from the effect's
    /// JSON. Each value is a formula string evaluated at skill_level and added under a property id:
    /// the "...Add" keys go to ids in the 100s and the "...Pct" keys to the matching ids in the
    /// 200s. It returns true when attrDic holds at least one entry.
    /// </summary>
    bool GetAttrVal()
    {
        SOLRAZO.Battle.SOLRAZORoleSkillData roleSkillData = SOLRAZOLocalDataManager.Instance.GetDataById(skillId, typeof(SOLRAZO.Battle.SOLRAZORoleSkillData)) as SOLRAZO.Battle.SOLRAZORoleSkillData;
        if (roleSkillData != null && roleSkillData.type == SOLRAZO.Battle.SOLRAZOSkillType.PASSIVE)
        {
            if (roleSkillData.effectPoints != null)
            {
                for (int i = 0; i < roleSkillData.effectPoints.Length; i++)
                {
                    List<int> skillEffectData = new List<int>(roleSkillData.effectPoints[i].effectIds);
                    if (skillEffectData != null)
                    {
                        for (int j = 0; j < skillEffectData.Count; j++)
                        {
                            SOLRAZO.Battle.SOLRAZORoleSkillEffectData singleSkillEffectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(skillEffectData[j]);
                            if (singleSkillEffectData != null)
                            {
                                //战士增伤技能
                                if (singleSkillEffectData.typeId == 8 || singleSkillEffectData.typeId == 10)
                                {
                                    LitJson.JsonData data = singleSkillEffectData.jsonObject;
                                    // A null or empty JSON object ends the whole scan with false
                                    // at once, even if earlier effects already added entries to
                                    // attrDic. Those entries stay in the dictionary.
                                    if (data == null || data.Count <= 0)
                                    {
                                        Debuger.Log("技能Id："+skillId+",解析json串的值是："+data);
                                        return false;
                                    }
                                    LitJson.JsonData temp = null;
                                    if (data.TryGetValue("physicalAtkAdd", out temp))
                                    {
                                        // Each matching key is evaluated independently, so one
                                        // JSON object can contribute to several properties in a
                                        // single pass.
                                        AddNewProperty(101, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("physicalAtkPct", out temp))
                                    {
                                        AddNewProperty(201, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("magicAtkAdd", out temp))
                                    {
                                        AddNewProperty(102, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("magicAtkPct", out temp))
                                    {
                                        AddNewProperty(202, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("physicalDefenceAdd", out temp))
                                    {
                                        AddNewProperty(103, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("physicalDefencePct", out temp))
                                    {
                                        AddNewProperty(203, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("magicDefenceAdd", out temp))
                                    {
                                        AddNewProperty(104, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("magicDefencePct", out temp))
                                    {
                                        AddNewProperty(204, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("maxHpAdd", out temp))
                                    {
                                        AddNewProperty(105, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("maxHpPct", out temp))
                                    {
                                        AddNewProperty(205, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("dodgeAdd", out temp))
                                    {
                                        AddNewProperty(107, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("dodgePct", out temp))
                                    {
                                        AddNewProperty(207, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("hitAdd", out temp))
                                    {
                                        AddNewProperty(106, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("hitPct", out temp))
                                    {
                                        AddNewProperty(206, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("critAdd", out temp))
                                    {
                                        AddNewProperty(108, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("critPct", out temp))
                                    {
                                        AddNewProperty(208, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("skillCritAdd", out temp))
                                    {
                                        AddNewProperty(111, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("critMultipleAdd", out temp))
                                    {
                                        AddNewProperty(110, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("critResistAdd", out temp))
                                    {
                                        AddNewProperty(109, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("critResistPct", out temp))
                                    {
                                        AddNewProperty(209, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("effect_hit", out temp))
                                    {
                                        AddNewProperty(116, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                    if (data.TryGetValue("effect_dodge", out temp))
                                    {
                                        AddNewProperty(117, MathFormula.CalculateMathFormula1Value((string)temp, skill_level));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // The result reflects everything in attrDic, including entries left by an earlier load on
        // the same instance, and not only what this call added.
        if (attrDic != null && attrDic.Count > 0)
        {
            return true;
        }
        return false;
    }

	/// <summary>
	/// Sums values per property id. For example, two effects giving 101 the values 5 and 3 leave
	/// attrDic[101] = 8.
	/// </summary>
	private void AddNewProperty(int _type,float _val)
	{
		if (attrDic == null) {
			attrDic = new Dictionary<int, float> ();
		}
		if (attrDic.ContainsKey (_type)) {
			attrDic [_type] += _val;
		} else {
			attrDic.Add (_type, _val);
		}
	}

	/// <summary>
	/// Adds this skill's bonuses into the caller's dictionary instead of replacing them, and
	/// creates any missing key at 0 first. For example, type_value {101:10} with attrDic {101:8,
	/// 201:0.1} becomes {101:18, 201:0.1}. When attrDic is null, because the skill is not passive
	/// or has no bonuses, the dictionary is left unchanged.
	/// </summary>
	public void GetAddProperty(Dictionary<int,float> type_value)
	{
		if(attrDic != null)
		{
			// Dictionary's enumerator implements IDictionaryEnumerator, so this cast succeeds.
			// Keys and values come back boxed, which is why they are cast back to int and float
			// below.
			IDictionaryEnumerator en = (IDictionaryEnumerator)attrDic.GetEnumerator();
			while (en.MoveNext())
			{
				int type = (int)en.Key;
				if(!type_value.ContainsKey(type))
				{
					type_value.Add(type,0);
				}
				type_value[type] += (float)en.Value;
			}
		}
	}
}
