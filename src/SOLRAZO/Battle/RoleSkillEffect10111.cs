/*
 * Forces the owner to use a configured skill once its HP fraction falls to a threshold, and then
 * the effect ends itself. The constructor reads "skillId" and evaluates the threshold from
 * "hpLosePct" at the skill level. HP-change events for the owner reach CheckIsTrigger, which calls
 * Release when the HP fraction is at or under the threshold. Release casts the skill and calls
 * Dead.
 */
using LitJson;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 生命低于x% 强制释放技能 释放技能后该效果dead
    /// </summary>
    public class RoleSkillEffect10111 : SOLRAZORoleSkillEffectBase
    {        
        /// <summary>
        /// Skill to force. 0 when not configured, in which case Release skips the cast.
        /// </summary>
        private int skillId;
        /// <summary>
        /// Compared with the owner's current HP fraction. 0.25 fires at or below a quarter of HP.
        /// </summary>
        private float threadhold;
        public RoleSkillEffect10111(int _id,
            SOLRAZOBattleRole _sender,
            SOLRAZOBattleRole _owner,
            SOLRAZORoleSkill _belongSkill,
            OneBattle _battle,
            SOLRAZORoleSkillEffectData _data)
            : base(_id, _sender, _owner, _belongSkill, _battle, _data)
        {
            JsonData jd = data.jsonObject;
            if (jd == null)
            {
                return;
            }
            JsonData tmpJsonData = null;
            if (jd.TryGetValue("skillId", out tmpJsonData))
            {
                skillId = (int)tmpJsonData;
            }           
            if (jd.TryGetValue("hpLosePct", out tmpJsonData))
            {
                threadhold = MathFormula.CalculateMathFormula1Value((string)tmpJsonData, belongSkill.level);
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOME_HP_CHANGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOME_HP_CHANGE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 3) return;
            SOLRAZOBattleEvent tmpeEvent = (SOLRAZOBattleEvent)args[0];
            if (tmpeEvent == SOLRAZOBattleEvent.SOME_HP_CHANGE)
            {
                SOLRAZOBattleRole tmpOwner = args[1] as SOLRAZOBattleRole;
                // Changes on any role other than the owner are ignored.
                if (tmpOwner != null && tmpOwner == this.owner)
                {
                    float tmpPct = owner.currentHpPersent;//当前HP百分比
                    if (tmpPct <= threadhold)
                    {
                        Release();
                        Triggered = true;
                    }
                       
                }
            }

        }
        public override bool Release()
        {
            
            if (!base.Release())
                return false;
            // The skill is forced only for a positive id, but Dead below runs either way. A
            // threshold crossing with no skill still ends the effect.
            if(skillId > 0)
                owner.ForceUseSkill(skillId);
            Dead();
            return true;
        }
    } 
}
