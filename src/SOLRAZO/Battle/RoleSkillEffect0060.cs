/*
 * Reflects a dodged effect back onto its attacker. The battle's dodge event reaches
 * CheckIsTrigger, which checks that an enemy's effect was dodged by this owner and rolls against
 * probability plus fAddprobability. On success it stores the attacker and a clone of the dodged
 * effect data, then calls Release at once. Release reads those fields, so they only hold values
 * during that synchronous call; CheckIsTrigger nulls them afterwards.
 */
using LitJson;
using IXMENEX.PropertySys;
using IXMENEX.StableMath;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// Listens for dodge events and, on a roll of its probability, re-applies the dodged effect to
    /// the attacker, still credited to this owner as its source.
    /// </summary>
    public class RoleSkillEffect0060 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Chance evaluated from the probability formula at the owning skill's level and compared
        /// with one random roll per dodge event, so 0.3 plus an fAddprobability of 0.1 triggers
        /// when the roll is at most 0.4.
        /// </summary>
        private float probability;
        private SOLRAZOBattleRole attacker;
        private bool getEvent;
        private SOLRAZORoleSkillEffectData effectData;
        private string tipName;

        public RoleSkillEffect0060(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) 
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;

            JsonData jd = null;
            if (jsonData.TryGetValue("probability", out jd))
            {
                this.probability = MathFormula.CalculateMathFormula1Value((string)jd, this.belongSkill.level);
            }

            if(jsonData.TryGetValue("tipName",out jd))
            {
                this.tipName = (string)jd;
            }
        }

        public override void AddEventListener()
        {
            this.TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_DODGE_EFFECT, this.ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            this.TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_DODGE_EFFECT, this.ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 5)
                return;

            attacker = (SOLRAZOBattleRole)args[3]; //疏导效果的发起者 即中闪避效果的攻击者
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[1];
            // The roll is the last operand, so the random generator is only advanced for dodges by
            // this owner against an attacker from the other side.
            if (attacker != null && target != null && attacker.battleType != this.owner.battleType && target == this.owner
                && this.probability + this.fAddprobability >= this.TheBattle.battleManager.random.Rnd())
            {
                SOLRAZORoleSkillEffectData tmpData = (SOLRAZORoleSkillEffectData)args[2]; //疏导效果的目标对象的闪避效果数据             
                // The probability table is overwritten in Release, so it is changed on the object
                // CloneEffectData returns and not on the event's data in args[2].
                effectData = SkillEffectFactory.CloneEffectData(tmpData);
                getEvent = true;
                Release();
            }

            // Clearing both fields makes any Release call outside this handler return false.
            attacker = null;
            effectData = null;
        }

        public override bool Release()
        {
            if (!getEvent)
                return false;
            if (effectData == null || attacker == null)
                return false;

            // getEvent is reset before base.Release so that a failed base check does not leave it
            // set for the next call.
            this.getEvent = false;

            bool valid = base.Release();
            if (!valid)
                return false;

            if (!string.IsNullOrEmpty(tipName))
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[] { SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, this.owner, tipName });
            
            effectData.probability = new float[] { 0, 0, 0, 1 };
            attacker.AddEffect(this.belongSkill, effectData, this.owner); //最终未效果仍为被攻击者施加

            return true;
        }
        public override void Dead() 
        {
            base.Dead();
        }
    }
}
