/*
 * Listens for HP-zero events. When the dead role is on the owner's side and carries an effect of
 * type checkTypeId, it passes reduceTime to OpreateCdTimer on the owner's skill skillId. attacker,
 * read from the event's third argument, gates Release. Release returns false while attacker is
 * null and clears it only after the cooldown call.
 */
using UnityEngine;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 持续效果
    /// 1.检测场上死亡且身上带有【检测目标的类型id】单位，每个死亡的d 单位是目标技能【技能】冷却缩减0.5秒
    /// [技能]skillId
    /// [冷却缩减时间]，reduceTime
    /// [检测目标的类型Id]checkTypeId
    /// </summary>
    public class RoleSkillEffect2740 : SOLRAZORoleSkillEffectBase
    {
        int skillId;
        float reduceTime;
        SOLRAZOBattleRole attacker;
        int checkTypeId;
        public RoleSkillEffect2740(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jsonObj = data.jsonObject;
            if (jsonObj == null) return;

            LitJson.JsonData jsonVal = null;
            if (jsonObj.TryGetValue("skillId", out jsonVal))
            {
                skillId = (int)jsonVal;
            }
            if (jsonObj.TryGetValue("reduceTime", out jsonVal))
            {
                // reduceTime is evaluated at belongSkill's level, not at the level of the skill
                // being adjusted.
                reduceTime = MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            if (jsonObj.TryGetValue("checkTypeId", out jsonVal))
            {
                checkTypeId = (int)jsonVal;
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 4) return;
            SOLRAZOBattleEvent eventType = (SOLRAZOBattleEvent)args[0];
            var trigger = ((SOLRAZOBattleRole)args[1]);
            if (eventType == SOLRAZOBattleEvent.SOMEONE_HP_ZERO)
            {
                // attacker is set on every HP-zero event, before the side check. The as-cast gives
                // null when args[2] is not a role, and Release then returns false.
                attacker = args[2] as SOLRAZOBattleRole;
                if (trigger.battleType == owner.battleType 
                    && trigger.GetEffectByType(checkTypeId).Count > 0)
                {
                    Release();
                    Triggered = true;
                }
            }
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override bool Release()
        {
            if (attacker == null) return false;

            if (!base.Release()) return false;

            SOLRAZORoleSkill skill = owner.GetSkillById(skillId);
            // If the owner lacks the skill, Release returns false and attacker stays set.
            if (skill == null) return false;

            skill.OpreateCdTimer(reduceTime);
            attacker = null;
            return true;
        }
    }
}
