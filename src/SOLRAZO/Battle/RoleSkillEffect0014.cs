/*
 * Kills its owner once the effect has lasted life seconds, optionally resetting the countdown when
 * the owner receives an out-of-control effect. Life comes from JSON and can be lengthened by a
 * formula evaluated at the level of a skill the sender owns. When breakable, the effect subscribes
 * to the out-of-control event, and CheckIsTrigger calls Reset for events that concern the owner.
 * Release compares passTimer with life and, when time is up, drains the owner's HP and calls Dead.
 */
using LitJson;
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 生命时间结束后使持有者死亡，受到失控效果时可重置计时
    /// </summary>
    public class RoleSkillEffect0014 : SOLRAZORoleSkillEffectBase
    {
        //生命时间(单位s)
        float life;
        //表示是否会被打断
        bool breakable;
        float timer;//冷却倒计时
        public RoleSkillEffect0014(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData eo = data.jsonObject;
            if (eo == null)
                return;
            JsonData effectJsonData = null;
            if (eo.TryGetValue("life", out effectJsonData))
            {
                // Read as a plain number, not a formula.
                life = (float)effectJsonData;
                
            }
            if (eo.TryGetValue("breakable", out effectJsonData))
            {
                breakable = (int)effectJsonData > 0;
            }
            int specialskillid = 0;
            // The extra skill is looked up on the sender, and that skill's own level, not
            // belongSkill.level, drives extraLife. If the sender lacks the skill, extraLife is
            // ignored.
            if (eo.TryGetValue("extraSkillId", out effectJsonData))
            {
                specialskillid = (int)effectJsonData;
                SOLRAZORoleSkill skill = sender.GetSkillById(specialskillid);

                if (skill != null)
                {
                    if (eo.TryGetValue("extraLife", out effectJsonData))
                    {

                        float skilltimelong = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, skill.level);
                        // Example: a life of 10 plus 5 from extraLife gives 15 seconds.
                        life += skilltimelong;
                    }
                    
                }
            }
            // Reset runs after life is final. A null JSON returns before this line and before
            // Triggered is set.
            Reset();
            
            if (!Triggered)
            {
                Triggered = true;
            }

        }

        public override void AddEventListener()
        {
            // Subscribing and unsubscribing are both guarded by breakable, which is set only in
            // the constructor, so the two calls stay balanced.
            if (breakable)
            {
                TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_ADD_OUTCONTROL_EFFECT, ReceiveBattleEvent);
            }
        }

        public override void RemoveEventListener()
        {
            if (breakable)
            {
                TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_ADD_OUTCONTROL_EFFECT, ReceiveBattleEvent);
            }
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (!breakable)
                return;
            // args[0] is the event type and args[2] is the role that received the effect; arrays
            // with fewer than three entries are ignored.
            if (args.Length < 3)
                return;
            SOLRAZOBattleEvent eventType = (SOLRAZOBattleEvent)args[0];
            if (eventType == SOLRAZOBattleEvent.SOMEONE_ADD_OUTCONTROL_EFFECT)
            {
                SOLRAZOBattleRole role = (SOLRAZOBattleRole)args[2];
                // Only events about this effect's own owner restart the countdown.
                if (role != null && role == owner)
                {
                    Reset();
                }
            }
        }

        public override bool Release()
        {
            // Does not call base.Release, and returns true whether or not the time is up.
            if (TimeUp())
            {
                // Each call asks for 10 more than the current HP, e.g. 500 HP gives −510. The loop
                // repeats while HP is still above zero after a call.
                while (owner.CurrentHp > 0)
                {
                    owner.OpreateHp(-(long)owner.CurrentHp - 10, owner, this, SOLRAZOSkillEffectHitType.SUICIDE, 5);
                }


                // Ends this effect once the owner's HP is at zero or below.
                Dead();
            }
            return true;
                

        }
        /// <summary>
        /// True as soon as passTimer reaches life; with a life of 0 it is true on the first
        /// release.
        /// </summary>
        protected bool TimeUp()
        {
            return passTimer >= life;
        }
    }
}
