/*
 * Gives owner anger whenever a role not on owner's side reaches zero HP. CheckIsTrigger stores the
 * fallen role in trigger and calls Release, which adds a flat amount plus a share of owner's MaxMp
 * and then clears trigger.
 */
using LitJson;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect5830 : SOLRAZORoleSkillEffectBase
    {
        private int anger;

        private float angerPct;

        /// <summary>
        /// Set per event; null means Release has nothing to respond to and returns false.
        /// </summary>
        private SOLRAZOBattleRole trigger;

        public RoleSkillEffect5830(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            var json = data.jsonObject;
            if (json == null)
            {
                return;
            }

            JsonData _tmp1 = null;

            if (json.TryGetValue("angerPct", out _tmp1))
            {
                angerPct = MathFormula.CalculateMathFormula1Value(_tmp1, belongSkill.level);
            }
            if (json.TryGetValue("anger", out _tmp1))
            {
                anger = (int)MathFormula.CalculateMathFormula1Value(_tmp1, belongSkill.level);
            }
        }


        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // Fewer than 4 arguments are ignored; index 1 holds the role whose HP reached zero.
            if (args.Length<4)
            {
                return;
            }
            
            trigger = (SOLRAZOBattleRole)args[1];

            if (trigger.battleType != owner.battleType)
            {
                Release();
            }

        }

        public override bool Release()
        {
            if (trigger==null)
            {
                return false;
            }
            if (!base.Release())
            {
                return false;
            }

           
            // Example: anger 10, angerPct 0.1 and MaxMp 500 give 10 + 50 = 60; the cast truncates
            // the share.
            int addAnger = anger + (int) (angerPct * owner.FinalProperty.GetAsLong(IXMENEX.PropertySys.PropType.MaxMp));
           
            owner.OpreateAnger(addAnger, BattleAngerSourceType.Hit);

            // Clearing it makes a later Release without a new event return false.
            trigger = null;
            return true;
        }
    }
}
