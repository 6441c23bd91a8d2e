/*
 * Lets the owner absorb part of a hit that would bring its HP to or below a threshold. On each
 * damage event aimed at the owner, CheckIsTrigger stores the event's HP delta. If current HP plus
 * that delta falls to triggerHpPct of max HP or lower, it calls Release, which shrinks the owner's
 * pending hpChange by reducePct of the stored delta without letting it cross zero.
 */
using IXMENEX.PropertySys;
using LitJson;


namespace SOLRAZO.Battle
{
    //当目标的血量危险时，吸收其部分伤害
    //目前实现为 在伤害母体发生变化后 当发现血量即将为负数时 对伤害母体进行削减 不会矫枉过正
    public class RoleSkillEffect0061 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Fraction of max HP, evaluated from its formula at the skill's level.
        /// </summary>
        private float triggerHpPct;
        /// <summary>
        /// Fraction of the incoming delta that is taken off hpChange.
        /// </summary>
        private float reducePct;
        private long getDamage;
        private string tipName;

        public RoleSkillEffect0061(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;

            JsonData jd = null;
            if (jsonData.TryGetValue("triggerHpPct", out jd))
            {
                this.triggerHpPct = MathFormula.CalculateMathFormula1Value((string)jd, this.belongSkill.level);
            }

            if(jsonData.TryGetValue("reducePct",out jd))
            {
                this.reducePct = MathFormula.CalculateMathFormula1Value((string)jd,this.belongSkill.level);
            }

            if(jsonData.TryGetValue("tipName",out jd))
            {
                this.tipName = (string)jd;
            }
        }

        public override void AddEventListener()
        {
            this.TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, this.ReceiveBattleEvent);
        }
		
	    public override void RemoveEventListener()
        {
            this.TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, this.ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 7)
                return;
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[1];
            if(target != null && target == this.owner)
            {
                // args[4] is unboxed straight to long, so the event must carry a boxed long in
                // that slot.
                this.getDamage = (long)args[4];
                // Example: MaxHp 10000 with triggerHpPct 0.2 gives 2000, so at 4000 HP a hit of
                // -2500 triggers and a hit of -1500 does not.
                long curVal = (long)(this.owner.FinalProperty.GetAsLong(PropType.MaxHp) * this.triggerHpPct);                
                if(this.owner.CurrentHp + this.getDamage <= curVal)
                {
                    Release();
                }
            }
        }

        public override bool Release()
        {
            // Only negative deltas, which are damage, are reduced; a heal that happens to meet the
            // HP condition is ignored.
            if (this.getDamage >= 0)
                return false;
            bool validSkill = base.Release();
            if (!validSkill)
                return false;
            
            if (!string.IsNullOrEmpty(this.tipName))
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[] { SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, this.owner, this.tipName });

            // Example: hpChange -2500, getDamage -2500 and reducePct 0.4 give -2500 - (-1000) =
            // -1500; the clamp keeps a reducePct above 1 from turning the hit into a heal.
            if (this.owner.hpChange < 0)
            {
                this.owner.hpChange -= (long)(this.getDamage * this.reducePct);
                if (this.owner.hpChange > 0)
                    this.owner.hpChange = 0;
            }
            else if (this.owner.hpChange > 0)
            {
                this.owner.hpChange += (long)(this.getDamage * this.reducePct);
                if (this.owner.hpChange < 0)
                    this.owner.hpChange = 0;
            }
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
