/*
 * On the owner's own revive event, adds a pair of effects to the owner. It adds the equipment pair
 * when the owner already carries an effect with the configured id, and the default pair otherwise.
 * AddEventListener hooks SOMEONE_REVIVE, and CheckIsTrigger sets getEvent and calls Release.
 * Release runs only while getEvent is set and clears it afterwards, so calls from elsewhere do
 * nothing.
 */
using System.Collections.Generic;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    // 自己触发复活事件时，检查指定装备效果是否存在，有则给自己增加效果，没有则增加另一组效果
    public class RoleSkillEffect1250 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        /// <summary>
        /// Set by a matching revive event, cleared after a grant, and checked first in Release.
        /// </summary>
        bool getEvent;
        private SOLRAZORoleSkillEffectData effectData;
        private SOLRAZORoleSkillEffectData effectData1;
        private int equipEffectId;
        SOLRAZORoleSkillEffectData equipData1;
        SOLRAZORoleSkillEffectData equipData2;

        public RoleSkillEffect1250(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData infos = data.jsonObject;
            if (infos == null) return;
            JsonData value = null;

            if (infos.TryGetValue("effectId", out value))
            {
                int effectId = (int)value;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            if (infos.TryGetValue("effectId1", out value))
            {
                int effectId1 = (int)value;
                effectData1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId1);
            }
            // 检查的装备特效id
            if (infos.TryGetValue("checkEquipEffectId", out value))
            {
                equipEffectId = (int)value;
            }
            if (infos.TryGetValue("equipAddEffect1", out value))
            {
                int effectId = (int)value;
                equipData1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            if (infos.TryGetValue("equipAddEffect2", out value))
            {
                int effectId = (int)value;
                equipData2 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_REVIVE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_REVIVE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // Revive events need at least five arguments, but only index 1 is read.
            if (args == null || args.Length < 5)
                return;
            // The as-cast yields null for an argument that is not a role, and such events are
            // ignored.
            SOLRAZOBattleRole healer = args[1] as SOLRAZOBattleRole;
            if (healer != null && healer == owner)
            {
                getEvent = true;
                Release();
            }
        }

        public override bool Release()
        {
            if (!getEvent)
                return false;

            if (!base.Release())
                return false;

            // Finding one or more effects with the checked id selects the equipment pair.
            List<SOLRAZORoleSkillEffectBase> effectList = owner.GetEffectById(equipEffectId);
            if (effectList.Count > 0)
            {
                // Loaded data is passed as is; a missing key leaves the matching field null.
                owner.AddEffect((SOLRAZORoleSkill)belongSkill, equipData1, sender);
                owner.AddEffect((SOLRAZORoleSkill)belongSkill, equipData2, sender);
            }
            else
            {
                owner.AddEffect((SOLRAZORoleSkill)belongSkill, effectData, sender);
                owner.AddEffect((SOLRAZORoleSkill)belongSkill, effectData1, sender);
            }
            // Reset only after a grant, so if base.Release refused, getEvent stays set.
            getEvent = false;
            return true;
        }

    }

}
