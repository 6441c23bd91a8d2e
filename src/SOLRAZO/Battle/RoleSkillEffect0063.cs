/*
 * When an enemy transmits an effect to the owner, applies one randomly chosen effect from a
 * configured list back onto that enemy, credited to the owner. CheckIsTrigger filters
 * TRANSMIT_DAMAGE events by side and target, and by the source skill id when isSkill is 1. It then
 * rolls against probability plus fAddprobability and calls Release. Release picks the list index
 * with a second random roll.
 */
using System.Collections.Generic;
using System;
using LitJson;
using Random = UnityEngine.Random;

namespace SOLRAZO.Battle
{
    //当对方目标对我方见受到效果施加时 为对方目标施加一个负面的打折（仅攻击伤害和普通技能伤害）
    public class RoleSkillEffect0063 : SOLRAZORoleSkillEffectBase
    {
        private float probability;
        private SOLRAZOBattleRole trigger;
        private bool getEvent;
        private List<SOLRAZORoleSkillEffectData> effectList; //施加的效果里面随机挑一个施加
        private string tipName;
        private int isSkill;//是否技能限定
        private int skillId;//施加效果来自技能
        public RoleSkillEffect0063(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // This value of 1 survives only when the config has no probability key or no JSON at
            // all.
            this.probability = 1;//默认一定发生
            JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;
            JsonData jd = null;
            if (jsonData.TryGetValue("probability", out jd))
            {
                this.probability = MathFormula.CalculateMathFormula1Value((string)jd, this.belongSkill.level);
            }

            // Ids that do not parse, or that GetSkillEffectData does not resolve, are dropped; if
            // none remain, Release returns false.
            this.effectList = new List<SOLRAZORoleSkillEffectData>();
            if(jsonData.TryGetValue("effectId",out jd))
            {
                string v = (string)jd;
                string[] cutId = v.Split(',');
                for(int i=0;i< cutId.Length;i++)
                {
                    if(int.TryParse(cutId[i],out int effectId))
                    {
                        SOLRAZORoleSkillEffectData effectTmp = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
                        if(effectTmp!=null)
                        {
                            this.effectList.Add(effectTmp);
                        }
                    }
                }
            }

            if (jsonData.TryGetValue("tipName", out jd))
            {
                this.tipName = (string)jd;
            }

            if (jsonData.TryGetValue("isSkill", out jd))
            {
                // int.Parse on the JSON value's string form throws on non-numeric text, unlike the
                // TryParse used for the id list.
                this.isSkill = int.Parse(jd.ToString());
            }

            if (jsonData.TryGetValue("skillId", out jd))
            {
                this.skillId = int.Parse(jd.ToString());
            }

        }

        public override void AddEventListener()
        {
            this.TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, this.ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            this.TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, this.ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 7)
                return;
            trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkillEffectBase effectBase = (SOLRAZORoleSkillEffectBase)args[3];

            // When isSkill is 1, a missing effectBase or belongSkill counts as not matching the skill.
            if (this.isSkill == 1 && (effectBase == null || effectBase.belongSkill == null || effectBase.belongSkill.localData.id != this.skillId))
                return;

            // Effects whose belongSkill is this effect's own skill are ignored, including those
            // this class applies with belongSkill as their skill.
            if (this.trigger != null && target != null && trigger.battleType != this.owner.battleType && target == this.owner && effectBase != null && effectBase.belongSkill != this.belongSkill)
            {
                this.getEvent = true;
                // Example: probability 0.25 with fAddprobability 0.05 releases when the roll is at
                // most 0.3.
                if(TheBattle.battleManager.random.Rnd() <= this.probability + this.fAddprobability)
                {
                    Release();
                }                
            }
            trigger = null;
        }

        public override bool Release()
        {
            if (!getEvent)
                return false;
            if (trigger == null)
                return false;
            if (effectList == null || effectList.Count < 1)
                return false;

            this.getEvent = false;

            bool valid = base.Release();
            if (!valid)
                return false;

            if (!string.IsNullOrEmpty(tipName))
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[] { SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, this.owner, tipName });

            // Example: three effects and a roll of 0.7 give (int)2.1 = 2, the third entry.
            int randomIndex = (int)(TheBattle.battleManager.random.Rnd() * effectList.Count);
            trigger.AddEffect(this.belongSkill, effectList[randomIndex], this.owner);
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
