/*
 * Grants anger to the owner whenever the owner is the killer in a SOMEONE_HP_ZERO event. JSON
 * gives a flat amount, a share of the owner's max MP and a multiplier for hero victims, each
 * scaled by skill level. CheckIsTrigger records the victim, and Release computes and applies the
 * gain, then clears the victim.
 */
using UnityEngine;
using IXMENEX;
using IXMENEX.PropertySys;
using LitJson;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// Desc:击倒一个目标时，回复固定值+最大魔力值百分比的怒气，目标为英雄时按倍率提高
    /// </summary>
    public class RoleSkillEffect7040 : SOLRAZORoleSkillEffectBase
    {
        public int _id;

        private SOLRAZOBattleRole deader;
        private int anger;
        private float angerPct;
        public RoleSkillEffect7040(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
			OneBattle battle, SOLRAZORoleSkillEffectData _data)
			: base(id, _sender, _owner, _belongSkill, battle, _data)
		{
            // Defaults to 1 so that a missing key leaves hero kills unscaled. The field
            // initializer runs before this line and is overwritten.
            multiple = 1.0f;
			JsonData json = data.jsonObject;
			if (json == null)
				return;
			JsonData j = null;

			if (json.TryGetValue("anger", out j))
			{
                anger = (int)MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
			}

			if (json.TryGetValue("angerPct", out j))
            {
                angerPct = MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
			}

            if (json.TryGetValue("multiple", out j))
            {
                multiple = MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
            }
		}

        private float multiple = 1;

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(params object[] args)
        {
            if (args == null || args.Length < 4)
                return;

            // args[2] is the killer and args[1] the victim. Triggered is set after Release whether
            // or not Release succeeded.
            SOLRAZOBattleRole attacker = (SOLRAZOBattleRole)args[2];
            if (attacker != null && attacker == owner)
            {
                deader = (SOLRAZOBattleRole)args[1];
                Release();
                Triggered = true;
            }
        }

		public override bool Release()
		{
			if (deader == null)
				return false;
			if (!base.Release())
				return false;

            // Example: anger 10, angerPct 0.05 and MaxMp 200 give 10 + 10 = 20. A hero victim with
            // multiple 1.5 makes it 30. Each int cast truncates.
            int changeAnger = (int)(anger + angerPct * owner.FinalProperty.GetAsLong(PropType.MaxMp));
            if (deader.roleType == SOLRAZORoleType.HERO)
            {
                changeAnger = (int)(changeAnger * multiple);
            }
            owner.OpreateAnger(changeAnger, BattleAngerSourceType.Hit);
			// Cleared so that a later Release without a new kill returns false at the first check.
			deader = null;
			return true;
		}
    }
}
