/*
 * On Release, adds one configured effect to every live role that shares the sender's battleType
 * and does not already carry it, and records each such role in targets. Dead walks targets and
 * ends every effect whose sender is this effect's sender and whose data id matches. It then calls
 * base.Dead, so the effects applied here end together with this one.
 */
using IXMENEX.PropertySys;
using LitJson;
using System.Collections.Generic;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 持续效果
    /// 1.目标附带【效果1】持续效果N秒
    /// 效果1[effectId]
    /// </summary>
    public class RoleSkillEffect2649 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Collects roles across every Release without duplicates. Dead uses it to find the effects
        /// to end.
        /// </summary>
        List<SOLRAZOBattleRole> targets;
        SOLRAZORoleSkillEffectData effectData;
        public RoleSkillEffect2649(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            targets = new List<SOLRAZOBattleRole>();
            int effectId = 0;
            LitJson.JsonData jsonObj = data.jsonObject;
            if (jsonObj == null) return;
            LitJson.JsonData jsonVal = null;
            if (jsonObj.TryGetValue("effectId", out jsonVal))
            {
                effectId = (int)jsonVal;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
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
            if (!base.Release()) return false;

            if (effectData != null)
            {
                List<SOLRAZOBattleRole> enemys = new List<SOLRAZOBattleRole>();
                List<SOLRAZOBattleRole> roles = TheBattle.battleManager.LiveInBattleNowRoles;
                for (int i = 0; i < roles.Count; i++)
                {
                    // Only roles with the same battleType as the sender are collected.
                    if (roles[i].battleType == sender.battleType)
                    {
                        enemys.Add(roles[i]);
                    }
                }

                for (int i = 0; i < enemys.Count; i++)
                {
                    // Roles that already carry this effect id are skipped, so repeated releases do
                    // not stack it.
                    if (enemys[i].GetNumEffect(effectData.id) > 0) continue;
                    enemys[i].AddEffect(belongSkill, effectData, sender);
                    if (!targets.Contains(enemys[i]))
                    {
                        targets.Add(enemys[i]);
                    }
                }
            }

            return true;
        }

        public override void Dead()
        {
            for (int i = 0; i < targets.Count; i++)
            {
                if (targets[i] != null)
                {
                    List<SOLRAZORoleSkillEffectBase> effs = targets[i].GetAllEffect();
                    // Walks backwards. If Dead removes entries from this list, the indices still
                    // to be visited stay valid.
                    for (int j = effs.Count - 1; j >= 0; j--)
                    {
                        // Both sender and id must match, so the same effect applied by a different
                        // sender is left alone.
                        if (effs[j].sender == sender && effs[j].data.id == effectData.id)
                        {
                            effs[j].Dead();
                        }
                    }
                }
            }
            base.Dead();
        }
    }
}
