/*
 * Rolls a chance to add a configured effect to the source of damage that is moved onto the owner.
 * It ignores damage carried by bleeding, burning or poison effects, by effects of this effect's
 * own skill, and from roles on the owner's side. CheckIsTrigger stores the source in trigger.
 * Release needs both trigger and effectData, rolls against probability plus fAddprobability, and
 * clears trigger once the effect is added.
 */
using LitJson;
using UnityEngine;

namespace SOLRAZO.Battle
{
	/// <summary>
	/// Desc:为我转移非出血、点燃、中毒伤害时，按概率对伤害来源施加效果（如暴击概率提高10%，持续3秒）
	/// </summary>
	public class RoleSkillEffect8840 : SOLRAZORoleSkillEffectBase
	{
		public int _id;

		private	SOLRAZORoleSkillEffectData	effectData;
		private SOLRAZOBattleRole trigger;
		public RoleSkillEffect8840(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
			OneBattle battle, SOLRAZORoleSkillEffectData _data)
			: base(id, _sender, _owner, _belongSkill, battle, _data)
		{
            // The initializer of 0 runs first, so this makes the chance default to 1 when the JSON
            // or its probability key is missing.
            probability = 1;
			JsonData json = data.jsonObject;
			if (json == null)
				return;
			JsonData j = null;
			if (json.TryGetValue("effectId", out j))
			{
				int effectId = (int)j;
				effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
			}
            if (json.TryGetValue("probability", out j))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
            }
		}

		private float probability = 0;


		public override void AddEventListener()
		{
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
		}

		public override void RemoveEventListener()
		{
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
		}
		public override void CheckIsTrigger(params object[] args)
		{
			if (args == null || args.Length < 7)
				return;
			// args[1] is the damage source, args[2] the role the damage was moved onto and args[3]
			// the effect carrying it.
			trigger = args[1] as SOLRAZOBattleRole;
            SOLRAZOBattleRole beTransmitter = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkillEffectBase triggerEffect = (SOLRAZORoleSkillEffectBase)args[3];
            if (trigger != null && trigger.battleType != owner.battleType
                && beTransmitter != null && beTransmitter == owner
                && triggerEffect != null && triggerEffect.belongSkill != belongSkill
                &&triggerEffect.data.markType != SOLRAZOEffectMarkType.BLEEDING
                && triggerEffect.data.markType != SOLRAZOEffectMarkType.FIRING
                &&triggerEffect.data.markType != SOLRAZOEffectMarkType.POISON
                )

            {
                Release();
            }
		}

		public override bool Release()
		{
            if (trigger == null || effectData == null)
				return false;
			if (!base.Release())
				return false;
            // Example: with probability 0.25 and fAddprobability 0.05, a roll of 0.2 applies the
            // effect, while 0.4 returns true without it.
            if (probability + fAddprobability < TheBattle.battleManager.random.Rnd())
                return true;
			trigger.AddEffect(belongSkill, effectData, sender);
			trigger = null;
			return true;
		}
	}
}
