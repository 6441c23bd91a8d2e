/*
 * Turns a set of mana-related formulas into property values for the effect. The constructor
 * evaluates twelve optional keys at the owning skill's level. It writes all twelve to a new
 * property component, including zeros for missing keys, and applies the component once. The values
 * are used as evaluated, without the fAddDamagePct or fAddDamageNum scaling. The event hooks are
 * empty and Release only forwards the base result.
 */
using IXMENEX.PropertySys;
using LitJson;
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 减少所有魔法消耗
    /// </summary>

    public class RoleSkillEffect0010 : SOLRAZORoleSkillEffectBase
    {
        //角色被攻击时魔法消耗增加值(该属性应该添加到自己目标上面)
        int mpBeHitAdd;
        //角色被攻击时魔法消耗百分比(该属性应该添加到自己目标上面)
        float mpBeHitPct;
        //角色击杀目标时魔法消耗增加值(该属性应该添加到自己目标上面)
        int mpKillAdd;
        //角色击杀目标时魔法消耗百分比(该属性应该添加到自己目标上面)
        float mpKillPct;
        //角色普通攻击时魔法消耗增加值(该属性应该添加到自己目标上面)
        int mpNormalAdd;
        //角色普通攻击时魔法消耗百分比(该属性应该添加到自己目标上面)
        float mpNormalPct;
        //角色释放技能时魔法消耗增加值(该属性应该添加到自己目标上面)
        int mpSkillAdd;
        //角色释放技能时魔法消耗百分比(该属性应该添加到自己目标上面)
        float mpSkillPct;
        //角色释放下一波怪出场回复魔法增加值(该属性应该添加到自己目标上面)
        int mpWaveAdd;
        //角色释放下一波怪出场回复魔法百分比(该属性应该添加到自己目标上面)
        float mpWavePct;
        //胜利之后剩余魔法增加值(该属性应该添加到自己目标上面)
        int mpPercentAllAdd;
        //胜利之后剩余魔法百分比(该属性应该添加到自己目标上面)
        float mpPercentAllPct;

        /// <summary>
        /// Every value is fixed here from belongSkill.level, and nothing in this class recalculates
        /// it later.
        /// </summary>
        public RoleSkillEffect0010(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Created before the null check. With no JSON the constructor returns before any Set
            // or Apply call.
            property = new PropertyCompont();

            JsonData eo = data.jsonObject;
            if (eo == null)
                return;
            JsonData effectJsonData = null;

            // Each key is optional and is evaluated as a formula at the skill level. The Add
            // values are truncated to int (12.9 becomes 12), while the Pct values keep their
            // fractions.
            if (eo.TryGetValue("mpBeHitAdd", out effectJsonData))
            {
                mpBeHitAdd = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            if (eo.TryGetValue("mpBeHitPct", out effectJsonData))
            {
                mpBeHitPct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            if (eo.TryGetValue("mpKillAdd", out effectJsonData))
            {
                mpKillAdd = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            if (eo.TryGetValue("mpKillPct", out effectJsonData))
            {
                mpKillPct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            if (eo.TryGetValue("mpNormalAdd", out effectJsonData))
            {
                mpNormalAdd = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            if (eo.TryGetValue("mpNormalPct", out effectJsonData))
            {
                mpNormalPct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            if (eo.TryGetValue("mpSkillAdd", out effectJsonData))
            {
                mpSkillAdd = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            if (eo.TryGetValue("mpSkillPct", out effectJsonData))
            {
                mpSkillPct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            if (eo.TryGetValue("mpWaveAdd", out effectJsonData))
            {
                mpWaveAdd = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            if (eo.TryGetValue("mpWavePct", out effectJsonData))
            {
                mpWavePct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            if (eo.TryGetValue("mpPercentAllAdd", out effectJsonData))
            {
                mpPercentAllAdd = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            if (eo.TryGetValue("mpPercentAllPct", out effectJsonData))
            {
                mpPercentAllPct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            // All twelve values are set unconditionally, so a missing key is written as an
            // explicit 0 rather than skipped.
            property.Set(PropType.MpBeHitAdd, mpBeHitAdd);
            property.Set(PropType.MpBeHitPct, mpBeHitPct);
            property.Set(PropType.MpKillAdd, mpKillAdd);
            property.Set(PropType.MpKillPct, mpKillPct);
            property.Set(PropType.MpNormalAdd, mpNormalAdd);
            property.Set(PropType.MpNormalPct, mpNormalPct);
            property.Set(PropType.MpSkillAdd, mpSkillAdd);
            property.Set(PropType.MpSkillPct, mpSkillPct);
            property.Set(PropType.MpWaveAdd, mpWaveAdd);
            property.Set(PropType.MpWavePct, mpWavePct);
            property.Set(PropType.MpPercentAllAdd, mpPercentAllAdd);
            property.Set(PropType.MpPercentAllPct, mpPercentAllPct);
            // Applied once, after the last Set, so the component holds every value when it is
            // applied.
            property.Apply();

        }

        /// <summary>
        /// There are no event hooks; all of the effect's work happens at construction.
        /// </summary>
        public override void AddEventListener()
        {
        }

        public override void RemoveEventListener()
        {
        }

        /// <summary>
        /// There is nothing to check, because no events are subscribed.
        /// </summary>
        public override void CheckIsTrigger(object[] args)
        {
        }

        /// <summary>
        /// The result is exactly that of base.Release.
        /// </summary>
        public override bool Release()
        {
            if (!base.Release())
                return false;
            return true;
        }
    }
}
