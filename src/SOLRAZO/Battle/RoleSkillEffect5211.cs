/*
 * Reacts to HP-zero events in which the owner is in slot 2, a role of the other side is in slot 1,
 * and the causing effect matches a configured effect id and skill id. CheckIsTrigger stores that
 * role, the amount in slot 4 and the damage type in slot 5, then calls Release. Release applies a
 * percentage of the amount to every other live role on slot 1's side. The stored fields are
 * cleared after each successful release.
 */
using System;
using System.Collections.Generic;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 影刃--技能物理攻击---敌人----加自己---之后触发，专门方法
    /// </summary>
    public class RoleSkillEffect5211 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZOBattleRole trigger;
        private long overflowDamage;
        private float damagePct;
        private int skillId;
        private int effectId;

        private int refDamageType;
        public RoleSkillEffect5211(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner,
          SOLRAZORoleSkill _belongSkill, OneBattle battle
        , SOLRAZORoleSkillEffectData _data)
          : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
 
            var js = data.jsonObject;
            if (js == null)
            {
                return;
            }
            LitJson.JsonData value = null;

            if (js.TryGetValue("damagePct", out value))
            {
                damagePct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }
            if (js.TryGetValue("skillId", out value))
            {
                skillId = (int)value;
            }
            if (js.TryGetValue("effectId", out value))
            {
                effectId = (int)value;
            }
            
        }

        public override void AddEventListener()
        {
            base.TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            base.TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 6)
            {
                return;
            }
            trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkillEffectBase skillEffect = (SOLRAZORoleSkillEffectBase)args[3];

            if (trigger != null && target != null && trigger.battleType != owner.battleType && target == owner && 
                (skillEffect.data.id == effectId && skillEffect.belongSkill.localData.id == skillId) )
            {
                // These values are unboxed directly, so slot 4 must hold a boxed long and slot 5 a
                // boxed int.
                overflowDamage = (long)args[4];
                refDamageType = (int)args[5];
                Release();
            }          
        }

        public override bool Release()
        {
            // Only a negative amount with a non-zero damage type goes on; an amount of 0 or more
            // returns false.
            if (trigger == null || overflowDamage >= 0 || refDamageType == 0)
            {
                return false;
            }
            if (!base.Release())
            {
                return false;
            }
            List<SOLRAZOBattleRole> targets = new List<SOLRAZOBattleRole>();
            var liveRoles = TheBattle.battleManager.LiveInBattleNowRoles;
            for (int i = 0; i < liveRoles.Count; i++)
            {
                // The slot 1 role itself is left out.
                if (liveRoles[i].battleType == trigger.battleType && liveRoles[i] != trigger)
                {
                    targets.Add(liveRoles[i]);
                }
            }

            long ddd = (long)(overflowDamage * damagePct);
            // The scaled amount is at least 1 in size: -500 * 0.3 gives -150, while -2 * 0.3
            // truncates to 0 and is raised to -1.
            ddd = Math.Min(-1, ddd);
            for (int i = 0; i < targets.Count; i++)
            {
                // The negative value is passed straight to OpreateHp, with a normal hit type and
                // the stored damage type.
                targets[i].OpreateHp(ddd, sender, this, SOLRAZOSkillEffectHitType.NORMAL, refDamageType);
    

            }
            trigger = null;
            overflowDamage = 0;
            refDamageType = 0;
            return true;
        }

    }
}
