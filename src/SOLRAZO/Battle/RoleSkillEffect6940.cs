/*
 * Heals the owner when the owner kills a marked role. It listens for the dying event and checks
 * that the killer is the owner and that the dead role carries the configured mark. It then heals
 * the owner by a value fixed at construction and applies an optional follow-up effect to the
 * owner.
 */
using System;

namespace SOLRAZO.Battle
{
	/// <summary>技能效果:增益HP追加</summary>
	public class RoleSkillEffect6940 : SOLRAZORoleSkillEffectBase
	{
        /// <summary>
        /// Heal amount before GetFinalCure, computed once and kept at least 1.
        /// </summary>
        private int healHP;

        /// <summary>
        /// Mark the dead role must carry; it must also be above 0 for Release to heal.
        /// </summary>
        private int mark;

        /// <summary>
        /// Looked up on each release; a missing id or failed lookup just skips the follow-up.
        /// </summary>
        private int effectId;

        /** @brief 是否是普攻技能 */
        private bool isNormalSkill;

        private SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect6940(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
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

            if (jsonDataResult.TryGetValue("effectId", out tempjd))
            {
                effectId = (int)tempjd;
            }

            if (jsonDataResult.TryGetValue("mark", out tempjd))
            {
                mark = (int)tempjd;
            }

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

            if (belongSkill.localData.type == SOLRAZOSkillType.NormalAttact)
            {
                isNormalSkill = true;
            }

			// e.g. effectNum 200, attribute 2000 and propPct 0.1 give (int)(200 + 200) = 400.
			healHP = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(((propFrom == 0) ? sender : owner), prop) * propPct);

			healHP = Math.Max(1, healHP);
		}

		public override void AddEventListener()
		{
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_DYING, ReceiveBattleEvent);
        }

		public override void RemoveEventListener()
		{
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_DYING, ReceiveBattleEvent);
        }

		public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 3)
            {
                return;
            }

            // Index 0 holds the event name, index 1 the dying role and index 2 the killer.
            SOLRAZOBattleEvent eventName = (SOLRAZOBattleEvent)args[0];

            if (eventName == SOLRAZOBattleEvent.SOMEONE_DYING)
            {
                SOLRAZOBattleRole deader = args[1] as SOLRAZOBattleRole;
                SOLRAZOBattleRole killer = args[2] as SOLRAZOBattleRole;

                // The as casts give null for other types, and the null checks then drop the event.
                if(killer != null && killer == owner && deader != null && deader.HaveEffectMark((SOLRAZOEffectMarkType)mark))
                {
                    Release();
                }
            }
        }

        public override bool Release()
        {
            // A dead or destroyed owner is not healed; this check comes after base.Release has
            // run.
            if (!base.Release() || owner.currentState == SOLRAZORoleState.DIE || owner.currentState == SOLRAZORoleState.DESTORY) return false;

            // Repeats the mark requirement, so a direct call with no mark set heals nothing.
            if (mark <= 0) return false;

			// 计算治疗数值
			int realValue = SOLRAZOBattleAssistFunction.GetFinalCure(TheBattle.battleManager, sender, owner, healHP, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, 0f, 0f);

			// The base adjustment is added to the cure result, and the positive total goes to
			// OpreateHp as healing.
			realValue += GetFinalDamageOrCureValue(realValue);

			// 记录治疗数值
			owner.OpreateHp(realValue, sender, this, hitType, 3);

            // The follow-up effect goes on the owner after the heal, with the sender as source.
            SOLRAZORoleSkillEffectData hitEffect = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            if(hitEffect != null)
            {
				owner.AddEffect(belongSkill, hitEffect, sender);
			}

			return true;
        }
    }
}
