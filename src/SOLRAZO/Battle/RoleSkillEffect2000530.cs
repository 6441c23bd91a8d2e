/*
 * Reacts to the EFFECT_BE_DISPEAL event. When the second effect in the event was applied by this
 * effect's sender, it gives a configured effect to the owner of the first effect. CheckIsTrigger
 * stores that role in trigger and calls Release, which adds the effect and clears the field.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 获得其他增益效果
    /// </summary>
    public class RoleSkillEffect2000530 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// 当前获得的BUFF
        /// </summary>
        SOLRAZORoleSkillEffectData effectData;

        /// <summary>
        /// 触发者
        /// </summary>
        SOLRAZOBattleRole trigger;

        public RoleSkillEffect2000530(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;
            LitJson.JsonData ejd = null;
            // The effect data is resolved once. If the key is absent, effectData stays null and
            // Release returns false.
            if (jsonData.TryGetValue("effectId", out ejd))
            {
                int effectId = (int)ejd;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.EFFECT_BE_DISPEAL, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.EFFECT_BE_DISPEAL, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 3)
                return;
            SOLRAZORoleSkillEffectBase effect1 = (SOLRAZORoleSkillEffectBase)args[1];
            SOLRAZORoleSkillEffectBase effect2 = (SOLRAZORoleSkillEffectBase)args[2];
            // Both arguments are effects. Only effect2's sender is compared, while the receiver is
            // taken from effect1's owner.
            if (effect1 != null && effect2 != null && effect2.sender == sender)
            {
                trigger = effect1.owner;
                Release();
            }
        }

        public override bool Release()
        {
            // trigger is set only by CheckIsTrigger just before it calls Release, so a Release
            // call with no pending trigger does nothing.
            if (trigger == null || effectData == null)
                return false;

            if (!base.Release())
                return false;

            trigger.AddEffect(belongSkill, effectData, sender);
            // Clearing the field keeps a later Release from granting the effect again to the same
            // role.
            trigger = null;
            return true;
        }
    }
}
