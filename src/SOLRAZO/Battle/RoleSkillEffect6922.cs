/*
 * Holds a flat physical-defence change. The constructor computes a value from configured numbers
 * and an attribute of the sender or owner, then creates a property set; Release writes the value
 * into that set as PhysicalDefenseAdd. Nothing here deals damage or listens for events, so the
 * effect's result is only what other code reads from property.
 */
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 弱腿平砍
    /// </summary>
	public class RoleSkillEffect6922 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Unlike the damage values elsewhere, this is not clamped to 1, so config can make it 0 or
        /// negative.
        /// </summary>
        private float effectValue;

        /** @brief 是否是普攻技能 */
        private bool isNormalSkill;

        private int mark;

        private SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect6922(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;

            /** @brief
                * 1生命值
                * 2物理攻击
                * 3物理防御
                * 4魔法攻击
                * 5魔法防御
                */
            int prop = 0;

            /** @brief
             * 0自己
             * 1被伤害者
             */
            int propFrom = 0;

            float propPct = 0f;

            LitJson.JsonData jsonDataResult = data.jsonObject;
            if (jsonDataResult == null)
            {
                return;
            }

            LitJson.JsonData tempjd;

            if (jsonDataResult.TryGetValue("effectNum", out tempjd))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)tempjd, belongSkill.level);
            }

            if (jsonDataResult.TryGetValue("prop", out tempjd))
            {
                prop = (int)tempjd;
            }

            if (jsonDataResult.TryGetValue("propFrom", out tempjd))
            {
                propFrom = (int)tempjd;
            }

            if (jsonDataResult.TryGetValue("propPct", out tempjd))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)tempjd, belongSkill.level);
            }

            // Cast to int first, which drops the fraction: 10 + 150 * 0.33 = 59.5 becomes 59.
            effectValue = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(((propFrom == 0) ? sender : owner), prop) * propPct);

			// Created here so that Release has a property set to write into.
			property = new PropertyCompont();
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
            if (!base.Release()) return false;

            // RoleSkillEffect6430 treats a negative PhysicalDefenseAdd on PHYDEFLOWER effects as
            // lowered defence.
            property.Set(PropType.PhysicalDefenseAdd, effectValue, true);

            return true;
        }
    }
}
