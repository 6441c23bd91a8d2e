/*
 * Puts the owner in an ice box: at construction it registers with the owner as an ICEBOX
 * out-of-control effect. On each SOMEONE_GET_DAMAGE hit to the owner, it cancels the pending hp
 * loss by the hit amount and marks the hit INVINCIBLE. It has no capacity and absorbs every
 * negative hit until the effect ends.
 */
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    //冰箱(目标无敌，吸收所受伤害)
    public class RoleSkillEffect0209 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        long reduceDamage = 0;//最近一次吸收的伤害
        public RoleSkillEffect0209(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            owner.AddOutControlEffect(this, OutControlType.ICEBOX);
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }


        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 7)
            {
                return;
            }
            SOLRAZOBattleRole _target = (SOLRAZOBattleRole)args[1];
            // A null target is treated as the owner.
            if (_target != null && _target != owner)
            {
                return;
            }
            // args[4] is the hit amount; a zero or positive amount makes Release return false
            // before changing anything.
            reduceDamage  = (long)args[4];
            Release();
            Triggered = true;
        }


        public override bool Release()
        {
            if (reduceDamage >=0)
            {
                return false;
            }
            if (!base.Release())
            {
                return false;
            }
            if (owner.hpChange < 0)
            {
                // Example: hpChange -80 and an amount of -100 give 20, which is clamped to 0, so
                // the hit never heals.
                owner.hpChange -= reduceDamage;
                if (owner.hpChange > 0)
                {
                    owner.hpChange = 0;
                }
            }
            // The hit is marked INVINCIBLE only after a negative amount passed base.Release.
            owner.effectHitType = SOLRAZOSkillEffectHitType.INVINCIBLE;
            reduceDamage = 0;
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
