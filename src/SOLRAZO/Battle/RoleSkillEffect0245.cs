/*
 * Turns part of the damage the owner deals into a shield on the owner. On each final-damage event,
 * the hit becomes a positive shield amount of damagePct times the hit, but only if the owner is
 * the attacker, the hit is not positive and the source is not a type-0 skill. Release adds that
 * amount to an existing shield effect with the configured id, or creates a new type-210 shield
 * effect that carries it.
 */
using System.Collections.Generic;
using LitJson;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
	public class RoleSkillEffect0245 : SOLRAZORoleSkillEffectBase
	{
		int effectId;
		float damagePct;
		long damage;
		public RoleSkillEffect0245(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
		{
			var dataJson = data.jsonObject as JsonData;
			if (dataJson == null)
			{
				return;
			}
			JsonData value = null;
			if (dataJson.TryGetValue("effectId", out value))
			{
				effectId =int.Parse(value.ToString());
			}
			if (dataJson.TryGetValue("damagePct", out value))
			{
				damagePct = MathFormula.CalculateMathFormula1Value((string)value,belongSkill.level);
			}
		}
		public override void AddEventListener()
		{
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE_FINAL, ReceiveBattleEvent);
		}

		public override void RemoveEventListener()
		{
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE_FINAL, ReceiveBattleEvent);
		}

		public override bool Release()
        {
            if (!base.Release())
            {
                return false;
            }
			List<SOLRAZORoleSkillEffectBase> effectList = owner.GetEffectById(effectId);
			if(effectList.Count > 0)
            {
				// Any effect with effectId on the owner must be a RoleSkillEffect0210; only the
				// first one found is topped up.
				RoleSkillEffect0210 shieldEffect = (RoleSkillEffect0210)effectList[0];
				shieldEffect.AddCurrShieldNum(damage);
            }
            else
            {
				// Built with a long lifetime, interval and release count, no dispel and one layer,
				// with the shield size as effectNum; for example, damage 200 gives the JSON text
				// [{'effectNum':'200'}].
				SOLRAZORoleSkillEffectData newEffetc = new SOLRAZORoleSkillEffectData() {id = effectId, typeId = 210, awakeRelease = false,
																	awakeTrigger = false, dispellable = false, interval = 9999f,
																	lifeTime= 9999f, releaseNum=9999, probability = new float[] {0f,0f,0f,1f},
																	overlyingNum = 1,
																	jsonString = string.Format("[{{'effectNum':'{0}'}}]",damage) ,};
				newEffetc.Init();
				owner.AddEffect(belongSkill, newEffetc, owner);
			}
			
			return true;
		}

		public override void CheckIsTrigger(object[] args)
		{
			if (args == null || args.Length < 7)
			{
				return;
			}
			SOLRAZOBattleRole beAttack = (SOLRAZOBattleRole)args[1];
			SOLRAZOBattleRole attacker = (SOLRAZOBattleRole)args[2];
			SOLRAZORoleSkillEffectBase skillEffect = (SOLRAZORoleSkillEffectBase)args[3];
			damage = (long)args[4];
			// args[2] must be the owner; a damage of 0 also passes this check.
			if (beAttack == null || attacker == null || skillEffect == null || attacker != owner || damage > 0)
			{
				return;
			}
			if (skillEffect.belongSkill != null && skillEffect.belongSkill.localData.type == 0)
			{
				return;
			}
			else
			{
				// Example: a -2000 hit with damagePct 0.1 gives a shield of 200. Effects with no
				// skill also reach this branch.
				damage = System.Math.Abs((long)(damage * damagePct));
			}

			Release();
			Triggered = true;
		}
	}
}
