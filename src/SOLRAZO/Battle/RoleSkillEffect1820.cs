/*
 * Heals the owner and, on a critical heal, adds a further effect that carries part of the heal as
 * its amount. The constructor fixes the base heal from a flat value and a scaled property. Release
 * turns it into the final heal through GetFinalCure, which also sets hitType. On CRIT it clones
 * effectId's data, writes the bonus amount into jsonString and adds that effect to the owner, then
 * applies the heal.
 */
using System;
using LitJson;
/// <summary>
///所使用技能带有治愈原则和治疗技能父类效果时，对目标进行x点治疗并使对方获得效果y；
/// x = 使用角色的某项属性 或 目标角色的某项属性 *n
/// </summary>
namespace SOLRAZO.Battle
{
    public class RoleSkillEffect1820 : SOLRAZORoleSkillEffectBase
    {
        private int cure;
        private bool isNormalSkill;
        private float effectPct;
        private int effectId;
        private SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect1820(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;
            JsonData json = data.jsonObject;
            if (json == null)
                return;
            JsonData temp = null;
            if (json.TryGetValue("effectNum", out temp)) //a=系数的1阶函数y=kx+b
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }
            if (json.TryGetValue("prop", out temp))
            {
                prop = (int)temp;
            }
            if (json.TryGetValue("propFrom", out temp))
            {
                propFrom = (int)temp;
            }
            if (json.TryGetValue("propPct", out temp))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }
            if (json.TryGetValue("effectPct", out temp))
            {
                effectPct = MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }
            if (json.TryGetValue("effectId", out temp))
            {
                effectId = (int)temp;
            }
            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                isNormalSkill = true;
            }

            // Example: effectNum 0, property 1000 and propPct 0.25 give 250, clamped to at least
            // 1; a missing JSON leaves cure at 0.
            cure = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            cure = Math.Max(1, cure);
        }

        public override void AddEventListener() { }

        public override void RemoveEventListener() { }

        public override void CheckIsTrigger(object[] args) { }

        public override bool Release()
        {
            if (!base.Release())
                return false;
            int realCure = SOLRAZOBattleAssistFunction.GetFinalCure(TheBattle.battleManager, sender, owner, cure, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE);
            // hitType is the value GetFinalCure just wrote by ref.
            if (hitType == SOLRAZOSkillEffectHitType.CRIT)
            {
                // Example: realCure 500 with effectPct 0.4 gives 200; the int cast drops
                // fractions.
                int additionalCure = (int)(realCure * effectPct);
                SOLRAZORoleSkillEffectData effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
                if (effData != null)
                {
                    // Inside this block data names the clone; the amount is written to the clone,
                    // not to effData.
                    SOLRAZORoleSkillEffectData data = SkillEffectFactory.CloneEffectData(effData);
                    // Plain integer text, the form RoleSkillEffect1821 reads with int.TryParse.
                    data.jsonString = additionalCure.ToString();
                    owner.AddEffect(belongSkill, data, sender);
                }
            }            
            // The bonus effect is sized from realCure before the generic bonus is added here.
            realCure += GetFinalDamageOrCureValue(realCure);
            owner.OpreateHp(realCure, sender, this, hitType, BattleDamageType.Cure);
            return true;
        }
    }
}
