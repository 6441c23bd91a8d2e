/*
 * Keeps an effect from the sender on every enemy that carries a given mark and withdraws it from
 * roles that lost the mark. A HashSet remembers each role this effect has handed the effect to;
 * Release first kills the sender's copies on remembered roles without the mark, then adds the
 * effect to marked enemies that have none. Dead removes the sender's copies from all remembered
 * roles before the base teardown.
 */
using System;
using System.Collections.Generic;
using LitJson;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect5420 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Roles that received effData from this effect; entries are added in Release and never
        /// removed, so Dead can reach each one.
        /// </summary>
        private HashSet<SOLRAZOBattleRole> targets;

        private int addEffId;

        /// <summary>
        /// Read as an int and cast to SOLRAZOEffectMarkType at each check.
        /// </summary>
        private int mark;
        
        /// <summary>
        /// Definition looked up from effectId; when null, Release returns false before the base
        /// check runs.
        /// </summary>
        private SOLRAZORoleSkillEffectData effData;

        public RoleSkillEffect5420(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Created before the JSON check so Release and Dead can iterate it even when the
            // constructor returns early.
            targets = new HashSet<SOLRAZOBattleRole>();

            
            var json = data.jsonObject;
            if (json == null)
            {
                return;
            }
            
            JsonData _tmp1 = null;

            if (json.TryGetValue("effectId", out _tmp1))
            {
                addEffId = (int) _tmp1;
            }
            if (json.TryGetValue("mark", out _tmp1))
            {
                mark = (int) _tmp1;
            }
            
            effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(addEffId);
            
            if (effData == null)
            {
                return;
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
            if (effData == null)
            {
                return false;
            }

            if (!base.Release())
            {
                return false;
            }

            foreach (SOLRAZOBattleRole role in targets)
            {
                // Roles that still carry the mark keep their copy; only those without it lose the
                // copies this sender placed.
                if (!role.HaveEffectMark((SOLRAZOEffectMarkType) mark))
                {
                    List<SOLRAZORoleSkillEffectBase> effects = role.GetEffectById(effData.id);
                    // Walks from the end, which keeps the indices valid should Dead shrink the
                    // list.
                    for (int i = effects.Count-1; i >= 0; i--)
                    {
                        if (effects[i].sender == this.sender)
                        {
                            effects[i].Dead();
                        }
                    }
                }
            }
            
            
            List<SOLRAZOBattleRole> otherTargets = new List<SOLRAZOBattleRole>();

            List<SOLRAZOBattleRole> liveRoles = TheBattle.battleManager.LiveInBattleNowRoles;
            for (int i = 0; i < liveRoles.Count; i++)
            {
                // Enemies are roles whose battleType differs from the sender's.
                if (liveRoles[i].battleType != sender.battleType &&  liveRoles[i].HaveEffectMark((SOLRAZOEffectMarkType) mark))
                {
                    otherTargets.Add(liveRoles[i]);
                }
            }

            for (int i = 0; i < otherTargets.Count; i++)
            {
              // Any existing copy of the effect, from any sender, skips the role, so this step
              // never stacks a second one.
              if (otherTargets[i].GetNumEffect(effData.id)>0)
                    continue;
              otherTargets[i].AddEffect(this.belongSkill,this.effData,this.sender);
              if (!targets.Contains(otherTargets[i]))
              {
                  targets.Add(otherTargets[i]);
              }
              
            }


            return true;
        }

        public override void Dead()
        {
            foreach (SOLRAZOBattleRole role in targets)
            {
                
                if(role==null)
                    continue;
               
                List<SOLRAZORoleSkillEffectBase> effs = role.GetAllEffect();
                for (int i = effs.Count-1; i >= 0; i--)
                {
                    // Matches on both sender and effect id, so copies placed by other senders
                    // stay.
                    if (effs[i].sender==sender && effs[i].data.id == effData.id)
                    {
                        effs[i].Dead();
                    }
                }
                
            }
            base.Dead();
        }
    }
}
