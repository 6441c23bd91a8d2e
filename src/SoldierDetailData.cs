/*
 * Builds a soldier's stats on top of the hero data base class. SetSoliderPropertyData records the
 * ids and the owning hero, reads the soldier's row from the hero table, and then assigns its
 * skills. The table row supplies the stat formulas as parsed coefficient arrays, together with
 * energy, vampire and strengthening values.
 */
using UnityEngine;
using System.Collections.Generic;
using game.main;
using com.drarilia.xianxia.protocols.proto;
using fb;

public class SoldierDetailData:HeroAndMercenaryData {
    public string show_card_name { get; set; }

    /// <summary>
    /// 小兵属于的英雄
    /// </summary>
    HeroDetailData belongHero;

    public SoldierDetailData() : base()
    {

    }
    /// <summary>
    /// The base value comes from the stat formula at the given level. The bonus is the flat add
    /// scaled by the percent and is not applied to the base. For example, base 100, add 20 and
    /// percent 0.5 give a final of 110.
    /// </summary>
    void CalculateSingleProperty(ref float baseVal, ref float finalVal, float[] _valFactor, int _lv, float _addVal, float _addPercent)
    {
        baseVal = MathFormula.CalculateMathFormula1Value(_valFactor, _lv);
        finalVal = baseVal + _addVal * _addPercent;
    }
    void CalculateSoldierFightPower()
    {
        // Weighted sum of the stats. For example, armor 10, magic resist 10, hp 260, crit 3, hit
        // 3, anti-crit 3 and dodge 3 give 10 + 10 + 10 + 5 + 10 = 45.
        fightForce = armorRead + magicAntiRead + hpRead / 26f + (critRead + hitRead) * 5f / 6f + (antiCritRead + dodgeRead) * 5f / 3f;
        // Only the damage stat matching the attack type counts, at double weight. With attack type
        // 1 and attack 50, the example above reaches 145.
        if (attactType == 1)
        {
            fightForce += attackRead * 2;
        }
        else
        {
            fightForce += magicHurtRead * 2;
        }
        int skillCount = haveSkills.Count;
        for (int i = 0; i < skillCount; i++)
        {
            SkillData tempData = haveSkills[i];
            if (tempData.cast_type != 3 && tempData.open_level <= 0)
            {
                break;
            }
        }
    }
    /// <summary>
    /// 设置小兵数据
    /// </summary>
    /// <param name="armyId"></param>
    /// <param name="armyTemplated"></param>
    /// <param name="armySkill"></param>
    /// <param name="_heroData"></param>
    public void SetSoliderPropertyData(string armyId,int armyTemplated ,List<com.drarilia.xianxia.protocols.proto.Skill> armySkill,HeroDetailData _heroData)
    {
        // The ids and the owning hero are stored before parsing, because ParseSoliderData reads
        // the row by templateId.
        heroId = armyId;
        templateId = armyTemplated;
        belongHero = _heroData;
        // The table data is loaded before the skills are applied, so SetUnitSkill runs on a
        // soldier whose base fields are already filled.
        ParseSoliderData(templateId);
        SetUnitSkill(armySkill);
    }

    /// <summary>
    /// 解析小兵表数据
    /// </summary>
    /// <param name="_id"></param>
    void ParseSoliderData(int _id)
    {
       // When the id has no row, only an error is logged, and every stat and factor field keeps
       // its previous value.
       SCHeroTR soldier= SHeroMgr.Instance.GetHeroDataById(_id);
       if (soldier != null)
       { 
           // The factor fields keep the parsed formula coefficients rather than final numbers.
           // They are evaluated at a level elsewhere, for example through CalculateSingleProperty.
           attack_factor = MathFormula.ParseMathFormula1(soldier.attack);
           magic_factor = MathFormula.ParseMathFormula1(soldier.magic_attack);
           armor_factor = MathFormula.ParseMathFormula1(soldier.armor);
           magic_anti_fator = MathFormula.ParseMathFormula1(soldier.magic_defence);
           hp_factor = MathFormula.ParseMathFormula1(soldier.hp);

           baseCritMultipleRead = soldier.crit_multiple;
           hit_factor = MathFormula.ParseMathFormula1(soldier.hit);
           dodge_factor = MathFormula.ParseMathFormula1(soldier.dodge);
           crit_factor = MathFormula.ParseMathFormula1(soldier.crit);
           anti_crit_factor = MathFormula.ParseMathFormula1(soldier.tenacity);

           name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(soldier.name);
           hero_position = soldier.hero_position;
           type = soldier.type;
           prefab_resource_id = soldier.prefab_resource_id;
           show_prefab_name = soldier.show_prefab_name;
           count = soldier.count;
           info = soldier.info;
           hero_painting = soldier.hero_painting;
           call_audio = soldier.call_audio;
           maxLevel = soldier.max_level;
           costSoul = soldier.use_soul;
           soldier_call_cd = soldier.cd;

           initSoul = soldier.init_soul;
           state_machine_type = soldier.state_machine_type;
           attactType = soldier.attack_type;

           //能量
           energyMax = soldier.total_energy;
           init_energy = soldier.init_energy;
           atk_energy_num = soldier.attack_get_energy;
           skill_energy_num = soldier.skill_get_energy;
           kill_energy_coefficient = soldier.kill_get_energy_coefficient;
           dead_energy = soldier.dead_give_energy;
           beAtk_energy_num = soldier.attacked_get_energy;
           wave_energy = soldier.get_energy_after_wave;
            //吸血技能
           physicalVampire = soldier.physical_hp_steal;
           magicVampire = soldier.magical_hp_steal;
           //治疗强度
           treatStrengthen = soldier.treat_strengthen;
           //护盾强度
           shieldStrengthen = soldier.shield_strengthen;
      }
      else
      {
          Debuger.LogError(string.Format("s_hero表中 查不到id = {0} 的英雄数据",_id));
      }
    }
}
