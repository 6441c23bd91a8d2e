/*
 * Splashes overflow damage when an enemy of the owner drops to zero HP from the owner's attack.
 * Part of the damage that went past zero is dealt to that role's living teammates. CheckIsTrigger
 * stores the dead role, the overflow and the damage type in fields, then calls Release. Release
 * uses those fields and resets them, so each kill can splash at most once.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect2005320 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZOBattleRole trigger;
        /// <summary>
        /// Negative when the killing hit went past zero HP. Set to 0 after each Release.
        /// </summary>
        private long overflowDamage = 0;
        private float damagePct = 0;

        /// <summary>
        /// Damage type copied from the kill event and reused for the splash hits. 0 means nothing
        /// is pending.
        /// </summary>
        private int refDamageType = 0;

        private int fxId = 0;
        private int fxId1 = 0;

        public RoleSkillEffect2005320(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
            OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData json = data.jsonObject;
            if (json == null) return;
            LitJson.JsonData tmp = null;
            if (json.TryGetValue("damagePct", out tmp)) damagePct = (float)MathFormula.CalculateMathFormula1Value((string)tmp, belongSkill.level);

            if (json.TryGetValue("fxId", out tmp)) fxId = (int)tmp;
            if (json.TryGetValue("fxId1", out tmp)) fxId1 = (int)tmp;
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
            // Argument layout: index 1 is the role at zero HP, 2 is the attacker, 3 is the effect,
            // 4 is the overflow as a long, and 5 is the damage type.
            if (args == null || args.Length < 6) return;

            // Assigned before the checks below, so trigger can hold a role even when no release
            // follows. Release's other guards still block it.
            trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole attacker = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkillEffectBase effect = (SOLRAZORoleSkillEffectBase)args[3];
            int referType = (int)args[5];

            // The kill must be of a role on the other side and made by the owner, and type 6 is
            // excluded. Kills caused by this effect's own splash are ignored, so a splash kill
            // does not splash again.
            if (trigger != null && attacker != null && trigger.battleType != owner.battleType && attacker == owner && effect != this && referType != 6)
            {
                overflowDamage = (long)args[4];
                refDamageType = (int)args[5];
                Release();
            }

            
        }

        public override bool Release()
        {
            // Needs a stored role, a strictly negative overflow and a nonzero damage type. A kill
            // that lands exactly on 0 HP does not splash.
            if (trigger == null || overflowDamage >= 0 || refDamageType == 0) return false;

            if (!base.Release()) return false;

            List<SOLRAZOBattleRole> targetList = new List<SOLRAZOBattleRole>();
            List<SOLRAZOBattleRole> temList = TheBattle.battleManager.LiveInBattleNowRoles;
            for(int i=0; i<temList.Count; i++){
                // Targets are the dead role's own side, excluding the dead role.
                if(temList[i].battleType == trigger.battleType && temList[i] != trigger){
                    targetList.Add(temList[i]);
                }
            }

            // For example, an overflow of −800 with damagePct 0.5 gives −400.
            long damage = (long)(overflowDamage * damagePct);
            // Keeps the splash at least 1 damage. A tiny product that truncates to 0 becomes −1.
            damage = Math.Min(-1, damage);

            // Plays fxId on the dead role and fxId1 on each splash target.
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.PLAY_ROLE_FX, new object[] { trigger, 1, fxId });
            for (int i = 0; i < targetList.Count; i++)
            {
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.PLAY_ROLE_FX, new object[] { targetList[i], 1, fxId1 });
                // The splash reuses the kill's damage type, not a fixed one.
                targetList[i].OpreateHp(damage, sender, this, SOLRAZOSkillEffectHitType.NORMAL, refDamageType);
            }

            // Cleared so a later Release without a new kill fails its first check.
            trigger = null;
            overflowDamage = 0;
            refDamageType = 0;

            return true;
        }
    }


}
