/*
 * On SOMEONE_GET_DAMAGE events aimed at this effect's sender, reduces the pending HP loss of the
 * role in args[1] by a share of the event's damage. This happens only when that role carries at
 * least one effect of a configured type. CheckIsTrigger stores the role and the damage in fields
 * and calls Release, which adjusts that role's hpChange.
 */
using IXMENEX;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 1540 成为目标受到伤害时，对自己造成的伤害根据判定条件转化为一定概率的治疗量,目标需要含有指定类型的效果
    /// </summary>
    public class RoleSkillEffect1540 : SOLRAZORoleSkillEffectBase
    {
        SOLRAZOBattleRole trigger;
        private long refDamage = 0L;
        private float effectPct;
        /// <summary>
        /// Used when the "effectType" key is missing.
        /// </summary>
        private int effectType = 225;
        SOLRAZOSkillEffectHitType hitType = SOLRAZOSkillEffectHitType.NORMAL;
        public RoleSkillEffect1540(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData dat = data.jsonObject;
            if (dat == null)
            {
                return;
            }
            JsonData t_Json = null;
            if(dat.TryGetValue("effectPct", ref t_Json))
            {
                effectPct = MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
            }
            if(dat.TryGetValue("effectType", ref t_Json))
            {
                // Parsed from the text form, so a JSON number and a numeric string both work,
                // while other text makes int.Parse throw.
                effectType = int.Parse(t_Json.ToString());
            }
        }
        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args.Length < 7)
            {
                return;
            }
            trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole receiver = (SOLRAZOBattleRole)args[2];
            if(receiver != null && receiver == sender && trigger.GetNumEffectByType(effectType) > 0)
            {
                // args[4] is unboxed as a long and kept for Release.
                refDamage = (long)args[4];
                Release();
            }
        }


        public override bool Release()
        {
            if (base.Release() == false)
            {
                return false;
            }
            // Nothing changes when the stored damage is 0 or the role has no pending loss.
            if(trigger != null && refDamage != 0)
            {
                // For example, an hpChange of -100 with refDamage -100 and effectPct 0.5 becomes
                // -100 - (-50) = -50.
                if(trigger.hpChange < 0)
                {
                    // Subtracting refDamage times effectPct shifts the attacker's pending change. It is
                    // clamped at 0, so damage is cancelled but never turned into healing.
                    trigger.hpChange = trigger.hpChange - (long)(refDamage * effectPct);
                    if(trigger.hpChange > 0)
                    {
                        trigger.hpChange = 0;
                    }
                }
            }
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
