/*
 * Heals the owner. The constructor fixes a base cure amount from config and skill level and can
 * store a max-HP percentage bonus on this effect's own property component. Each successful Release
 * runs the amount through the shared cure formula, adds the base-class bonus and passes it to
 * OpreateHp as a positive change. It registers no listeners.
 */
namespace SOLRAZO.Battle
{
    using UnityEngine;
    using IXMENEX.PropertySys;
    using IXMENEX.StableMath;
    using LitJson;

    /// <summary>
    /// 角色技能效果0003;为目标提供治疗;
    /// </summary>
    public class RoleSkillEffect0003 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Not assigned anywhere in this class.
        /// </summary>
        public int _id;

        int finalCure = 0;//103 根据mark_num输出获得
        bool isNormalSkill;
        SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect0003(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;//相加属性归属，0施法者属性，1目标属性
            float propPct = 0;
            int cure = 0;

            JsonData p_json = data.jsonObject;
            if (p_json == null)
                return;

            JsonData value = null;
            if (p_json.TryGetValue("effectNum", out value))
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (p_json.TryGetValue("prop", out value))
                prop = (int)value;
            if (p_json.TryGetValue("propFrom", out value))
                propFrom = (int)value;
            if (p_json.TryGetValue("propPct", out value))
                propPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);

            if ((int)belongSkill.localData.type == 0)
            {
                isNormalSkill = true;
            }

            cure = (int)(effectNum +
               SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            // Example: effectNum 40, a property value of 300 and propPct 0.2 give 100. Zero or
            // negative results become 1, but a null JSON leaves finalCure at 0.
            finalCure = System.Math.Max(1, cure);

            // The bonus is stored only when it evaluates above 0. The component is created here if
            // needed, because the base constructor never assigns property.
            if (p_json.TryGetValue("maxHpPct", out value))
            {
                float maxHpPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
                if (maxHpPct > 0)
                {
                    if (property == null)
                    {
                        property = new PropertyCompont();
                    }
                    property.Set(PropType.MaxHpPct, maxHpPct, true);
                }
            }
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
            if (!base.Release())
            {
                return false;
            }

            // Unlike the damage effects, this passes 0 for both trailing arguments instead of
            // fAddskillCritPct and the ignore-hit flag.
            int Damage = SOLRAZOBattleAssistFunction.GetFinalCure(TheBattle.battleManager, sender, owner, finalCure, isNormalSkill
             , ref hitType, data.markType
             , data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, 0, 0);
            Damage += GetFinalDamageOrCureValue(Damage);
            // A positive value raises HP.
            owner.OpreateHp(Damage, sender, this, hitType, 3);
            return true;
        }
    }
}
