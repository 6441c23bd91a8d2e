/*
 * Lengthens the cooldown of one of the sender's skills. The change is made in the constructor,
 * which adds skillCd to cdAdd of each sender skill whose id equals skillId; Release only runs the
 * base checks.
 */
using System.Collections.Generic;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// cd指定技能延长x秒
    /// </summary>
    public class RoleSkillEffect1830 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect1830(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int skillId = 0;
            float skillCd = 0;
            JsonData json = data.jsonObject;
            // A missing JSON returns before the loop, leaving every cooldown unchanged.
            if (json == null)
                return;
            JsonData temp = null;
            if (json.TryGetValue("skillCd", out temp))
            {
                skillCd = MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }
            if (json.TryGetValue("skillId", out temp))
            {
                skillId = (int)temp;              
            }

            List<SOLRAZORoleSkill> skills = sender.GetAllSkill();
            for (int i = 0; i < skills.Count; i++)
            {
                if (skills[i].localData.id == skillId)
                {
                    // Adds rather than sets, so each new instance raises cdAdd again: 1.5 plus a
                    // skillCd of 2 gives 3.5. This class never takes the amount back.
                    skills[i].cdAdd += skillCd;
                }
            }
        }

        public override void AddEventListener() { }

        public override void RemoveEventListener() { }

        public override void CheckIsTrigger(object[] args) { }

        public override bool Release()
        {
            if (!base.Release())
                return false;
            return true;
        }
    }
}
