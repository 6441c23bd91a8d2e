/*
 * Grants the sender a configured buff whenever the owner is reported as using one specific skill.
 * The constructor resolves the buff data once from the local data manager. CheckIsTrigger filters
 * skill-use events by role and skill id, then calls Release, which adds the buff.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 当使用指定技能时给予自己BUFF.[无敌身体]
    /// </summary>
    public class RoleSkillEffect1940 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// 触发技能id
        /// </summary>
        int _skillId;

        /// <summary>
        /// 当前的BUFF数据
        /// </summary>
        SOLRAZORoleSkillEffectData effectData;

        SOLRAZOSkillEffectHitType hitType;
        
        /// <summary>
        /// The effect id is kept only long enough to resolve effectData. If the key is absent,
        /// effectData stays null and Release adds nothing.
        /// </summary>
        public RoleSkillEffect1940(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectId = 0;
            LitJson.JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;
            LitJson.JsonData ejd = null;
            if (jsonData.TryGetValue("effectId", out ejd))
            {
                effectId = (int)ejd;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            if (jsonData.TryGetValue("skillId", out ejd))
            {
                _skillId = (int)ejd;
            }
          
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
        }


        public override void CheckIsTrigger(object[] args)
        {
            // args[1] is the role that used a skill and args[2] the skill. The as casts yield null
            // for other types, so mismatched arguments fail the check below instead of throwing.
            if (args.Length < 3)
                return;

            SOLRAZOBattleRole target = args[1] as SOLRAZOBattleRole;
            SOLRAZORoleSkill skill = args[2] as SOLRAZORoleSkill;
            
            if (target != null && target == owner && skill != null && skill.localData.id == _skillId)
            {
                Release();
            }
            
        }

        public override bool Release()
        {
            if (!base.Release())
                return false;

            if (effectData != null)
            {
                // The buff goes on the sender with the sender as its source, linked to
                // belongSkill. Release still returns true when effectData is null, as long as
                // base.Release succeeded.
                sender.AddEffect(belongSkill, effectData, sender);
            }
           

            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
