/*
 * Converts a share of damage into HP for the owner. It listens for damage-transmit events, and
 * when the event's fighter is the owner and the flag argument is 1, it changes the owner's HP by
 * the triggering role's hpChange scaled by propPct. The trigger field carries the role from
 * CheckIsTrigger into Release and is cleared afterward.
 */
namespace SOLRAZO.Battle
{
    /// <summary>技能效果:增益按比例增加自身血量</summary>
	public class RoleSkillEffect6941 : SOLRAZORoleSkillEffectBase
	{
        /// <summary>
        /// Read from propPct at this skill's level; it is 0 when the key is missing, which makes
        /// each release a zero HP change.
        /// </summary>
        private float finalPct;

        private SOLRAZOBattleRole trigger;
        public RoleSkillEffect6941(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {

            LitJson.JsonData jsonDataResult = data.jsonObject;

            if (jsonDataResult == null)
            {
                return;
            }

            LitJson.JsonData tempjd;

            if (jsonDataResult.TryGetValue("propPct", out tempjd))
            {
                finalPct = MathFormula.CalculateMathFormula1Value((string)tempjd, belongSkill.level);
            }
        }

		public override void AddEventListener()
		{
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

		public override void RemoveEventListener()
		{
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

		public override void CheckIsTrigger(object[] args)
		{
            if (args.Length < 7)
            {
                return;
            }

            trigger = args[1] as SOLRAZOBattleRole;

            SOLRAZOBattleRole figher = args[2] as SOLRAZOBattleRole;

            // Direct unboxing, so args[6] must hold an int.
            int flag = (int)args[6];

            if (trigger != null && figher != null && figher == owner && flag == 1)
            {
                Release();
            }
        }

        public override bool Release()
        {
            if (!base.Release() || trigger == null) return false;

            // The sign is flipped: hpChange -400 with finalPct 0.25 gives +100 to the owner.
            owner.OpreateHp((int)(-trigger.hpChange * finalPct), sender, this, SOLRAZOSkillEffectHitType.NORMAL, 3);

            trigger = null;

            return true;
        }
    }
}
