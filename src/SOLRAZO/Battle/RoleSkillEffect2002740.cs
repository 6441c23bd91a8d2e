/*
 * Watches skill-use events. When the sender uses the skill configured under "skillId", it adds the
 * configured effect to the owner, with the sender as the source role. CheckIsTrigger drives
 * Release directly from the event, and both ids come from the constructor.
 */
using UnityEngine;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect2002740 : SOLRAZORoleSkillEffectBase
    {
        int skillId = 0;
        SOLRAZORoleSkillEffectData effectData;

        public RoleSkillEffect2002740(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
            OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData json = data.jsonObject;
            if (json == null) return;
            LitJson.JsonData tmp = null;
            if (json.TryGetValue("skillId", out tmp)) skillId = (int)tmp;
            // If "effectId" is missing or the lookup fails, effectData stays null and every
            // Release returns false.
            if (json.TryGetValue("effectId", out tmp)) 
            {
                int effectId = (int)tmp;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
        }
        public override void CheckIsTrigger(object[] args)
        {
            // Index 1 is the role that used a skill and index 2 is the skill it used.
            if (args == null || args.Length < 3) return;
            SOLRAZOBattleRole role = (SOLRAZOBattleRole)args[1];
            SOLRAZORoleSkill skill = (SOLRAZORoleSkill)args[2];
            if (role != null && role == sender)
            {
                // Only this one skill id triggers the effect. Other skills used by the sender are
                // ignored.
                if (skill.localData.id == skillId)
                {
                    Release();
                    // Triggered is set after the Release call whether or not Release returned
                    // true.
                    this.Triggered = true;
                }
            }

        }

        public override bool Release()
        {
            // Checked before base.Release, so the base step is skipped when there is no effect to
            // add.
            if (effectData == null) return false;
            if (!base.Release()) return false;

            owner.AddEffect(belongSkill, effectData, sender);

            return true;
        }
    }


}
