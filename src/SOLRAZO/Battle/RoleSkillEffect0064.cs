/*
 * Applies a configured effect to the owner at the moment this effect is released, but only if the
 * owner has a given skill or at least one effect with a given id. It registers no events, so all
 * work happens in Release. checkType picks which lookup is used, and checkId names the id searched
 * for.
 */
using System.Collections.Generic;
using LitJson;

namespace SOLRAZO.Battle
{
    //玩家目标身上存在指定ID的技能或效果时 为该目标施加相应的效果 判定时机在自身释放出来的一刻
    public class RoleSkillEffect0064 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZORoleSkillEffectData effectData;
        private bool isCheckSkill;
        private int checkId;
        private string tipName;

        public RoleSkillEffect0064(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Skill lookup is the default. A checkType that parses to a positive number switches
            // to effect lookup, while 0, negatives, unparsable text or a missing key keep the
            // skill lookup.
            this.isCheckSkill = true;
            JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;
            JsonData jd = null;
            if (jsonData.TryGetValue("checkType", out jd))
            {
                int isSkill = 0;
                if(int.TryParse((string)jd,out isSkill))
                    this.isCheckSkill = isSkill <= 0;
            }
            if (jsonData.TryGetValue("checkId", out jd))
            {
                int.TryParse((string)jd, out this.checkId);
            }
            if (jsonData.TryGetValue("effectId", out jd))
            {
                int effectId = 0;
                // A failed parse or an unknown id leaves effectData null, and Release then returns
                // false before base.Release runs.
                if(int.TryParse((string)jd, out effectId))
                    this.effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }

            if(jsonData.TryGetValue("tipName",out jd))
            {
                this.tipName = (string)jd;
            }
        }

        public override void AddEventListener()
        {         
        }

        public override void RemoveEventListener()
        {
        }

        public override void CheckIsTrigger(object[] args)
        {
        }

        public override bool Release()
        {
            if (this.effectData == null )
                return false;

            bool validSkill = base.Release();
            if (!validSkill)
                return false;
            bool getStatus = false;
            if(this.isCheckSkill)
            {
                SOLRAZORoleSkill skill = this.owner.GetSkillById(checkId);
                if (skill != null)
                    getStatus = true;
            }
            else
            {
                List<SOLRAZORoleSkillEffectBase> effectTmp = this.owner.GetEffectById(checkId);
                if (effectTmp != null && effectTmp.Count > 0)
                    getStatus = true;
            }
            // When the owner lacks the checked skill or effect, nothing is applied, but true is
            // still returned because base.Release already succeeded.
            if(getStatus)
            {
                if (!string.IsNullOrEmpty(tipName))
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[] { SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, this.owner, tipName });

                this.owner.AddEffect(this.belongSkill, this.effectData, this.sender);
            }
            return true;
        }

        public override void Dead() 
        {
            base.Dead();
        }
    }
}
