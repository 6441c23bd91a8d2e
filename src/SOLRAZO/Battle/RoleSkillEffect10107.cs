/*
 * On release, this effect applies one configured effect to every live role that shares the owner's
 * battle side, including the owner itself. The constructor resolves that effect from "effectId".
 * Release filters the battle manager's live-role list by battleType and applies the effect to each
 * match, with the owner as source. There are no event hooks.
 */
using LitJson;
using System;
using System.Collections.Generic;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 光耀 给本方全场所有玩家佣兵添加一个效果
    /// </summary>
    public class RoleSkillEffect10107 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Id from "effectId". The lookup below runs even when the id is left at 0.
        /// </summary>
        private int addEffId;
        private SOLRAZORoleSkillEffectData effData;
        public RoleSkillEffect10107(int _id,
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
        public override bool Release()
        {
            // A missing effect stops before the base release check, so no release is spent on it.
            if (effData == null)
                return false;
            if (!base.Release())
                return false;

            List<SOLRAZOBattleRole> targets = new List<SOLRAZOBattleRole>();
            List<SOLRAZOBattleRole> _temp = TheBattle.battleManager.LiveInBattleNowRoles;
            // Only roles whose battleType equals the owner's are collected. Roles on the other
            // side are skipped.
            for (int i = 0; i < _temp.Count; i++)
            {
                if (_temp[i].battleType == owner.battleType)  //该技能作用于己方所有单位
                {
                    targets.Add(_temp[i]);
                }
            }
            // Returns false when no role matched. The base release has already run at this point.
            if (targets == null || targets.Count < 1)
                return false;
            foreach (SOLRAZOBattleRole target in targets)
            {
                target.AddEffect(belongSkill, effData, owner);
            }
            return true;
        }
    } 
}
