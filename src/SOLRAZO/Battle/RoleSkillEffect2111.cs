/*
 * Moves the owner toward a position chosen once in the constructor and, once triggered,
 * periodically applies an effect along a strip around that position. The position is picked at
 * half the configured distance from non-assassin enemies and written to owner.TargetPosition.
 * After Triggered is set, Update calls Release on a shortened interval and calls Dead when the
 * lifetime runs out. Each Release adds eff0 to every enemy whose x position lies within the
 * half-distance of tarPos.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace SOLRAZO.Battle
{
    using LitJson;
    using IXMENEX.StableMath;
    using IXMENEX.PropertySys;

    public class RoleSkillEffect2111 : SOLRAZORoleSkillEffectBase
    {
        private float distance;
        private SOLRAZORoleSkillEffectData eff0;

        /// <summary>
        /// Seconds taken off data.interval. Non-zero only when the owner has the check skill.
        /// </summary>
        private float intervalOffset = 0;

        private Vector3 tarPos;

        public RoleSkillEffect2111(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
            OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            tarPos = Vector3.zero;

            LitJson.JsonData json = data.jsonObject;
            if (json == null) return;
            LitJson.JsonData tmp = null;
            if (json.TryGetValue("distance", out tmp))
            {
                distance = (float)tmp;
                // The configured value is halved, and the half value is used both to pick the
                // position and for the strip test in Release.
                distance /= 2.0f;
            }
            if (json.TryGetValue("effectId", out tmp))
            {
                int effectId = (int)tmp;
                eff0 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }

            if (json.TryGetValue("checkSkillId", out tmp))
            {
                int checkSkillId = (int)tmp;
                // The interval reduction applies only if the owner has this skill, and it is
                // evaluated at that skill's level.
                if(checkSkillId > 0)
                {
                    SOLRAZORoleSkill skill = owner.GetSkillById(checkSkillId);
                    if(skill != null)
                    {
                        if(json.TryGetValue("interval", out tmp))
                        {
                            intervalOffset = (float)MathFormula.CalculateMathFormula1Value((string)tmp, skill.level);
                        }
                    }
                }
            }


            // Without a positive distance, tarPos stays zero and the owner's TargetPosition is not
            // changed.
            if (distance <= 0)
            {
                return;
            }
            List<SOLRAZOBattleRole> temList = TheBattle.battleManager.LiveInBattleNowRoles;
            List<SOLRAZOBattleRole> filterList = new List<SOLRAZOBattleRole>();
            for (int i = 0; i < temList.Count; i++)
            {
                if (temList[i].battleType != owner.battleType)
                {
                    // Assassins are left out of the position choice only. Release does not exclude
                    // them.
                    if (temList[i].localData.career == SOLRAZORoleCareerType.ASSASSIN) continue;

                    filterList.Add(temList[i]);
                }
            }
            tarPos = SOLRAZOBattleAssistFunction.GetTargetPosByListAndDistance(owner, distance, filterList);
            owner.TargetPosition = tarPos;

            
        }

        public override void Update(float deltaTime)
        {
            // Does nothing until Triggered is set elsewhere.
            if (!Triggered) return;

            releaseTimer += deltaTime;
            // For example, interval 1.0 with offset 0.3 gives 0.7. An offset of 1.5 is floored to
            // 0.1.
            if (releaseTimer >= Math.Max(0.1f, data.interval - intervalOffset))
            {
                releaseTimer = 0;
                Release();
            }

            passTimer += deltaTime;
            // Lifetime is extended by extraAddTimer from the base class.
            if (passTimer >= data.lifeTime + extraAddTimer)
            {
                Dead();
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

            if (eff0 != null)
            {
                List<SOLRAZOBattleRole> temList = TheBattle.battleManager.LiveInBattleNowRoles;
                List<SOLRAZOBattleRole> targetList = new List<SOLRAZOBattleRole>();

                for (int i = 0; i < temList.Count; i++)
                {
                    if (temList[i].battleType != owner.battleType)
                    {
                        // Tests only the x axis, so z is ignored. For example, tarPos.x 10,
                        // distance 3 and a role at x 12.5 with radius 0.5 give 2 < 3, so the role
                        // is hit.
                        if (Math.Abs(tarPos.x - temList[i].Position.x) - temList[i].localData.radius < distance)
                        {
                            targetList.Add(temList[i]);
                        }
                    }
                }

                foreach (SOLRAZOBattleRole r in targetList)
                {
                    // The owner is passed as the source role, and the effect is added again on
                    // every release.
                    r.AddEffect(belongSkill, eff0, owner);
                }
            }

            return true;
        }

        public override void Dead()
        {


            base.Dead();
        }
    }
}
