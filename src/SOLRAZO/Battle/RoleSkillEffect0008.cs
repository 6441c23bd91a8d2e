/*
 * Builds a fixed set of stat bonuses for the effect's owner once, when the effect is constructed,
 * and passes them on through a property component. The constructor reads each optional key from
 * the effect's JSON and evaluates its formula at the owning skill's level. It then scales the
 * result by the inherited fAddDamagePct and fAddDamageNum, stores it in a field and records it
 * under a matching PropType. After all keys are read, Apply is called a single time. The event
 * hooks are empty and Release only forwards the base result, so nothing is recalculated after
 * construction.
 */
using IXMENEX.PropertySys;
using LitJson;
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 开场增加属性(不生成冒字)
    /// </summary>
    public class RoleSkillEffect0008 : SOLRAZORoleSkillEffectBase
    {
        //生命值加成值
        int HPAdd = 0;
        //生命值加成百分比
        float HPPct;
        //物理攻击加成值
        int physicalAtkAdd;
        //物理攻击加成百分比
        public float physicalAtkPct;
        //魔法攻击加成值
        int magicAtkAdd;
        //魔法攻击加成百分比
        float magicAtkPct;
        //物理防御加成值
        int physicalDefenseAdd;
        //物理防御加成百分比
        float physicalDefensePct;
        //魔法防御加成值
        int magicDefenceAdd;
        //魔法防御加成百分比
        float magicDefencePct;
        //闪避加成值
        int dodgeAdd;
        //闪避加成百分比
        float dodgePct;
        //命中加成值
        int hitAdd;
        //命中加成百分比
        float hitPct;
        //暴击加成值
        float critAdd;
        //技能暴击加成值
        float skillCritAdd;
        //技能暴击加成百分比
        float skillCritPct;
        //暴击倍率加成值
        float CritMultipleAdd;
        //暴击倍率加成百分比
        float CritMultiplePct;
        //暴击抵抗加成值
        int critResAdd;
        //暴击抵抗百分比
        float critResPct;
        //物理吸血加成值
        float physicalVampireAdd;
        //魔法吸血加成值
        float magicVampireAdd;
        //治疗强化加成值
        float treatStrengthen;
        //护盾强化加成值
        float shiledStrengthen;
        //效果命中加成值
        float effect_hit;
        //效果抵抗加成值
        float effect_dodge;
        //无视减免物理加成百分比
        float ignorePhysicalDefencePct;
        //无视减免魔法加成百分比
        float ignoreMagicDefencePct;

        /// <summary>
        /// All the work happens here. The bonuses are fixed from the skill level and the inherited
        /// scaling values as they stand when the effect is created, and no later call in this class
        /// recomputes them.
        /// </summary>
        public RoleSkillEffect0008(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // A new component is created for each effect instance, so it holds only this effect's
            // bonuses. It is created before the null check, so an effect with no JSON still has an
            // empty component, but Apply is never reached in that case.
            property = new PropertyCompont();
            JsonData eo = data.jsonObject;
            // Without JSON every bonus field keeps its default of zero and no PropType is set.
            if (eo == null)
                return;
            // This is the out slot for every TryGetValue below; each lookup overwrites it, so a
            // value never carries over from one key's block to the next.
            JsonData effectJsonData = null;
            // Every block follows the same pattern. An absent key leaves the field at zero and
            // sets nothing for that PropType, so only configured stats are written. A present
            // value is cast to string and evaluated as a formula at belongSkill.level.
            if (eo.TryGetValue("physicalAtkAdd", out effectJsonData))
            {
                // Integer stats are cast twice, once after the formula and again after scaling,
                // and each cast drops any fraction toward zero. Example: the formula gives 100.8,
                // which becomes 100; with fAddDamagePct 0.2 and fAddDamageNum 5 it becomes
                // 100*1.2+5 = 125.
                physicalAtkAdd = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                physicalAtkAdd = (int)(physicalAtkAdd * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.PhysicalAttackAdd, physicalAtkAdd);
            }

            // Percentage stats get the same scaling, including the flat fAddDamageNum. Example:
            // 0.1 with fAddDamagePct 0.5 and fAddDamageNum 0 gives 0.15. This is the only public
            // bonus field, so its final scaled value can be read from outside the class.
            if (eo.TryGetValue("physicalAtkPct", out effectJsonData))
            {
                physicalAtkPct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                physicalAtkPct = (float)(physicalAtkPct * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.PhysicalAttackPct, physicalAtkPct);
            }

            // The flat magic attack bonus goes to MagicAttackAdd. Truncation example: 33 with
            // fAddDamagePct 0.1 and fAddDamageNum 0 gives 36.3, which is stored as 36.
            if (eo.TryGetValue("magicAtkAdd", out effectJsonData))
            {
                magicAtkAdd = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                magicAtkAdd = (int)(magicAtkAdd * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.MagicAttackAdd, magicAtkAdd);
            }

            // The magicAtkPct key maps to MagicAttackPct and is scaled like the other percentages,
            // keeping its fraction.
            if (eo.TryGetValue("magicAtkPct", out effectJsonData))
            {
                magicAtkPct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算fAddDamagePct&fAddDamageNum
                magicAtkPct = (float)(magicAtkPct * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.MagicAttackPct, magicAtkPct);
            }

            // The JSON keys spell Defence while the physical defense fields and PropType names
            // spell Defense. The key must read exactly physicalDefenceAdd; any other spelling is
            // simply not found and the bonus stays zero.
            if (eo.TryGetValue("physicalDefenceAdd", out effectJsonData))
            {
                physicalDefenseAdd = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                physicalDefenseAdd = (int)(physicalDefenseAdd * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.PhysicalDefenseAdd, physicalDefenseAdd);
            }

            // The physicalDefencePct key maps to PhysicalDefensePct and is stored as a float.
            if (eo.TryGetValue("physicalDefencePct", out effectJsonData))
            {
                physicalDefensePct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                physicalDefensePct = (float)(physicalDefensePct * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.PhysicalDefensePct, physicalDefensePct);
            }

            // Magic defense uses Defence in both the key and the field, but Defense in the
            // PropType name MagicDefenseAdd.
            if (eo.TryGetValue("magicDefenceAdd", out effectJsonData))
            {
                magicDefenceAdd = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                magicDefenceAdd = (int)(magicDefenceAdd * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.MagicDefenseAdd, magicDefenceAdd);
            }

            // The magicDefencePct key maps to MagicDefensePct and is scaled like the other
            // percentages.
            if (eo.TryGetValue("magicDefencePct", out effectJsonData))
            {
                magicDefencePct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                magicDefencePct = (float)(magicDefencePct * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.MagicDefensePct, magicDefencePct);
            }

            // The health keys are maxHpAdd and maxHpPct, not the field names HPAdd and HPPct. The
            // flat value is truncated after scaling and recorded as MaxHpAdd.
            if (eo.TryGetValue("maxHpAdd", out effectJsonData))
            {
                HPAdd = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                HPAdd = (int)(HPAdd * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.MaxHpAdd, HPAdd);
            }

            // The maxHpPct key maps to MaxHpPct and keeps its fraction after scaling.
            if (eo.TryGetValue("maxHpPct", out effectJsonData))
            {
                HPPct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                HPPct = (float)(HPPct * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.MaxHpPct, HPPct);
            }

            // Dodge and hit each come as an integer flat value and a float percentage; only the
            // flat value is truncated after scaling.
            if (eo.TryGetValue("dodgeAdd", out effectJsonData))
            {
                dodgeAdd = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                dodgeAdd = (int)(dodgeAdd * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.DodgeAdd, dodgeAdd);
            }

            if (eo.TryGetValue("dodgePct", out effectJsonData))
            {
                dodgePct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                dodgePct = (float)(dodgePct * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.DodgePct, dodgePct);
            }

            // The hitAdd key maps to HitAdd and is truncated to int after scaling, the same way as
            // dodgeAdd.
            if (eo.TryGetValue("hitAdd", out effectJsonData))
            {
                hitAdd = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                hitAdd = (int)(hitAdd * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.HitAdd, hitAdd);
            }

            if (eo.TryGetValue("hitPct", out effectJsonData))
            {
                hitPct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                hitPct = (float)(hitPct * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.HitPct, hitPct);
            }

            // From here on the flat crit, vampire, strengthen and effect values are floats, so
            // scaling keeps their fractions. Example: 0.05 with fAddDamagePct 1 and fAddDamageNum
            // 0 becomes 0.1.
            if (eo.TryGetValue("critAdd", out effectJsonData))
            {
                critAdd = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                critAdd = (float)(critAdd * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.CritAdd, critAdd);
            }
            
            // Skill crit has its own flat key and percentage key, which map to SkillCritAdd and
            // SkillCritPct.
            if (eo.TryGetValue("skillCritAdd", out effectJsonData))
            {
                skillCritAdd = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                skillCritAdd = (float)(skillCritAdd * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.SkillCritAdd, skillCritAdd);
            }

            if (eo.TryGetValue("skillCritPct", out effectJsonData))
            {
                skillCritPct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                skillCritPct = (float)(skillCritPct * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.SkillCritPct, skillCritPct);
            }

            // The key is critMultipleAdd in lower camel case, although the field name starts with
            // a capital letter.
            if (eo.TryGetValue("critMultipleAdd", out effectJsonData))
            {
                CritMultipleAdd = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                CritMultipleAdd = (float)(CritMultipleAdd * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.CritMultipleAdd, CritMultipleAdd);
            }

            if (eo.TryGetValue("critMultiplePct", out effectJsonData))
            {
                CritMultiplePct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                CritMultiplePct = (float)(CritMultiplePct * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.CritMultiplePct, CritMultiplePct);
            }

            // The flat crit resist bonus is an int again: the critResistAdd key maps to
            // CritResistAdd and is truncated after scaling.
            if (eo.TryGetValue("critResistAdd", out effectJsonData))
            {
                critResAdd = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                critResAdd = (int)(critResAdd * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.CritResistAdd, critResAdd);
            }

            if (eo.TryGetValue("critResistPct", out effectJsonData))
            {
                critResPct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                critResPct = (float)(critResPct * (1 + fAddDamagePct) + fAddDamageNum);

                property.Set(PropType.CritResistPct, critResPct);
            }

            // Vampire bonuses have only flat keys, physicalVampireAdd and magicVampireAdd, and
            // both are floats.
            if (eo.TryGetValue("physicalVampireAdd", out effectJsonData))
            {
                physicalVampireAdd = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                physicalVampireAdd = (float)(physicalVampireAdd * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.PhysicalVampireAdd, physicalVampireAdd);
            }

            if (eo.TryGetValue("magicVampireAdd", out effectJsonData))
            {
                magicVampireAdd = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                magicVampireAdd = (float)(magicVampireAdd * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.MagicVampireAdd, magicVampireAdd);
            }

            // These JSON keys carry an Add suffix (treatStrengthenAdd, shiledStrengthenAdd) that
            // the field names lack. Both values go to the matching Add PropType.
            if (eo.TryGetValue("treatStrengthenAdd", out effectJsonData))
            {
                treatStrengthen = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                treatStrengthen = (float)(treatStrengthen * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.TreatStrengthenAdd, treatStrengthen);
            }

            if (eo.TryGetValue("shiledStrengthenAdd", out effectJsonData))
            {
                shiledStrengthen = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                shiledStrengthen = (float)(shiledStrengthen * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.ShiledStrengthenAdd, shiledStrengthen);
            }

            // Unlike the blocks above, effect hit and effect dodge are written to the Base types
            // Effect_hitBase and Effect_dodgeBase rather than to an Add or Pct type.
            if (eo.TryGetValue("effect_hit", out effectJsonData))
            {
                effect_hit = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                effect_hit = (float)(effect_hit * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.Effect_hitBase, effect_hit);
            }

            if (eo.TryGetValue("effect_dodge", out effectJsonData))
            {
                effect_dodge = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                effect_dodge = (float)(effect_dodge * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.Effect_dodgeBase, effect_dodge);
            }

            // The ignore-defense percentages are likewise written to the Base types
            // ignorePhysicalDefencePctBase and ignoreMagicDefencePctBase.
            if (eo.TryGetValue("ignorePhysicalDefencePct", out effectJsonData))
            {
                ignorePhysicalDefencePct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                ignorePhysicalDefencePct = (float)(ignorePhysicalDefencePct * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.ignorePhysicalDefencePctBase, ignorePhysicalDefencePct);
            }

            if (eo.TryGetValue("ignoreMagicDefencePct", out effectJsonData))
            {
                ignoreMagicDefencePct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
                //属性加成计算
                ignoreMagicDefencePct = (float)(ignoreMagicDefencePct * (1 + fAddDamagePct) + fAddDamageNum);
                property.Set(PropType.ignoreMagicDefencePctBase, ignoreMagicDefencePct);
            }
            // Apply sits after every Set, so the component holds all configured bonuses when it is
            // applied. It is not reached when the JSON is null.
            property.Apply();
        }

        /// <summary>
        /// There are no listeners, because the bonuses do not depend on any battle event.
        /// </summary>
        public override void AddEventListener()
        {
        }

        public override void RemoveEventListener()
        {
        }

        /// <summary>
        /// There is nothing to check here, since the effect never subscribes to events.
        /// </summary>
        public override void CheckIsTrigger(object[] args)
        {
        }

        /// <summary>
        /// Adds no behavior of its own: the result is exactly that of base.Release, so a false from
        /// the base is passed through.
        /// </summary>
        public override bool Release()
        {
            if (!base.Release())
                return false;
            return true;
        }
    }
}
