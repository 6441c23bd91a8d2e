/*
 * Carries one battle unit's identity, model resources and combat stats. UnitDataFromHero builds an
 * instance from hero data; it calls SetModeResourceById to fill the model fields from the
 * SFModelCommonTR table, then copies the stats. GetUnitProp later pushes those stats into a new
 * property component as base values. CheckStateMachineLimit and ChangeSkillMinRange read and
 * adjust the instance during battle.
 */
using UnityEngine;
using System.Collections.Generic;
using fb;
using System;

public class BattleUnitData
{
    public string id = string.Empty;
    public int flagId = 0;
    public int unitSId;
    public int prefabID;
    /// <summary>
    /// Default move speed for a new instance; UnitDataFromHero sets it again to moveSpeedConst, the
    /// same value of 3.
    /// </summary>
    public float moveSpeed = 3f;
    public const float moveSpeedConst = 3f;
    public float angelSpeed = 10f; // 用于控制转身
    public float volume;
    public float height;
    public float deathTime;
    public float behitTime;

    // BattleLogicUnit
    public float attack_dis;
    public float skill_min_range;                      //技能最小距离，用于技能CD时间内后退
    public float move_range;

    public int level;
    public int unit_type;
    public AIType aIType;
    public int hero_position;

    public string prefab_name;
    public float prefab_scale;														//模型缩放大小
    public int blood_num;
    public bool isMonster;
    public string name;
    public int count;
    public string death_audio;
    public List<SkillData> have_skill = null;                                        //hero/monster
    public float temp_hp_percent;
    public int state_machine_type;
    public SFEffectTR death_effect;
    public bool isTower;
    public SFEffectTR[] permanent_effect;
    public string permanent_audio;
    /// <summary>
    /// Maps a state_machine_type to the skill ids allowed in it; a type without an entry allows
    /// every skill.
    /// </summary>
    public Dictionary<int, HashSet<int>> stateSkillLimit;
    public float skillCrit;
    public string icon;
    //----------
    public int blood;																//血量
    public float attack;															//攻击
    public float armor;																//护甲
    public float anti_magic;														//魔抗
    public float magic_damage;														//魔法伤害
    public float hit;																//命中
    public float dodge;																//闪避
    public float crit;																//暴击
    public float antiCrit;															//抗暴击
    public float critMultiple;												//暴击倍数
    public int energyMax;												//能量
    public int init_energy;
    public int death_energy;
    public int atk_energy_num;
    public int skill_energy_num;
    /// <summary>
    /// Sent to MpKillBase. The guide unit manager overwrites it on monsters with 500 for three
    /// listed ids and 20 for all others.
    /// </summary>
    public float kill_energy_coefficient;
    public float wave_energy;
    public float beAtk_energy_num;													//受击的能量
    public float physicalVampire;									//物理吸血
    public float magicVampire;										//魔法吸血
    public float treatStrengthen;									//加强治疗
    public float shieldStrengthen;									//加强护盾
    public int is_boss_blood;
    //-------
    public int pos;
    public int yaofuId;
    public int yaofuStars;
    public int yaofuRebirth;
    public int equipNum;
    public int skinId;
    public int pokemonId;
    public int pokemonStar;
    public List<int> soulSeaEffectIds;
    public float effect_hit;
    public float effect_dodge;
    public float initHp;

    #region fuctions

