/*
 * Cycles the owner through an ordered list of up to four effects, replacing the previous one with
 * the next each time it is released. The constructor collects the list from "effectId" through
 * "effectId3" and reads a counter effect id from "checkEffectId". Release reads the sender's count
 * of that counter effect and uses it to choose which list entry to remove from the owner and which
 * to add. The event hooks are empty, so the effect does not subscribe to any battle event itself.
 */
using LitJson;
using System.Collections.Generic;
namespace SOLRAZO.Battle
{
    public class RoleSkillEffect10104:SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Ordered as configured (effectId, effectId1, effectId2, effectId3). The position of each
        /// entry decides when Release removes it and when it adds it.
        /// </summary>
        private List<SOLRAZORoleSkillEffectData> effectList;
        /// <summary>
        /// Id of the effect whose count on the sender drives the rotation. It is 0 when not
        /// configured, and Release then refuses to run.
        /// </summary>
        private int checkEffectId;
        public RoleSkillEffect10104(int _id,
            SOLRAZOBattleRole _sender,
            SOLRAZOBattleRole _owner,
            SOLRAZORoleSkill _belongSkill,
            OneBattle _battle,
            SOLRAZORoleSkillEffectData _data)
            : base(_id, _sender, _owner, _belongSkill, _battle, _data)
        {
            effectList = new List<SOLRAZORoleSkillEffectData>();
            JsonData jd = data.jsonObject;
            if (jd == null)
            {
                return;
            }
            JsonData tmpJsonData = null;
            if (jd.TryGetValue("checkEffectId", out tmpJsonData))
            {
                checkEffectId = (int)tmpJsonData;
            }
            if (jd.TryGetValue("effectId", out tmpJsonData))
            {
                int tmpId = (int)tmpJsonData;
                SOLRAZORoleSkillEffectData tmpEff = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(tmpId);
                // An id of 0, or an id with no data, is skipped, so the list can hold fewer than
                // four entries and the later indexes shift down.
                if (tmpEff != null && tmpId != 0) //技能id=0代表不添加任何效果
                    effectList.Add(tmpEff);
            }
            if (jd.TryGetValue("effectId1", out tmpJsonData))
            {
                int tmpId = (int)tmpJsonData;
                SOLRAZORoleSkillEffectData tmpEff = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(tmpId);
                if (tmpEff != null && tmpId != 0) //技能id=0代表不添加任何效果
                    effectList.Add(tmpEff);
            }
            if (jd.TryGetValue("effectId2", out tmpJsonData))
            {
                int tmpId = (int)tmpJsonData;
                SOLRAZORoleSkillEffectData tmpEff = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(tmpId);
                if (tmpEff != null && tmpId != 0)
                    effectList.Add(tmpEff);
            }
            if (jd.TryGetValue("effectId3", out tmpJsonData))
            {
                int tmpId = (int)tmpJsonData;
                SOLRAZORoleSkillEffectData tmpEff = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(tmpId);
                if (tmpEff != null && tmpId != 0)
                    effectList.Add(tmpEff);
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
            // Checked before the base release so that an unconfigured rotation does not consume a
            // release.
            if (this.checkEffectId == 0 || effectList.Count == 0)
                return false;
            if (!base.Release())
                return false;
            // The current count n of the counter effect on the sender, with k entries in the list.
            // The entry at (n-1+k)%k is removed and the entry at n%k is added. For example, with
            // k=3 and n=4, entry 0 is removed and entry 1 is added. With n=0, entry 2 is removed
            // and entry 0 is added.
            int tmpRandomnumber = sender.GetNumEffect(checkEffectId);
            int tmpEffectNum = effectList.Count;
            int tmpRemoveId = (tmpRandomnumber - 1 + tmpEffectNum) % tmpEffectNum;
            // Every instance of the outgoing effect id on the owner is ended, not just one.
            List<SOLRAZORoleSkillEffectBase> removeEffs = owner.GetEffectById(effectList[tmpRemoveId].id);
            if (removeEffs != null)
            {
                for (int i = 0; i < removeEffs.Count; i++)
                    removeEffs[i].Dead();
            }
            int tmpNewNum = tmpRandomnumber % tmpEffectNum;
            
            // The new entry is applied with the sender as its source. The other effects in this
            // set use the owner as source.
            owner.AddEffect(belongSkill, effectList[tmpNewNum], sender);
            return true;
        }
    }
}
