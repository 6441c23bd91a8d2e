/*
 * Reacts when the sender uses one specific skill: the role of a skill-use event must be the sender
 * and the skill id must equal triggerSkillId. In that case it sets getEvent, calls Release and
 * marks itself Triggered. Release selects targets from the effect data and gives each target the
 * configured effect after that target's own probability roll. getEvent gates Release, so Release
 * acts only for such an event.
 */
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 影刃--机会出现时，
    /// </summary>
    public class RoleSkillEffect5140 : SOLRAZORoleSkillEffectBase
    {
        private bool getEvent;
        private int triggerSkillId;
        private SOLRAZORoleSkillEffectData effectData;
        private float probability;
        /// <summary>
        /// A value of 1 means the target's effect dodge reduces the chance; any other value uses
        /// the chance unchanged.
        /// </summary>
        private int probabilityType;//概率依据
        public RoleSkillEffect5140(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner,
          SOLRAZORoleSkill _belongSkill, OneBattle battle
         , SOLRAZORoleSkillEffectData _data)
          : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effId = 0;
            var js = data.jsonObject;
            if (js == null)
            {
                return;
            }
            LitJson.JsonData value = null;

            if (js.TryGetValue("triggerSkillId", out value))
            {
                triggerSkillId = (int)value;
            }

            if (js.TryGetValue("addEffectId", out value))
            {
                effId = (int)value;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effId);
            }
            if (js.TryGetValue("probability", out value))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)value,belongSkill.level);
            }
            if (js.TryGetValue("probabilityType", out value))
            {
                // Parsed from the value's text form, so the JSON may hold either the number or its
                // string.
                probabilityType = int.Parse(value.ToString());
            }
        }

        public override void AddEventListener()
        {
            base.TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            base.TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // Slot 1 must be a role and slot 2 a skill; shorter arrays are ignored.
            if (args.Length < 3)
            {
                return;
            }
            SOLRAZOBattleRole role = (SOLRAZOBattleRole)args[1];
            SOLRAZORoleSkill skill = (SOLRAZORoleSkill)args[2];
            if (role != null && skill!=null && role == sender && skill.localData.id == triggerSkillId)
            {
                getEvent = true;
                Release();
                // Triggered is set whether or not Release succeeded.
                Triggered = true;
            }
        }

        public override bool Release()
        {
            if (!getEvent)
            {
                return false;
            }
            if (!base.Release())
            {
                return false;
            }
    
            // Without effect data the release still succeeds but applies nothing.
            if (effectData != null)
            {
                var ols = SOLRAZOBattleAssistFunction.GetAttackTargets(base.TheBattle.battleManager,
                 sender, data.attackDis, data.targetRangeStr, data.effectType, data.targetRoleTypes,
                data.targetCondition, data.targetConditionValue, data.targetNum, data.checkTargerBasePosType);
                if (ols != null && ols.Count > 0)
                {
                    float theroyPoreab = 0;
                    for (int i = 0; i < ols.Count; i++)
                    {
                        // Each target gets its own chance; with type 1 that chance is reduced by
                        // the target's dodge.
                        if(probabilityType == 1)
                        {
                            theroyPoreab = SOLRAZOBattleAssistFunction.GetEffectFinalProbability(probability,
                         ols[i].FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_dodge));
                        }
                        else
                        {
                            theroyPoreab = probability;
                        }
                        // Example: probability 0.5 and fAddprobability 0.1 with type 0 succeed
                        // when the roll is at most 0.6.
                        if (theroyPoreab + fAddprobability >= TheBattle.battleManager.random.Rnd() )
                        {
                            ols[i].AddEffect(belongSkill, effectData, sender);
                        }
                    }
                }
            }
            // Cleared only after the base checks pass, so a failed base release leaves the flag
            // set.
            getEvent = false;
            return true;
        }
    }
}
