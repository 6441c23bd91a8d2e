/*
 * Gives owner anger when owner is dying and the attacker's last accepted skill matches a
 * configured id. The dying-event listener is active between AddEventListener and
 * RemoveEventListener; CheckIsTrigger filters each event's arguments and calls Release, which
 * after the base check adds the anger.
 */
using System;
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect5240 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Anger added per release, read at the skill's level and clamped to at least 0.
        /// </summary>
        private int addAngerCount;

        /// <summary>
        /// Compared with the attacker's lastAcceptSkillId; 0 when the JSON omits it.
        /// </summary>
        private int checkSkillId;

        public RoleSkillEffect5240(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            var json = data.jsonObject;
            if (json == null)
            {
                return;
            }

            JsonData _tmp1 = null;

          
            if (json.TryGetValue("addAngerCount", out _tmp1))
            {
                this.addAngerCount = (int) MathFormula.CalculateMathFormula1Value(_tmp1, belongSkill.level);
            }


            if (json.TryGetValue("checkSkillId", out _tmp1))
            {
                this.checkSkillId = (int) _tmp1;
            }

            // Negative formula results become 0, so this effect never lowers anger.
            addAngerCount = Math.Max(0, addAngerCount);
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
            // Expected layout is event, attacker, victim; shorter arrays are ignored.
            if (args == null || args.Length < 3)
            {
                return;
            }

            SOLRAZOBattleEvent e = (SOLRAZOBattleEvent) args[0];

            if (e == SOLRAZOBattleEvent.SOMEONE_DYING)
            {
                SOLRAZOBattleRole attacker = args[1] as SOLRAZOBattleRole;
                SOLRAZOBattleRole victim = args[2] as SOLRAZOBattleRole;

                if (victim != null && victim == owner)
                {
                    // A missing attacker or a different last skill id means no release.
                    if (attacker != null && attacker.lastAcceptSkillId == checkSkillId)
                    {
                        Release();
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

            owner.OpreateAnger(addAngerCount,BattleAngerSourceType.Hit);

          

            return true;
        }
    }
}
