/*
 * Listens for cure events. When the healing effect belongs to the skill whose id is held in
 * nSkill1ID, it adds a configured effect to the role that was healed. The effect data is looked up
 * once in the constructor from "effectId", and every trigger reuses it. AddEventListener and
 * RemoveEventListener register and drop the same handler for the same event, so they must be
 * called in pairs. Release adds nothing beyond the base class.
 */
using UnityEngine;

using LitJson;
using IXMENEX.StableMath;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect2002240 : SOLRAZORoleSkillEffectBase
    {
        private int nSkill1ID = 2002210;
        private int addEffId = 0;
        private bool isNormalSkill = false;
        private SOLRAZORoleSkillEffectData effData;
        private SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect2002240(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
            OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData json = data.jsonObject;
            if (json == null) return;
            LitJson.JsonData tmp = null;
            // If the key is absent, addEffId stays 0 and the lookup below runs with 0.
            if (json.TryGetValue("effectId", out tmp)) addEffId = (int)tmp;

            effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(addEffId);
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
            // Expects at least six arguments. Index 1 is the healed role and index 3 is the effect
            // that healed it.
            if (args == null || args.Length < 6) return;
            SOLRAZOBattleRole targetRole = (SOLRAZOBattleRole)args[1];
            SOLRAZORoleSkillEffectBase effect = (SOLRAZORoleSkillEffectBase)args[3];

            if (targetRole != null && effect != null && effect.belongSkill != null)
            {
                // Only heals from that one skill id count. Heals from any other skill are ignored.
                if(effect.belongSkill.localData.id == nSkill1ID)
                {
                    // Passes the owner's own skill with the id 2002240 as the source skill, and
                    // the owner as the source role.
                    targetRole.AddEffect(owner.GetSkillById(2002240), effData, owner);
                    // Triggered is set only when the effect was actually added.
                    this.Triggered = true;
                }
            }
        }

        public override bool Release()
        {
            if (!base.Release()) return false;

            return true;
        }
    }


}
