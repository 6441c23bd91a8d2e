/*
 * Spreads part of a critical heal to the owner's allies. CheckIsTrigger listens to SOMEONE_CRIT.
 * When args[2] is the owner, args[1] is on the owner's side and, if checkSkillId is set, the
 * effect in args[3] belongs to that skill, it stores args[1] and the amount from args[4] and calls
 * Release. Release heals every live role of the owner's battleType except the stored role, then
 * clears both fields.
 */
using System.Collections.Generic;
using LitJson;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 治疗暴击时，治疗x范围（默认全体）内所有友方
    /// x = 本次治疗数值*n
    /// </summary>
    public class RoleSkillEffect1811 : SOLRAZORoleSkillEffectBase
    {
        private int checkSkillId;
        private SOLRAZOBattleRole trigger;
        private long cureHp;
        private float effectPct;
        private SOLRAZOSkillEffectHitType hitType;
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="_sender">伤害来源者</param>
        public RoleSkillEffect1811(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if (json == null)
                return;
            JsonData temp = null;
            if (json.TryGetValue("checkSkillId", out temp))
            {
                checkSkillId = (int)temp;
            }
            if (json.TryGetValue("effectPct", out temp))
            {
                effectPct = MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_CRIT, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_CRIT, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 5)
                return;
            trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole beCauser = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkillEffectBase s = (SOLRAZORoleSkillEffectBase)args[3];
            // A checkSkillId of 0 or less accepts any skill.
            if (s == null || (checkSkillId > 0 && checkSkillId != s.belongSkill.localData.id))//如果没有配置id，不检查
                return;
            if (trigger != null && trigger.battleType == owner.battleType && beCauser != null && beCauser == owner)
            {
                //攻击和被攻击者都是自己友方               
                cureHp = (long)args[4];
                Release();
            }
        }

        public override bool Release()
        {
            if (trigger == null || cureHp <= 0)
                return false;
            if (!base.Release())
                return false;

            // Includes the owner unless the owner is the stored role.
            List<SOLRAZOBattleRole> allLiveTargets = TheBattle.battleManager.GetLiveNowRolesByType(owner.battleType);
            // Example: cureHp 1000 and effectPct 0.3 give 300; a target with TreatStrengthen 1.1
            // then receives 330.
            long repairPct = (long)(cureHp * effectPct);
            for (int i = 0; i < allLiveTargets.Count; i++)
            {
                if (trigger == allLiveTargets[i])//本身不再接受
                    continue;
                allLiveTargets[i].OpreateHp((long)(repairPct * allLiveTargets[i].FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.TreatStrengthen)), sender, this, SOLRAZOSkillEffectHitType.NORMAL, BattleDamageType.Cure);
            }

            trigger = null;
            // Reset so Release without a new event returns false.
            cureHp = 0;
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
