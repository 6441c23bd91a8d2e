/*
 * Gives the owner a configured effect once its HP fraction falls to a threshold, and then the
 * effect ends itself. The constructor resolves the effect and evaluates the threshold from
 * "hpLosePct" at the skill level. The HP-change handler calls CheckIsTrigger, which compares the
 * owner's current HP fraction with the threshold and releases. Release applies the effect to the
 * owner and calls Dead, so it is granted at most once per instance.
 */
using LitJson;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 生命低于x% 获得一个效果
    /// </summary>
    public class RoleSkillEffect10110 : SOLRAZORoleSkillEffectBase
    {
        private int addEffId;
        private SOLRAZORoleSkillEffectData effData;
        /// <summary>
        /// Compared directly with the owner's current HP fraction. A value of 0.3 triggers at or
        /// below 30 percent of HP remaining.
        /// </summary>
        private float threadhold;
        public RoleSkillEffect10110(int _id,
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
            if (jd.TryGetValue("effectId", out tmpJsonData))
            {
                addEffId = (int)tmpJsonData;
            }
            // When no effect is found, construction stops and the threshold stays 0.
            effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(addEffId);
            if (effData == null)
                return;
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
            // Only HP changes on this effect's owner are considered. args[2] must be present but
            // is not read.
            if (tmpeEvent == SOLRAZOBattleEvent.SOME_HP_CHANGE)
            {
                SOLRAZOBattleRole tmpOwner = args[1] as SOLRAZOBattleRole;                
                if (tmpOwner != null && tmpOwner == this.owner)
                {
                    float tmpPct = owner.currentHpPersent;//当前HP百分比
                    // The check uses the owner's HP at the moment of the event, so the first
                    // change that lands at or under the threshold fires.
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
            if (effData == null)
                return false;
            if (!base.Release())
                return false;
            owner.AddEffect(belongSkill, effData, owner);             
            // Ending the effect right after granting it keeps further HP changes from granting it
            // again.
            Dead();
            return true;
        }
    } 
}
