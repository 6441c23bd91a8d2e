/*
 * On a TRANSMIT_DAMAGE event aimed at this effect's sender, adds a configured effect to the role
 * in args[1]. It does not do so when the effect behind the event belongs to one of the sender's
 * normal skills. CheckIsTrigger stores that role in the trigger field and calls Release, which
 * applies the effect and clears the field.
 */
using System.Collections.Generic;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 1440  目标释放其他技能，给目标添加效果     --专用技能在技能结束告诉目标，目标检查是否有对应的技能效果
    /// </summary>
    public class RoleSkillEffect1440 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Loaded once in the constructor. It is null when the id is missing or unknown, in which
        /// case Release succeeds without adding anything.
        /// </summary>
        private SOLRAZO.Battle.SOLRAZORoleSkillEffectData effect1441;
        private SOLRAZOBattleRole trigger;

        public RoleSkillEffect1440(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectId = 0;
            JsonData dat = data.jsonObject;
            if (dat == null)
            {
                return;
            }
            JsonData t_Json = null;
            if (dat.TryGetValue("effectId", ref t_Json))
            {
                effectId = (int)t_Json;
                effect1441 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
        }
        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
            
        }

        public override void CheckIsTrigger(object[] args)
        {
            // At least seven arguments are required, although only indexes 1 to 3 are read.
            if (args.Length < 7)
            {
                return;
            }
            trigger = args[1] as SOLRAZOBattleRole;
            SOLRAZOBattleRole receiver = args[2] as SOLRAZOBattleRole;
            if (trigger != null && receiver != null && receiver == sender)
            {
                List<SOLRAZORoleSkill> t_NormalSkills = sender.GetAllNormalSkill();
                for (int i = 0; i < t_NormalSkills.Count; i++)
                {
                    // Compares skill ids. If the event's effect belongs to any of the sender's
                    // normal skills, no effect is added.
                    if (t_NormalSkills[i].localData.id == ((SOLRAZORoleSkillEffectBase)args[3]).belongSkill.localData.id)
                    {
                        return;
                    }
                }
                Release();
            }
        }


        public override bool Release()
        {
            // A call with no stored trigger returns before base.Release.
            if (trigger == null)
            {
                return false;
            }
            if (base.Release() == false)
            {
                return false;
            }
            if (trigger != null && effect1441 != null)
            {
                trigger.AddEffect(belongSkill, effect1441, sender);
            }
            
            trigger = null;
            return true;
        }
    }
}
