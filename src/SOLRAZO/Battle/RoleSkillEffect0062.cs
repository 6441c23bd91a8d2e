/*
 * Heals an enemy attacker's pending HP change when it damages the owner while carrying one of the
 * configured marks or effect types. The constructor turns comma-separated id strings into two
 * lists. On each damage event where an enemy hits the owner, CheckIsTrigger scans the attacker's
 * current effects and, on the first match, stores the damage and calls Release. Release applies
 * effectPct of that damage to the attacker's hpChange, and the handler clears trigger and
 * getDamage afterwards so no values carry over to the next event.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;

namespace SOLRAZO.Battle
{
    //当对方回合内造成了伤害的在对方攻击目标身上施加的指定效果时 为对方目标施加相应的治愈
    public class RoleSkillEffect0062 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZOBattleRole trigger;
        private bool getEvent;
        private List<int> markTypeList;//需要监听的标记类型
        private List<int> effectTypeList;//需要监听的效果类型
        private float effectPct;//治愈效果系数
        private long getDamage;
        private string tipName;

        public RoleSkillEffect0062(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) :
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;

            JsonData jd = null;
            if(jsonData.TryGetValue("effectPct", out jd))
            {
                this.effectPct = MathFormula.CalculateMathFormula1Value((string)jd, this.belongSkill.level);
            }

            this.markTypeList = new List<int>();
            if (jsonData.TryGetValue("markTypeId", out jd))
            {
                // Entries that fail int.TryParse are skipped, so "3,5,x" yields [3, 5].
                string v = (string)jd;
                string[] idCut = v.Split(',');
                for(int i=0;i< idCut.Length;i++)
                {                   
                    if(int.TryParse(idCut[i],out int tp))
                    {
                        this.markTypeList.Add(tp);
                    }
                }
            }

            // A missing key leaves its list empty, and an empty list matches nothing, so either
            // list alone can define the trigger.
            this.effectTypeList = new List<int>();
            if (jsonData.TryGetValue("effectTypeId", out jd))
            {
                string v = (string)jd;
                string[] idCut = v.Split(',');
                for (int i = 0; i < idCut.Length; i++)
                {
                    if (int.TryParse(idCut[i], out int tp))
                    {
                        this.effectTypeList.Add(tp);
                    }
                }
            }

            if (jsonData.TryGetValue("tipName", out jd))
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
            // For this event args[1] is the damage source and args[2] the damaged role.
            trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[2];
            if (this.trigger!=null && target!=null && trigger.battleType!=this.owner.battleType && target == this.owner)
            {
                List<SOLRAZORoleSkillEffectBase> effectTmp = trigger.GetAllEffect();
                for(int i=0;i< effectTmp.Count;i++)
                {
                    // A role carrying several matching effects still triggers only once per event
                    // because of the break below.
                    if(markTypeList.Contains((int)effectTmp[i].data.markType) || effectTypeList.Contains(effectTmp[i].data.typeId))
                    {
                        getEvent = true;
                        // Read only after a match, as the damage delta in args[4], which must be a
                        // boxed long.
                        getDamage = (long)args[4];
                        Release();
                        break;
                    }
                }
            }
            trigger = null;
            getDamage = 0;
        }

        public override bool Release()
        {
            if (!getEvent)
                return false;
            if (trigger == null)
                return false;
            // A non-negative delta means no damage was dealt, so nothing is healed.
            if (getDamage >= 0)
                return false;

            // Reset before base.Release so that a failed base check does not leave the flag set.
            this.getEvent = false;

            bool valid = base.Release();
            if (!valid)
                return false;

            if (!string.IsNullOrEmpty(tipName))
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[] { SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, this.owner, tipName });

            // getDamage is negative, so on a negative hpChange subtracting the product lessens it:
            // -1000 damage at effectPct 0.5 shifts hpChange by 500 toward zero.
            if (trigger.hpChange < 0)
            {
                trigger.hpChange -= (long)(getDamage * this.effectPct);
            }
            else
            {
                trigger.hpChange -= (long)(getDamage * this.effectPct);
            }
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
