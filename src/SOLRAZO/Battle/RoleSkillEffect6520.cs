/*
 * Spreads an effect when an ally falls. It listens for the dying event, and when another role on
 * the sender's side dies, it applies one configured effect to every target found with the
 * selection settings in its own effect data. The effect data is looked up once in the constructor
 * and shared by every release. The owner, not the sender, is passed as the source of each
 * application.
 */
using System.Collections.Generic;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect6520 : SOLRAZORoleSkillEffectBase
    {
        private int effectId;

        private SOLRAZOBattleRole deader;

        private SOLRAZORoleSkillEffectData effData;
        public RoleSkillEffect6520(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jsonData = data.jsonObject;
            if (jsonData == null)
            {
                return;
            }

            LitJson.JsonData temp;
            if (jsonData.TryGetValue("effectId", out temp))
            {
                effectId = (int)(temp);
            }

            // Runs even without an effectId key, looking up id 0; a failed lookup leaves effData
            // null, and Release then returns false.
            effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            if (effData == null)
            {
                return;
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_DYING, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_DYING, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 2)
            {
                return;
            }

            deader = (SOLRAZOBattleRole)args[1];

            // Ignores the owner's own death and deaths on the other side; the death of any other
            // same-side role triggers a release.
            if(deader != null && deader != owner && sender.battleType == deader.battleType)
            {
                Release();
            }
        }

        public override bool Release()
        {
            if (!base.Release()) return false;
            if (effData == null) return false;

            // Targets are chosen relative to the sender, using the range, type, condition and
            // count settings on this effect's data.
            List<SOLRAZOBattleRole> targets = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender, data.attackDis, data.targetRangeStr, data.effectType, data.targetRoleTypes, data.targetCondition, data.targetConditionValue, data.targetNum, data.checkTargerBasePosType);

            if (targets != null)
            {
                for (int i = 0; i < targets.Count; ++i)
                {
                    // Passes owner as the source, where the other effects here pass sender.
                    targets[i].AddEffect(belongSkill, effData, owner);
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
