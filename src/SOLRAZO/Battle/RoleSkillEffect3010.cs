/*
 * Sets PhysicalIncreaseBase and PhysicalReduceBase on the effect's own property component from
 * skill-level formulas. If the sender owns the skill whose id is skillId, it also adds
 * addKeepTime, evaluated at that skill's level, to extraAddTimer. All of the work happens in the
 * constructor. The listener and trigger methods are empty, and Release only passes through
 * base.Release.
 */
using UnityEngine;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 持续效果
    /// 1.自身和范围【2】内友方单位受到来自诅咒骷髅的物理伤害增加【1%】
    /// 增加比例[increase]＝{ 0.01 }
    /// 延长【诅咒骷髅】持续时间＋[addKeepTime]＝{[levle]}
    /// [诅咒骷髅]skillId
    /// </summary>
    public class RoleSkillEffect3010 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect3010(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int skillId = 0;
            float increase = 0;
            float reduce = 0;

            // Created before the JSON check, so the component exists even with no JSON, with
            // nothing set.
            property = new PropertyCompont();

            LitJson.JsonData jsonObj = data.jsonObject;
            if (jsonObj == null) return;

            LitJson.JsonData jsonVal = null;
            if (jsonObj.TryGetValue("increase", out jsonVal))
            {
                increase = MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            if (jsonObj.TryGetValue("reduce", out jsonVal))
            {
                reduce = MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            property.Set(PropType.PhysicalIncreaseBase, increase);
            property.Set(PropType.PhysicalReduceBase, reduce);
            // Apply runs after both Sets, so increase and reduce take effect together. Missing
            // keys leave their values at 0.
            property.Apply();

            if (jsonObj.TryGetValue("skillId", out jsonVal))
            {
                skillId = (int)jsonVal;
            }
            // addKeepTime is evaluated at the level of the sender's skill, not belongSkill's
            // level.
            SOLRAZORoleSkill skill = sender.GetSkillById(skillId);
            if (skill != null)
            {
                float addKeepTime = 0;
                if (jsonObj.TryGetValue("addKeepTime", out jsonVal))
                {
                    addKeepTime = MathFormula.CalculateMathFormula1Value((string)jsonVal, skill.level);
                }
                // Adds to any value extraAddTimer already holds instead of replacing it.
                extraAddTimer += addKeepTime;
            }
        }

        public override void AddEventListener()
        {

        }

        public override void RemoveEventListener()
        {

        }

        public override void CheckIsTrigger(object[] args)
        {

        }

        public override bool Release()
        {
            if (!base.Release()) return false;


            return true;
        }
    }
}
