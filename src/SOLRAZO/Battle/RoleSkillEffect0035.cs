/*
 * Scales the hp change of a role by a percentage whenever a cure or damage event involves the
 * owner. The constructor reads a mode, the percentage as a level formula and which side of the
 * event to watch. In mode 1 the sender's Effect_hit value is subtracted from the percentage.
 * CheckIsTrigger stores args[1] as trigger and calls Release, which adds the rounded scaled change
 * back onto trigger.hpChange and then clears trigger.
 */
using UnityEngine;
using LitJson;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect0035 : SOLRAZORoleSkillEffectBase
    {
        private float addPct;
        private int type;
        private int hurtType = 0;
        private SOLRAZOBattleRole trigger;
        public RoleSkillEffect0035(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) 
            : base(id , _sender , _owner , _belongSkill , battle , _data)
        {
            JsonData json = data.jsonObject;
            if(json == null)
            {
                return;
            }

            JsonData param = null;
            if(json.TryGetValue("type" , out param))
            {
                type = int.Parse(param.ToString());
            }
            if(json.TryGetValue("addPct" , out param))
            {
                addPct = MathFormula.CalculateMathFormula1Value((string)param , belongSkill.level);
                // For example, addPct 0.5 with Effect_hit 0.2 stores a percentage of 0.3.
                if(type == 1)
                {
                    addPct -= sender.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_hit);
                }
            }
            if (json.TryGetValue("hurtType", out param))
            {
                hurtType = int.Parse(param.ToString());
            }

        }
        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_CURE, ReceiveBattleEvent);
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_CURE, ReceiveBattleEvent);
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }
        public override void CheckIsTrigger(object[] args)
        { 
            if(args.Length < 3)
            {
                return;
            }
           
            SOLRAZOBattleRole opRole2= args[2] as SOLRAZOBattleRole;
            trigger = (SOLRAZOBattleRole)args[1];
            if (opRole2 != null && trigger != null)
            {
                // hurtType 0 reacts when the owner is args[2], and hurtType 1 when the owner is
                // args[1]. In both cases it is args[1]'s hpChange that gets changed.
                if(hurtType == 0 && opRole2 == owner)
                {
                    Release();
                }
                else if (hurtType == 1 && trigger == owner)
                {
                    Release();
                }
            }
        }
        public override bool Release()
        {
            if (trigger == null)
            {
                return false;
            }

            // Math.Round rounds half to even by default, so a product of 2.5 becomes 2 and 3.5
            // becomes 4.
            long costValue = (long)System.Math.Round((double)(trigger.hpChange * addPct));
            // In mode 1 a reduction at least as large as the change is dropped. With hpChange 100,
            // addPct -1.5 gives -150 and nothing changes, while -0.3 gives -30 and hpChange ends
            // at 70.
            if(type==1 && costValue<0 && -costValue >= trigger.hpChange)
            {
                costValue = 0;
            }
            trigger.hpChange += costValue;
            // Cleared so that a Release without a fresh event returns false.
            trigger = null;
            return true;
        }

    }
}
