/*
 * Counts down and then forces the owner to cast a configured skill. The constructor reads the
 * countdown length, optionally extended when the sender has a given extra skill. It also reads the
 * skill to force, whether control effects restart the count and whether to show a countdown tip,
 * then calls Reset and marks itself triggered. When breakable, an out-of-control effect landing on
 * the owner calls Reset again. Release forces the skill only once passTimer reaches life and
 * base.Release succeeds.
 */
using UnityEngine;
using LitJson;
namespace SOLRAZO.Battle
{
    //强制召唤信息:持续[life]时间(若有[extraSkillId]则增加[extraLife]),到时强制释放召唤技能[skillId]，若中途被控制则重新计时.
    public class RoleSkillEffect0034 : SOLRAZORoleSkillEffectBase
    {
        private float life = 0f; //持续时间
        private bool breakable = false; //是否可以被打断重计
        private float timer = 0;    //倒计时
        private int skillId = 0;    //强制召唤的技能id
        private bool showTip = true;
        public RoleSkillEffect0034(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
                
            JsonData json = data.jsonObject;
            if (json == null)
            {
                return;
            }

            JsonData param=null;
            if (json.TryGetValue("life", out param))
            {
                // life is read as a plain number, not as a level formula like extraLife below.
                this.life = (float)param;

            }
            if (json.TryGetValue("breakable", out param))
            {
                this.breakable = (int)param>0;
            }


            // The extra time is evaluated at the level of the sender's extraSkillId skill, not
            // this skill, so life 5 with an extra of 2 gives 7. If the sender lacks that skill,
            // extraLife is ignored.
            if (json.TryGetValue("extraSkillId", out param))
            {
                int skill_id = (int)param;
                SOLRAZORoleSkill skill = (SOLRAZORoleSkill)sender.GetSkillById(skill_id);
                if (skill != null)
                {
                    if(json.TryGetValue("extraLife",out param))
                    {
                        float extra_life= MathFormula.CalculateMathFormula1Value((string)param, skill.level);
                        this.life += extra_life;
                    }
                }
            }

            if (json.TryGetValue("skillId", out param))
            {
                this.skillId = (int)param;
            }
            if (json.TryGetValue("showTip", out param))
            {
                this.showTip = (bool)param;
            }
            // Reset runs only after life and showTip are read, because it broadcasts the countdown
            // using both.
            Reset();

            if (!Triggered)
            {
                Triggered = true;
            }


        }
        public override void AddEventListener()
        {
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
            {
                return;
            }
            // Reads args[2] as the role receiving the control effect; only a control effect on the
            // owner restarts the count.
            if (args.Length < 3)
            {
                return;
            }
            SOLRAZOBattleEvent eventId = (SOLRAZOBattleEvent)args[0];
            if(eventId== SOLRAZOBattleEvent.SOMEONE_ADD_OUTCONTROL_EFFECT)
            {
                SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[2];
                if (target != null && target == owner)
                {
                    Reset();
                }
            }
            
        }
        public override void Reset()
        {
            base.Reset();
            if (showTip)
            {
                // Listeners receive the owner and the full life value, not the time remaining.
                object[] evtArgs = new object[] { SOLRAZOBattleEvent.SOMEONE_START_TIME_COUNT, owner, life };
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_START_TIME_COUNT, evtArgs);
            }
        }
        /// <summary>
        /// Returns true even while the countdown is still running, so a true result does not mean
        /// the skill was cast.
        /// </summary>
        public override bool Release()
        {
            if (TimeUp())
            {
                if (base.Release())
                {
                    owner.ForceUseSkill(skillId);
                }
            }
            return true;
        }
        protected bool TimeUp()
        {
            return passTimer >= life;
        }
    }
}
