/*
 * Shortens a named skill's cooldown when the owner kills something. It listens for SOMEONE_HP_ZERO
 * and records the killer in CheckIsTrigger when it is the owner. Release then passes the JSON
 * reduceTime, scaled by skill level, to that skill's cooldown timer.
 */
using UnityEngine;
using IXMENEX;
using IXMENEX.PropertySys;
using LitJson;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// Desc:击倒目标时，减少指定技能的冷却时间
    /// </summary>
    public class RoleSkillEffect7240 : SOLRAZORoleSkillEffectBase
    {
        private int skillId;
        private float reduceTime;
        private SOLRAZOBattleRole attacker;
		public RoleSkillEffect7240(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
			OneBattle battle, SOLRAZORoleSkillEffectData _data)
			: base(id, _sender, _owner, _belongSkill, battle, _data)
		{
			JsonData json = data.jsonObject;
			if (json == null)
				return;
			JsonData j = null;
            if (json.TryGetValue("skillId", out j))
			{
                skillId = (int)j;
			}

			if (json.TryGetValue("reduceTime", out j))
            {
                reduceTime = MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
            }
		}

		public override void AddEventListener()
		{
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
		}

		public override void CheckIsTrigger(params object[] args)
        {
            if (args == null || args.Length < 4)
                return;
            // args[0] carries the event type and args[2] the killer; at least four args are
            // required.
            var eventType = (SOLRAZOBattleEvent)args[0];
            if (eventType == SOLRAZOBattleEvent.SOMEONE_HP_ZERO)
            {
                attacker = args[2] as SOLRAZOBattleRole;
                if (attacker.Equals(owner))
                {
                    Release();
                    Triggered = true;
                }
            }
		}

		public override void RemoveEventListener()
		{
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
		}

		public override bool Release()
		{
			if (attacker == null)
				return false;
			if (!base.Release())
				return false;
            // The skill is looked up on the owner. If the owner lacks it, Release returns false
            // and attacker is left set.
            SOLRAZORoleSkill skill = owner.GetSkillById(skillId);
            if (skill == null)
                return false;
            skill.OpreateCdTimer(reduceTime);
            // Cleared only after the cooldown change, so a later Release without a new kill
            // returns false.
            attacker = null;
			return true;
		}
	}
}
