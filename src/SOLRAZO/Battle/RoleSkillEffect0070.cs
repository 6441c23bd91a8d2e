/*
 * Gives the owner a configured effect, by chance, when the owner takes final damage of a matching
 * type, and skips the roll while the owner already has that effect. The constructor reads a
 * damage-type filter, the effect id and a probability scaled by skill level from the effect's
 * JSON. AddEventListener routes SOMEONE_GET_DAMAGE_FINAL through ReceiveBattleEvent to
 * CheckIsTrigger, which filters the hit, rolls, and calls Release to add the effect.
 */
using System.Collections.Generic;
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    //受到伤害时有概率获得X效果，已有该效果时不再获得
    public class RoleSkillEffect0070 : SOLRAZORoleSkillEffectBase
    {
        int damageType = 0;//0无限制,1物理,2魔法
        int effectId = 0;
        SOLRAZORoleSkillEffectData effectData;
        public RoleSkillEffect0070(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Field initializers run before this body, so this 1 replaces the 0 on the field
            // declaration; with no JSON or no "probability" entry the base chance stays 1.
            probability = 1;
            LitJson.JsonData _jsonData = data.jsonObject;
            if (_jsonData == null)
            {
                return;
            }
            LitJson.JsonData tempJsonData = null;
            if (_jsonData.TryGetValue("damageType",out tempJsonData))
            {
                damageType = (int)tempJsonData;
            }
            if (_jsonData.TryGetValue("effectId", out tempJsonData))
            {
                effectId = (int)tempJsonData;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            //获取百分比参数
            if (_jsonData.TryGetValue("probability", out tempJsonData))
            {
                // The probability entry is a formula string evaluated at the owning skill's level.
                probability = MathFormula.CalculateMathFormula1Value((string)tempJsonData, belongSkill.level);
            }
        }

        float probability = 0;//概率
        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE_FINAL, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE_FINAL, ReceiveBattleEvent);
        }
        public override void CheckIsTrigger(object[] args)
        {
            if (args.Length < 7)
            {
                return;
            }
            SOLRAZOBattleRole _target = (SOLRAZOBattleRole)args[1];
            int _damageType = (int)args[6];
            // A hit passes when its type in args[6] equals damageType, or when damageType is 0.
            if (_damageType != damageType && damageType != 0)
            {
                return;
            }

            // A null target is treated as the owner; only hits on some other role are ignored.
            if (_target != null && _target != owner)
            {
                return;
            }

            // No roll happens while the owner already carries effectId, so the effect never stacks
            // through this path.
            List<SOLRAZORoleSkillEffectBase> tempEffect = owner.GetEffectById(effectId);
            if (tempEffect != null && tempEffect.Count > 0)
            {
                return;
            }

            // probability plus fAddprobability is combined with the owner's Effect_hit property,
            // and the roll fails when Rnd() is above the result; for example 0.3 passes on 0.25
            // and fails on 0.4.
            float _probability = SOLRAZOBattleAssistFunction.GetEffectTheoryProbability((probability + fAddprobability), owner.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_hit));
            if (_probability < TheBattle.battleManager.random.Rnd())
            {
                return;
            }

            Release();
            Triggered = true;
        }
        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }
            // The owner is both the target and the source of the added effect, credited to
            // belongSkill.
            owner.AddEffect(belongSkill, effectData, owner);
            return true;
        }
    }
}
