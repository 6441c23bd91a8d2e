/*
 * Grants the owner one stack of a configured effect for each step of HP it has lost since the
 * previous grant. The constructor resolves the effect and evaluates the step size from "hpLosePct"
 * at the skill level. Release compares the owner's current HP fraction against a threshold that
 * starts at 1 and only ever moves down. The event hooks are empty, so the timing of Release is
 * left to its callers.
 */
using LitJson;
namespace SOLRAZO.Battle
{
    /// <summary>
    ///承受伤害时，根据已损失的生命百分比， 给自己充能
    /// </summary>
    public class RoleSkillEffect10108: SOLRAZORoleSkillEffectBase
    {
        private int addEffId;
        private SOLRAZORoleSkillEffectData effData;
        /// <summary>
        /// Size of one HP step as a fraction of max HP, for example 0.1 for 10 percent.
        /// </summary>
        private float triggerStep;
        /// <summary>
        /// The HP fraction at which the next step is measured. Healing never raises it again.
        /// </summary>
        private float lastTriggerPct;
        public RoleSkillEffect10108(int _id,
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
            effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(addEffId);
            if (effData == null)
                return;
            if (jd.TryGetValue("hpLosePct", out tmpJsonData))
            {
                triggerStep = MathFormula.CalculateMathFormula1Value((string)tmpJsonData, belongSkill.level);
            }
            lastTriggerPct = 1f;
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
                return false;
            if (!base.Release())
                return false;            
            float tmpCurHp = owner.currentHpPersent;//当前HP百分比
            // Example with a step of 0.1 and a threshold of 1. At 0.75 HP, (1-0.75)/0.1 = 2.5
            // truncates to 2 grants and the threshold becomes 0.8. A later release at 0.65 HP
            // gives 1 grant and a threshold of 0.7.
            if (tmpCurHp <= lastTriggerPct - triggerStep)
            {
                int triggerTime = (int)((lastTriggerPct - tmpCurHp) / triggerStep);
                if (triggerTime > 0)
                {
                    lastTriggerPct -= triggerStep * triggerTime;//更新下次触发的门槛值
                    for (int i = 0; i < triggerTime; i++)
                        owner.AddEffect(belongSkill, effData, owner);
                    
                }
            }
            
            // Returns true even when the HP loss has not yet reached a full step.
            return true;
        }
    } 
}
