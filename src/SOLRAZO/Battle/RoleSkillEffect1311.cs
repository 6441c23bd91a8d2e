/*
 * Gives a second skill effect, loaded by id, to every living role on the owner's side within a
 * configured edge-to-edge distance of the owner. The constructor reads the distance, evaluated at
 * the skill level, and the effect id. Release looks up the effect data, gathers the nearby allies
 * from the battle's live role list, then adds the effect to each one whose HP is above zero. The
 * event hooks are empty, so only direct Release calls apply it.
 */
using System.Collections.Generic;
using IXMENEX;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 1311  在技能目标周围n范围内的的所有友方效果id
    /// </summary>
    public class RoleSkillEffect1311 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Result of a skill-level formula. It stays 0 when the key is missing, so only roles whose
        /// gap is negative, such as the owner, pass the range test.
        /// </summary>
        private float distance;//伤害范围
        private float sqDis;
        int effectId;
        public RoleSkillEffect1311(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData dat = data.jsonObject;
            if (dat == null)
            {
                return;
            }
            JsonData t_Json = null;
            if(dat.TryGetValue("distance", ref t_Json))
            {
                distance = MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
                sqDis = distance * distance;
            }
            if(dat.TryGetValue("effectId",ref t_Json))
            {
                effectId = (int)t_Json;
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
            if(base.Release() == false)
            {
                return false;
            }
            // Looked up on every release rather than cached. An unknown id returns false after
            // base.Release has already run.
            SOLRAZORoleSkillEffectData skillEffectDataByReward = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            if(skillEffectDataByReward == null)
            {
                return false;
            }

            List<SOLRAZOBattleRole> roles = new List<SOLRAZOBattleRole>();
            List<SOLRAZOBattleRole> role_List = TheBattle.battleManager.LiveInBattleNowRoles;
            for (int i = 0; i < role_List.Count; i++)
            {
                // Only roles on the owner's side count. The edge-to-edge gap (centre distance
                // minus both radii) is compared against distance. The owner itself
                // always passes, because its own gap is negative.
                if (role_List[i].battleType == owner.battleType
                        && IXMENEX.StableMath.Vector3.Distance(owner.Position,role_List[i].Position) - (owner.localData.radius + role_List[i].localData.radius) < distance)
                {
                    roles.Add(role_List[i]);
                }
            }
            // Candidates are gathered first and filtered for HP here, so a role at 0 HP that is
            // still in the live list is skipped.
            for (int i = 0; i < roles.Count; i++)
            {
                //已经死亡
                if (roles[i].CurrentHp <= 0)
                {
                    continue;
                }
                // The added effect keeps this effect's skill and sender.
                roles[i].AddEffect(belongSkill, skillEffectDataByReward, sender);
            }
            return true;
        }
    }
}
