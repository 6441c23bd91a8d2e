/*
 * Raises the HP change of a bleeding role when the owner is damaged by a normal skill.
 * CheckIsTrigger listens to SOMEONE_GET_DAMAGE and keeps args[1] when args[2] is the owner and the
 * damaging effect in args[3] belongs to a NORMAL skill. Release then scales that role's pending
 * hpChange.
 */
using System;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 攻击方普攻伤害(x%几率)增加目标流血伤害（针对有流血状态的目标）
    /// </summary>
    public class RoleSkillEffect1730 : SOLRAZORoleSkillEffectBase
    {
        private float propPctAdd;
        private SOLRAZOBattleRole trigger;
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="_sender">伤害来源者</param>
        public RoleSkillEffect1730(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if (json == null)
                return;
            JsonData temp = null;
           
            if (json.TryGetValue("propPctAdd", out temp))
            {
                propPctAdd = MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }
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
                return;
            SOLRAZOBattleRole beCauser = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkillEffectBase s = (SOLRAZORoleSkillEffectBase)args[3];
            if (s != null && s.belongSkill != null && beCauser == owner && s.belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                trigger = args[1] as SOLRAZOBattleRole;
                Release();
            }
        }

        public override bool Release()
        {
            if (!base.Release() || trigger == null)
                return false;
            if (propPctAdd > 0 && trigger.HaveEffectMark(SOLRAZOEffectMarkType.BLEEDING))
            {
                // Scales hpChange by 1 + propPctAdd: -200 with 0.3 becomes -200 + (-60) = -260.
                // Math.Round by default rounds halves to even, so -2.5 adds -2.
                trigger.hpChange += (int)Math.Round(trigger.hpChange * propPctAdd);
            }
            // Cleared so a repeated Release without a new event returns false.
            trigger = null;
            return true;
        }
    }
}
