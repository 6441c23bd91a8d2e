/*
 * Listens for damage events. When the sender is the attacker and the damaged role carries the
 * configured mark or out-of-control type, it adds effectPct of the damage reported in the event to
 * that role's pending negative hpChange. CheckIsTrigger records the role and the amount, then
 * calls Release. Release uses them and clears both after a successful run.
 */
using UnityEngine;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 亡魂诅咒
    /// 如果目标身上带有同种debuff 则会伤50%伤害 同血量、能量 则伤害延至个结束后结算效果
    /// </summary>
    public class RoleSkillEffect2830 : SOLRAZORoleSkillEffectBase
    {
        SOLRAZOBattleRole trigger;
        /// <summary>
        /// Read from args[4] of the damage event. Release treats 0 as nothing to do.
        /// </summary>
        long refDamage;
        float effectPct;
        SOLRAZOEffectMarkType markType;
        OutControlType outControlType;

        public RoleSkillEffect2830(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jsonObj = data.jsonObject;
            LitJson.JsonData jsonVal = null;
            if (jsonObj == null) return;
            if (jsonObj.TryGetValue("effectPct", out jsonVal))
            {
                effectPct = MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            if (jsonObj.TryGetValue("markType", out jsonVal))
            {
                markType = (SOLRAZOEffectMarkType)((int)jsonVal);
            }
            if (jsonObj.TryGetValue("outControlType", out jsonVal))
            {
                // outControlType is given as an enum name string and converted through
                // GetEnumValue.
                outControlType = (OutControlType)SOLRAZOLocalDataManager.Instance.GetEnumValue((string)jsonVal, typeof(OutControlType));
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
            // The event needs at least 7 arguments: [1] the damaged role, [2] the attacker, [4]
            // the damage amount.
            if (args.Length < 7) return;
            trigger = ((SOLRAZOBattleRole)args[1]);
            SOLRAZOBattleRole attacker = (SOLRAZOBattleRole)args[2];
            if (attacker != null && attacker == sender)
            {
                // NORMAL is excluded for both checks, so a default mark or control type never
                // matches.
                if ((trigger.GetEffectMarkNum(markType) > 0 && markType != SOLRAZOEffectMarkType.NORMAL) || (trigger.GetEffectByOutControlType(outControlType).Count > 0 && outControlType != OutControlType.NORMAL))
                {
                    refDamage = (long)args[4];
                    Release();
                }
            }
        }

        public override bool Release()
        {
            if (trigger == null || refDamage == 0) return false;
            if (!base.Release()) return false;

            // Only a pending negative hpChange is changed. Example: refDamage 1000 and effectPct
            // 0.5 add 500 to hpChange.
            if (trigger.hpChange < 0)
            {
                trigger.hpChange += (long)(refDamage * effectPct);
            }

            trigger = null;
            refDamage = 0;
            return true;
        }

        public override void Dead()
        {
            base.Dead();
            
        }
    }
}
