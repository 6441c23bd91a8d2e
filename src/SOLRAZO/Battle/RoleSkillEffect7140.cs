/*
 * Watches effects being added. When one comes from the same sender and belongs to the skill whose
 * id is checkSkillId, it adds a configured extra effect to the same role. CheckIsTrigger stores
 * that role in trigger and calls Release. Release looks up the effect data by effectId and clears
 * trigger afterwards.
 */
using LitJson;
using UnityEngine;
using IXMENEX;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// Desc:使用布拉牧的复苏术术有额外的X%+25%（X:25%+5 %X技能等级）的概率获得额外的无法行动状态1秒
    /// </summary>
    public class RoleSkillEffect7140 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZOBattleRole trigger;
        private int effectId;
        private int checkSkillId;
        public RoleSkillEffect7140(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
            OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if (json == null)
                return;
            JsonData j = null;

            if (json.TryGetValue("effectId", out j))
            {
                effectId = (int)j;
            }

            if (json.TryGetValue("checkSkillId", out j))
            {
                checkSkillId = (int)j;
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_ADD_EFFECT, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_ADD_EFFECT, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(params object[] args)
        {
            if (args == null || args.Length < 3)
                return;

            // args[1] is the effect being added and args[2] the role receiving it. Because of the
            // null checks on belongSkill and localData, effects without skill data simply fail to
            // match.
            SOLRAZORoleSkillEffectBase trigerEffect = (SOLRAZORoleSkillEffectBase)args[1];
            trigger = (SOLRAZOBattleRole)args[2];
            if (trigerEffect != null && trigerEffect.sender == sender
                && trigerEffect.belongSkill != null && trigerEffect.belongSkill.localData != null
                && trigerEffect.belongSkill.localData.id == checkSkillId)
            {
                Release();
                Triggered = true;
            }
        }

        public override bool Release()
        {
            if (trigger == null)
                return false;

            if (!base.Release())
                return false;

            // Looked up on every release; an unknown id adds nothing, but Release still returns
            // true.
            SOLRAZORoleSkillEffectData effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
			if (effectData != null)
            {
                trigger.AddEffect(belongSkill, effectData, sender);
            }
            // Cleared so that a Release not preceded by a new match returns false.
            trigger = null;
            return true;
        }
    }
}
