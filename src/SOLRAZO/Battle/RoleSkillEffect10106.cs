/*
 * Applies a configured effect to the owner on each release. For effect data 1014 on a non-summoned
 * owner, it also pushes a status text every frame. Update sums the physical attack bonus the owner
 * currently holds from instances of the added effect. It then sends notification 100054 with that
 * percentage and either a release countdown or an empty second part. The constructor resolves the
 * added effect from "effectId". The event hooks are empty.
 */
using LitJson;
using System;
using System.Collections.Generic;
using UnityEngine;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 瑞希
    /// </summary>
    public class RoleSkillEffect10106 : SOLRAZORoleSkillEffectBase
    {        
        /// <summary>
        /// Id from "effectId". It stays 0 when the key is missing, yet the lookup below is still
        /// made with it.
        /// </summary>
        private int addEffId;
        private SOLRAZORoleSkillEffectData effData;
        public RoleSkillEffect10106(int _id,
            SOLRAZOBattleRole _sender,
            SOLRAZOBattleRole _owner,
            SOLRAZORoleSkill _belongSkill,
            OneBattle _battle,
            SOLRAZORoleSkillEffectData _data)
            : base(_id, _sender, _owner, _belongSkill, _battle, _data)
        {
            JsonData jd = data.jsonObject;
            if (jd == null)
            {
                return;
            }
            JsonData tmpJsonData = null;
            if (jd.TryGetValue("effectId", out tmpJsonData))
            {
                addEffId = (int)tmpJsonData;
            }
            
            effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(addEffId);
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
        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
            // The status text is only produced for effect data 1014 and never for summoned owners.
            if (data.id == 1014 && owner.roleType != SOLRAZORoleType.SUMMONED)
            {
                List<SOLRAZORoleSkillEffectBase> checkeffs = owner.GetEffectById(effData.id);
                float currentAddValuePercent = 0;
                // Only instances that are RoleSkillEffect0008 contribute. Their physicalAtkPct is
                // a fraction, so 0.15 adds 15 to the displayed percentage.
                foreach (var tmpCheckEff in checkeffs)
                {
                    if (tmpCheckEff is RoleSkillEffect0008)
                    {
                        currentAddValuePercent += (tmpCheckEff as RoleSkillEffect0008).physicalAtkPct * 100;
                    }
                }
                // Once releaseTime exceeds the configured releaseNum, no more releases are counted
                // down, so the part after "|" is sent empty.
                if (this.releaseTime > data.releaseNum)
                {
                    FacadeManager.Instance.SendNotification(100054,
                        string.Format(SLanguageChMgr.Instance.GetLanguageChValBykey(5010), Math.Round(currentAddValuePercent))
                            + "|" + string.Empty);
                }
                else
                {
                    // Seconds until the next release, rounded up. With an interval of 5 and 1.3
                    // seconds elapsed, this gives ceil(3.7) = 4.
                    int countDownTime = (int)(Math.Ceiling(data.interval - releaseTimer));
                    FacadeManager.Instance.SendNotification(100054, 
                        string.Format(SLanguageChMgr.Instance.GetLanguageChValBykey(5010), Math.Round(currentAddValuePercent))
                            + "|" + string.Format(SLanguageChMgr.Instance.GetLanguageChValBykey(5011), countDownTime));
                } 
            }
        }
        /// <summary>
        /// Checked before the base release, so a missing effect does not use up a release. The
        /// effect is applied to the owner with the owner as source.
        /// </summary>
        public override bool Release()
        {
            if (this.effData == null)
                return false;
            if (!base.Release())
                return false;
            owner.AddEffect(belongSkill, effData, owner);
            return true;
        }
    } 
}
