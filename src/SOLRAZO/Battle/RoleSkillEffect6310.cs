/*
 * Redirects attacks onto the sender's main target. On construction it gives the sender's summoned
 * roles a force-attack effect and gives the sender's main target a damage effect, then listens for
 * skill use. When a role that uses a skill carries the force-attack effect, Release makes that
 * role retarget onto the sender's main target. The trigger field carries the role from
 * CheckIsTrigger into Release and is cleared there.
 */
using System.Collections.Generic;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect6310 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Kept after construction because CheckIsTrigger tests roles for this effect id.
        /// </summary>
        private int forceAttackEffectId;

        private SOLRAZOBattleRole trigger;
        public RoleSkillEffect6310(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jsonDataResult = data.jsonObject;
            if (jsonDataResult == null)
            {
                return;
            }

            LitJson.JsonData tempjd;

            if (jsonDataResult.TryGetValue("forceAttackEffectId", out tempjd))
            {
                forceAttackEffectId = (int)tempjd;

				SOLRAZORoleSkillEffectData forceAttackEffectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(forceAttackEffectId);
				if (forceAttackEffectData != null)
				{
					// Applied once, to the summoned roles the sender has at construction time;
					// roles summoned later do not get it here.
					List<SOLRAZOBattleRole> battleRoles = sender.GetSummoneds();
					for (int i = 0; i < battleRoles.Count; ++i)
					{
						battleRoles[i].AddEffect(belongSkill, forceAttackEffectData, sender);
					}
				}
			}


			if (jsonDataResult.TryGetValue("damageAddEffectId", out tempjd))
			{
				int damageAddEffectId = (int)tempjd;

				SOLRAZORoleSkillEffectData damageAddEffectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(damageAddEffectId);
				if (damageAddEffectData != null)
				{
					// Applied to whatever sender.mainTarget is when the effect is built.
					sender.mainTarget.AddEffect(belongSkill, damageAddEffectData, sender);
				}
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
            if (args.Length < 3)
            {
                return;
            }

            // Index 1 of the event arguments is taken as the role that used a skill.
            trigger = (SOLRAZOBattleRole)args[1];

            // Only roles holding at least one copy of the force-attack effect are redirected.
            if(trigger.GetNumEffect(forceAttackEffectId) > 0)
			{
                Release();

				// Triggered is set after Release, whether or not Release succeeded.
				Triggered = true;
			}
		}

        public override bool Release()
        {
            // Release acts only on a role captured by CheckIsTrigger.
            if (trigger == null)
            {
                return false;
            }
            if (!base.Release())
                return false;

            // The new target list holds just the sender's main target as it is at the moment of
            // release.
            trigger.forceChangeTargets(new List<SOLRAZOBattleRole> { sender.mainTarget});
            trigger = null;

            return true;
        }

        public override void Dead()
        {
        }
    }
}
