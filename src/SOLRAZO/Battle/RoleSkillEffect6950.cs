/*
 * Reacts to damage being transmitted onto the owner. When an enemy-side role's damage is moved
 * onto the owner by an effect from another skill, it rolls a chance and adds a configured effect
 * to that source. The constructor loads the effect data and the chance from JSON. CheckIsTrigger
 * filters the event, stores the source in trigger and raises getEvent, and Release performs the
 * roll.
 */
using LitJson;
using UnityEngine;

namespace SOLRAZO.Battle
{
	/// <summary>
	/// Desc:为我转移伤害时，按概率对伤害来源施加效果（如眩晕两秒）
	/// </summary>
	public class RoleSkillEffect6950 : SOLRAZORoleSkillEffectBase
	{
		public int _id;

		private bool getEvent;
		private SOLRAZORoleSkillEffectData effectData;
		private SOLRAZOBattleRole trigger;
		public RoleSkillEffect6950(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
			OneBattle battle, SOLRAZORoleSkillEffectData _data)
			: base(id, _sender, _owner, _belongSkill, battle, _data)
		{
            // The field initializer of 0 runs first, so this 1 is the default when the JSON or its
            // probability key is missing; the key replaces it with a value computed at the skill
            // level.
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

			// Args as read here: [1] is the damage source, [2] the role the damage was moved onto
			// and [3] the effect carrying it. Events with fewer than seven args are ignored.
			trigger = args[1] as SOLRAZOBattleRole;
            SOLRAZOBattleRole beTransmitter = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkillEffectBase triggerEffect = (SOLRAZORoleSkillEffectBase)args[3];
            // Damage carried by an effect of this effect's own skill is excluded, as is any source
            // on the owner's side.
            if (trigger != null 
                && trigger.battleType != owner.battleType
                && beTransmitter != null && beTransmitter == owner
                && triggerEffect != null && triggerEffect.belongSkill != belongSkill)
            {
                getEvent = true;
                Release();
            }
		}

		public override bool Release()
		{
			if (!getEvent)
				return false;
			if (!base.Release())
				return false;
            // Example: with probability 0.3 and fAddprobability 0.1, a roll of 0.35 adds the
            // effect, while 0.5 returns true without it.
            if (probability + fAddprobability < TheBattle.battleManager.random.Rnd())
                return true;
			trigger.AddEffect(belongSkill, effectData, sender);
			getEvent = false;
			return true;
		}
	}
}
