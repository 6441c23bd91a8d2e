/*
 * When one of owner's summoned roles reaches zero HP, places an effect from the sender on one
 * randomly chosen enemy that carries a given mark. The constructor reads the mark and looks up the
 * effect definition; the HP-zero listener passes each event through CheckIsTrigger, which calls
 * Release when the fallen role is among the summons.
 */
using System;
using System.Collections.Generic;
using LitJson;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect5440 : SOLRAZORoleSkillEffectBase
    {
        private int addEffId;

        private int mark;
        
        private SOLRAZORoleSkillEffectData effData;

        public RoleSkillEffect5440(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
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
            else
            {
                // Without a mark key the constructor returns here, before effData is loaded.
                return;
            }
            
            
            effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(addEffId);
            
            if (effData == null)
            {
                return;
            }
            
            
        }


        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // Roles without summons skip the event before its arguments are read.
            List<SOLRAZOBattleRole> summoneds = owner.GetSummoneds();
            if (summoneds == null || summoneds.Count<1)
            {
                return;
            }
            
            if (args == null || args.Length < 3)
            {
                return;
            }

            // Index 1 holds the role whose HP reached zero, though the array must have at least 3
            // entries.
            SOLRAZOBattleRole victim = args[1] as SOLRAZOBattleRole;

            if (victim != null)
            {
                for (int i = 0; i < summoneds.Count; i++)
                {
                    if (victim == summoneds[i])
                    {
                        this.Release();
                        // Stops after the first match, so one death yields one release.
                        break;
                    }
                }
            }

        }

        public override bool Release()
        {
            if (!base.Release())
            {
                return false;
            }

            List<SOLRAZOBattleRole> targets = new List<SOLRAZOBattleRole>();
                List<SOLRAZOBattleRole> liveRoles = TheBattle.battleManager.LiveInBattleNowRoles;
                for (int i = 0; i < liveRoles.Count; i++)
                {
                    // Candidates are enemies of the sender that carry the mark.
                    if (liveRoles[i].battleType != sender.battleType &&  liveRoles[i].HaveEffectMark((SOLRAZOEffectMarkType) mark))
                    {
                        targets.Add(liveRoles[i]);
                    }
                }

                // No marked enemy means nothing is added, yet Release still reports success.
                if (targets == null || targets.Count < 1)
                {
                    return true;
                }

                // The index comes from the battle manager's random source and is used directly
                // into targets.
                int index = TheBattle.battleManager.random.Range(0, targets.Count);

                targets[index].AddEffect(this.belongSkill,this.effData,this.sender);


                return true;
        }
    }
}
