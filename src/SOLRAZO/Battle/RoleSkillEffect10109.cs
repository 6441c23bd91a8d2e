/*
 * Uses the same lost-HP staircase as the self-charging effect. Each crossed step applies the
 * configured effect once to every live role on the opposing side, with the owner as source. The
 * constructor resolves the effect and the step size from "effectId" and "hpLosePct". Release
 * lowers the threshold by the whole steps crossed, collects the enemies from the battle manager's
 * live roles, and applies one stack per step to each of them.
 */
using LitJson;
using System;
using System.Collections.Generic;
namespace SOLRAZO.Battle
{
    /// <summary>
    ///承受伤害时，根据已损失的生命百分比， 给对方充能
    /// </summary>
    public class RoleSkillEffect10109: SOLRAZORoleSkillEffectBase
    {
        private int addEffId;
        private SOLRAZORoleSkillEffectData effData;
        /// <summary>
        /// Fraction of max HP per step, evaluated from "hpLosePct" at the skill level.
        /// </summary>
        private float triggerStep;
        /// <summary>
        /// Starts at 1 (full HP) and only decreases as steps are used up.
        /// </summary>
        private float lastTriggerPct;
        private int triggerTime;
        public RoleSkillEffect10109(int _id,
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
            if (tmpCurHp <= lastTriggerPct - triggerStep)
            {
                // With a step of 0.2 and a threshold of 1, dropping to 0.5 HP gives (1-0.5)/0.2 =
                // 2.5, truncated to 2 steps. The threshold becomes 0.6.
                int triggerTime = (int)((lastTriggerPct - tmpCurHp) / triggerStep);
                if (triggerTime > 0)
                {
                    // The threshold is lowered before targets are collected, so these steps stay
                    // used up even if no enemy is found below.
                    lastTriggerPct -= triggerStep * triggerTime;//更新下次触发的门槛值
                    
                    List<SOLRAZOBattleRole> targets = new List<SOLRAZOBattleRole>();
                    List<SOLRAZOBattleRole> _temp = TheBattle.battleManager.LiveInBattleNowRoles;
                    for (int i = 0; i < _temp.Count; i++)
                    {
                        // Only roles whose battleType differs from the owner's are targeted.
                        if (_temp[i].battleType != owner.battleType)  //该技能作用于敌方所有单位
                        {
                            targets.Add(_temp[i]);
                        }
                    }
                    if (targets == null || targets.Count < 1)
                        return false;
                    foreach (SOLRAZOBattleRole target in targets)
                    {
                        // Each enemy receives triggerTime stacks. Two steps and three enemies make
                        // six AddEffect calls.
                        for (int i = 0; i < triggerTime; i++)
                            target.AddEffect(belongSkill, effData, owner);
                    }
                }
            }
            return true;
        }
    } 
}
