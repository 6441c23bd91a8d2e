/*
 * Applies a configured effect to the owner on Release, with a chance that depends on the level of
 * one of the sender's skills. probability and effectData are filled only when the sender has the
 * skill whose id is skillId. Otherwise probability stays 0 and effectData stays null, so Release
 * applies nothing.
 */
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 持续效果
    /// 1.目标附带【效果1】持续效果N秒
    /// 概率[probability]＝{ 0 }
    /// 效果1[effectId]
    /// </summary>
    public class RoleSkillEffect2639 : SOLRAZORoleSkillEffectBase
    {
        float probability;
        SOLRAZORoleSkillEffectData effectData;
        public RoleSkillEffect2639(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int skillId = 0;
            LitJson.JsonData jsonObj = data.jsonObject;
            if (jsonObj == null) return;

            LitJson.JsonData jsonVal = null;
            if (jsonObj.TryGetValue("skillId", out jsonVal))
            {
                skillId = (int)jsonVal;
            }
            // The probability formula uses this skill's level, not belongSkill's level.
            var skill = sender.GetSkillById(skillId);
            if (skill != null)
            {
                if (jsonObj.TryGetValue("probability", out jsonVal))
                {
                    probability = MathFormula.CalculateMathFormula1Value((string)jsonVal, skill.level);
                }
                if (jsonObj.TryGetValue("effectId", out jsonVal))
                {
                    int effectId = (int)jsonVal;
                    effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
                }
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

            // Rnd() is compared inclusively against the configured chance plus fAddprobability. A
            // null effectData blocks the effect whatever the roll.
            if (TheBattle.battleManager.random.Rnd() <= probability + fAddprobability && effectData != null)
            {
                owner.AddEffect(belongSkill, effectData, sender);
            }
            return true;
        }
    }
}
