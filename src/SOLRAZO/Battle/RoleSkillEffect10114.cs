/*
 * Periodically applies one configured effect to targets chosen around the owner. The constructor
 * resolves the effect from "effectId" and can override the release interval from an "interval"
 * formula evaluated at the skill level. Release passes the base release check, uses
 * GetAttackTargets with the effect data's range, type, condition and count, and applies the effect
 * to each target with the owner as source. The event hooks are empty.
 */
using LitJson;
using System.Collections.Generic;
namespace SOLRAZO.Battle
{    
    public class RoleSkillEffect10114 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZORoleSkillEffectData effData;

        public RoleSkillEffect10114(int _id,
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
            // 0 unless "effectId" is present. The lookup below is made either way.
            int effectId = 0;
            if (jd.TryGetValue("effectId", out tmpJsonData))
            {
                effectId = (int)tmpJsonData;
                
            }
            //如果配置了interval覆盖配置的interval;
            if (jd.TryGetValue("interval", out tmpJsonData))
            {
                // Writes into data, so the new interval applies to this effect's data from now on.
                data.interval = MathFormula.CalculateMathFormula1Value((string)tmpJsonData, belongSkill.level);
            }

            effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
        }

        public override void AddEventListener()
        {

        }

        public override void CheckIsTrigger(object[] args)
        {
        }

        public override void RemoveEventListener()
        {
        }
        public override bool Release()
        {
            if (!base.Release())
                return false;
            List<SOLRAZOBattleRole> targets = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager,
                owner, effData.attackDis, effData.targetRangeStr, effData.effectType, effData.targetRoleTypes, effData.targetCondition, effData.targetConditionValue, effData.targetNum, effData.checkTargerBasePosType);
            // An empty target list still counts as a successful release.
            if (targets == null || targets.Count < 1)
                return true;
            for (int i = 0; i < targets.Count; i++)
            {
                targets[i].AddEffect(belongSkill, effData, owner);
            }
            return true;
        }
    } 
}
