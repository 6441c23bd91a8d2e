/*
 * Heals the owner for an amount fixed at construction, with a stronger fixed heal when the owner's
 * HP percent is below a threshold. The flat and property-scaled parts use this skill's level. The
 * threshold and the bonus use the level of the sender's skill named by checkSkillId. Its event
 * hooks are empty, so it acts only when Release is called from outside.
 */
using System;
using LitJson;
using UnityEngine;
using IXMENEX;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
	/// <summary>
	/// Desc:布拉牧的回春术效果对盲目、致盲、沉默、冻结状态有效，额外回复X%+P最大生命（X：99）（P：100）（P=2*技能等级）
	/// </summary>
	public class RoleSkillEffect7120 : SOLRAZORoleSkillEffectBase
	{
		public int _id;

        private int checkSkillId;
        private int hp;
        private float targetHpPct;
        private float effectPct;
        private bool isNormalSkill;
        private SOLRAZOSkillEffectHitType hitType;
        public RoleSkillEffect7120(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
			OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
		{
            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;
            int finalValue = 0;
			JsonData json = data.jsonObject;
			if (json == null)
				return;
			JsonData j = null;

            if (json.TryGetValue("effectNum", out j))
			{
				effectNum = (int)MathFormula.CalculateMathFormula1Value((string)j,belongSkill.level);
			}

			if (json.TryGetValue("prop", out j))
			{
				prop = (int)j;
			}

			if (json.TryGetValue("propFrom", out j))
			{
				propFrom = (int)j;
			}

            if (json.TryGetValue("checkSkillId", out j))
            {
                checkSkillId = (int)j;
            }
			if (json.TryGetValue("propPct", out j))
			{
				propPct = MathFormula.CalculateMathFormula1Value((string)j,belongSkill.level);
			}
            // When the sender lacks the checkSkillId skill, targetHpPct and effectPct both stay 0.
            SOLRAZORoleSkill skill1 = sender.GetSkillById(checkSkillId);
            if (skill1 != null)
            {
                if (json.TryGetValue("targetHpPct", out j))
                {
                    targetHpPct = MathFormula.CalculateMathFormula1Value((string)j, skill1.level);
                }
                if (json.TryGetValue("effectPct", out j))
                {
                    effectPct = MathFormula.CalculateMathFormula1Value((string)j, skill1.level);
                }
            }

            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL_ATTACK)
            {
                isNormalSkill = true;
            }
            // propFrom 0 reads the property from the sender and any other value reads it from the
            // owner. Example: effectNum 100 plus property 400 × propPct 0.5 gives 300; a result
            // below 1 is raised to 1.
            finalValue = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            hp = Math.Max(1, finalValue);
		}

      

        public override void AddEventListener()
        {
            
        }

        public override void RemoveEventListener()
        {
        }

        public override void CheckIsTrigger(params object[] args)
        {
        }

        public override bool Release()
		{
            if (!base.Release())
                return false;

            // hitType is filled by reference here, but the heal below is applied with hit type
            // NORMAL.
            int allHeal = SOLRAZOBattleAssistFunction.GetFinalCure(TheBattle.battleManager, sender, owner, this.hp, isNormalSkill,  ref hitType, this.data.markType);

            // Under the threshold, the GetFinalCure result is discarded and replaced: hp 500 with
            // effectPct 0.5 heals 750.
            if (owner.currentHpPersent < targetHpPct)
            {
                allHeal = (int)(this.hp * (1 + this.effectPct));
            }
            // Whatever GetFinalDamageOrCureValue returns for the amount is added on top of it
            // before the heal is applied.
            allHeal = allHeal + GetFinalDamageOrCureValue(allHeal);
            owner.OpreateHp(allHeal, sender, this, SOLRAZOSkillEffectHitType.NORMAL, 3);

			return true;
		}
	}
}
