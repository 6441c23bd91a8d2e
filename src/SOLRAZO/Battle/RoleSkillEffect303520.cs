/*
 * Listens for cure events. When the owner is the healer, it adds curePct of the cure amount from
 * the event to the target's hpChange and, by chance, adds a configured effect to the target. All
 * of the work happens in CheckIsTrigger. Release only runs base.Release.
 */
using UnityEngine;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 炙烤
    /// 每次对目标使用【**沙漠回复术**】，会随机给目标正在持续时间中的技能，叠加一个【1】Stack的增益效果
    /// </summary>
    public class RoleSkillEffect303520 : SOLRAZORoleSkillEffectBase
    {
        private float probability;
        SOLRAZORoleSkillEffectData effData;
        float curePct;

        public RoleSkillEffect303520(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
            OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // When the JSON has no probability key, the chance stays at 1.
            probability = 1;
            LitJson.JsonData jsonObj = data.jsonObject;
            if (jsonObj == null)
            {
                return;
            }
            LitJson.JsonData jsonVal = null;
            if (jsonObj.TryGetValue("curePct", out jsonVal))
            {
                curePct = MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            if (jsonObj.TryGetValue("probability", out jsonVal))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            int effectId = 0;
            if (jsonObj.TryGetValue("effectId", out jsonVal))
            {
                effectId = (int)jsonVal;
            }
            // The lookup runs even without an effectId key, using id 0. A null result only
            // disables the extra effect.
            effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            if (effData == null)
            {
                return;
            }

        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_CURE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_CURE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // The event needs at least 6 arguments: [1] the healed role, [2] the healer, [4] the
            // cure amount.
            if (args.Length < 6) return;
            SOLRAZOBattleRole target = args[1] as SOLRAZOBattleRole;
            SOLRAZOBattleRole attacker = args[2] as SOLRAZOBattleRole;
            if (attacker != null && attacker == owner)
            {
                long refDam = (long)args[4];
                // Example: refDam 200 and curePct 0.3 add 60 to the target's hpChange.
                target.hpChange += (long)(refDam * curePct);

                // The comparison is strict here. fAddprobability raises the configured chance.
                if (effData != null && TheBattle.battleManager.random.Rnd() < probability+fAddprobability)
                {
                    // The owner, as the healer, becomes the sender of the added effect.
                    target.AddEffect(belongSkill, effData, attacker);
                }

                Triggered = true;
            }
        }

        public override bool Release()
        {
            if (!base.Release()) return false;
            return true;
        }
    }
}