    /// <summary>
    /// Fills the model fields from the SFModelCommonTR record with the given id; if the lookup
    /// yields null, every field keeps its value.
    /// </summary>
    public void SetModeResourceById(int prefab_resource_id, string prefab_skin_id)
    {
        SFModelCommonTR modelResource = (SFModelCommonTR)LocalDataManager.getInstance().GetDataById(prefab_resource_id, typeof(SFModelCommonTR));
        if (modelResource != null)
        {
            prefab_name = modelResource.prefab_name;
            if (!string.IsNullOrEmpty(prefab_skin_id))
            {
                // The skin id is appended directly to the prefab name, so prefab "m" with skin "2"
                // becomes "m2".
                prefab_name = string.Format("{0}{1}", modelResource.prefab_name, prefab_skin_id);
            }
            prefab_scale = modelResource.prefab_scale;

            volume = modelResource.volume;
            height = modelResource.height;
            deathTime = modelResource.death_time;
            behitTime = modelResource.behit_time;
            death_audio = modelResource.death_voice;
            // A death_effect of 0 or less skips the lookup and leaves any earlier death_effect in
            // place.
            if (modelResource.death_effect > 0)
            {
                death_effect = (SFEffectTR)LocalDataManager.getInstance().GetDataById(modelResource.death_effect, typeof(SFEffectTR));
            }
            
            // An empty permanent_effect leaves the array as it was, which is null on a new
            // instance.
            if(!string.IsNullOrEmpty(modelResource.permanent_effect))
            {
                // Effect ids are '#'-separated, so "3#5" yields a two-element array looked up by
                // ids 3 and 5. int.Parse throws on any part that is not an integer, including an
                // empty part from a doubled or trailing '#'.
                var eftStrArr = modelResource.permanent_effect.Split('#');
                permanent_effect = new SFEffectTR[eftStrArr.Length];
                for (int i = 0; i < eftStrArr.Length; i++)
                {
                    permanent_effect[i] = (SFEffectTR)LocalDataManager.getInstance().GetDataById(int.Parse(eftStrArr[i]), typeof(SFEffectTR));
                }
            }
            permanent_audio = modelResource.permanent_audio;

        }
    }
    /// <summary>
    /// Returns false only when a limit set exists for the current state type and lacks the skill.
    /// With {2: {10, 11}}, state 2 rejects skill 12, while state 3 or a null map accepts it.
    /// </summary>
    public bool CheckStateMachineLimit(int _skillId)
    {
        if (stateSkillLimit != null && stateSkillLimit.ContainsKey(state_machine_type) && !stateSkillLimit[state_machine_type].Contains(_skillId))
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Keeps the smallest range offered. Starting from the PositiveInfinity set in
    /// UnitDataFromHero, the first finite value is always taken, so 4 then 6 leaves 4.
    /// </summary>
    public void ChangeSkillMinRange(float _range)
    {
        if (_range < skill_min_range)
            skill_min_range = _range;
    }
    /// <summary>
    /// Creates a non-monster unit from hero data, with skillCrit zeroed and move speed fixed to the
    /// constant.
    /// </summary>
    static public BattleUnitData UnitDataFromHero(HeroAndMercenaryData _data)
    {
        BattleUnitData retData = new BattleUnitData();

        retData.id = _data.heroId;
        retData.unitSId = _data.templateId;
        // Runs before the assignments below, so the model record's prefab_scale is then
        // overwritten with 1.
        retData.SetModeResourceById(_data.prefab_resource_id, _data.prefab_skin_id);
        retData.prefabID = _data.prefab_resource_id;
        retData.level = _data.level;
        retData.have_skill = _data.haveSkills;
        retData.unit_type = _data.type;
        // The integer is cast directly, so it has to match the underlying number of an AIType
        // value.
        retData.aIType = (AIType)_data.profession_characteristic;
        retData.hero_position = _data.hero_position;
        retData.attack_dis = _data.GetRange();
        retData.name = _data.name;
        retData.isMonster = false;
        retData.death_energy = _data.dead_energy;
        retData.atk_energy_num = _data.atk_energy_num;
        retData.skill_energy_num = _data.skill_energy_num;
        retData.kill_energy_coefficient = _data.kill_energy_coefficient;
        retData.beAtk_energy_num = _data.beAtk_energy_num;
        retData.wave_energy = _data.wave_energy;
        retData.physicalVampire = _data.physicalVampire;
        retData.magicVampire = _data.magicVampire;
        retData.treatStrengthen = _data.treatStrengthen;
        retData.shieldStrengthen = _data.shieldStrengthen;
        retData.count = _data.count;
        retData.skill_min_range = float.PositiveInfinity;
        retData.prefab_scale = 1f;
        retData.state_machine_type = _data.state_machine_type;
        retData.moveSpeed = moveSpeedConst;
        retData.energyMax = _data.energyMax;
        retData.attack = _data.attack;
        retData.armor = _data.armor;
        retData.pokemonId = _data.pokemonId;
        retData.pokemonStar = _data.pokemonStar;
        retData.anti_magic = _data.magicAnti;
        retData.magic_damage = _data.magicHurt;
        retData.blood = (int)_data.hp;
        retData.hit = _data.hit;
        retData.dodge = _data.dodge;
        retData.crit = _data.crit;
        retData.antiCrit = _data.antiCrit;
        retData.critMultiple = _data.critMultiple;
        retData.skillCrit = 0f;
        retData.yaofuId = _data.yaofuId;
        retData.yaofuStars = _data.yaofuStar;
        retData.yaofuRebirth = _data.yaofuRebirth;
        retData.equipNum = _data.equipNum;
        retData.skinId = _data.skinId;
        retData.soulSeaEffectIds = _data.soulSeaEffectids;
        retData.effect_hit = _data.effect_hit;
        retData.effect_dodge = _data.effect_dodge;
        // initHp copies curHp while blood copies hp, so a unit can start below its base max HP.
        retData.initHp = _data.curHp;
        retData.init_energy = _data.init_energy;
        // Unit type 7 marks a tower; every other type clears the flag.
        if (retData.unit_type == 7)
        {
            retData.isTower = true;
        }
        else
        {
            retData.isTower = false;
        }
        return retData;
    }
    /// <summary>
    /// Builds a new property component from this unit's stats. Integer counts are cast to long,
    /// fractional stats are passed as floats, and Apply is called once after every base value is
    /// set.
    /// </summary>
    public IXMENEX.PropertySys.PropertyCompont GetUnitProp()
    {
        IXMENEX.PropertySys.PropertyCompont _prop = new IXMENEX.PropertySys.PropertyCompont();
        {
            _prop.Set(IXMENEX.PropertySys.PropType.MaxHpBase, (long)this.blood);
            _prop.Set(IXMENEX.PropertySys.PropType.MaxMpBase, (long)this.energyMax);
            _prop.Set(IXMENEX.PropertySys.PropType.InitMpBase, (long)this.init_energy);

            _prop.Set(IXMENEX.PropertySys.PropType.PhysicalAttackBase, this.attack);
            _prop.Set(IXMENEX.PropertySys.PropType.PhysicalDefenseBase, this.armor);
            _prop.Set(IXMENEX.PropertySys.PropType.MagicAttackBase, this.magic_damage);
            _prop.Set(IXMENEX.PropertySys.PropType.MagicDefenseBase, this.anti_magic);
            _prop.Set(IXMENEX.PropertySys.PropType.HitBase, this.hit);
            _prop.Set(IXMENEX.PropertySys.PropType.DodgeBase, this.dodge);
            _prop.Set(IXMENEX.PropertySys.PropType.CritBase, this.crit);
            _prop.Set(IXMENEX.PropertySys.PropType.CritResistBase, this.antiCrit);
            _prop.Set(IXMENEX.PropertySys.PropType.CritMultipleBase, this.critMultiple);

            _prop.Set(IXMENEX.PropertySys.PropType.MpDeathBase, (long)this.death_energy);
            _prop.Set(IXMENEX.PropertySys.PropType.MpBeHitBase, this.beAtk_energy_num);
            _prop.Set(IXMENEX.PropertySys.PropType.MpNormalBase, (long)this.atk_energy_num);
            _prop.Set(IXMENEX.PropertySys.PropType.MpSkillBase, (long)this.skill_energy_num);
            _prop.Set(IXMENEX.PropertySys.PropType.MpKillBase, this.kill_energy_coefficient);
            _prop.Set(IXMENEX.PropertySys.PropType.MpWaveBase, this.wave_energy);

            _prop.Set(IXMENEX.PropertySys.PropType.PhysicalVampireBase, this.physicalVampire);
            _prop.Set(IXMENEX.PropertySys.PropType.MagicVampireBase, this.magicVampire);
            _prop.Set(IXMENEX.PropertySys.PropType.TreatStrengthenBase, this.treatStrengthen);
            _prop.Set(IXMENEX.PropertySys.PropType.ShiledStrengthenBase, this.shieldStrengthen);

            _prop.Set(IXMENEX.PropertySys.PropType.Effect_hitBase, this.effect_hit);
            _prop.Set(IXMENEX.PropertySys.PropType.Effect_dodgeBase, this.effect_dodge);

            _prop.Apply();
        }
        return _prop;
    }
    #endregion
}
