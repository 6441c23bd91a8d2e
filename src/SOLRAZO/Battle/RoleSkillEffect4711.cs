/*
 * Applies effects to enemies around the owner's stored target position. Release gives the first
 * configured effect to every live role on the other side that is within range along x. Dead gives
 * the second effect to the result of the same search, then runs the base teardown. The position is
 * copied from owner.TargetPosition in the constructor, so it must be set before this effect is
 * created, and later changes to it are not seen.
 */
using System;
using System.Collections.Generic;
using IXMENEX.StableMath;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 枪手-加自己-执行移动的场景,在上一个效果执行位置上增加效果
    /// </summary>
    public class RoleSkillEffect4711 : SOLRAZORoleSkillEffectBase
    {
        //在上个效果闪现的位置进行区域检索
        private float distance;
        private SOLRAZORoleSkillEffectData eff0;
        private SOLRAZORoleSkillEffectData eff1;
        Vector3 tarPos;
        public RoleSkillEffect4711(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner,
          SOLRAZORoleSkill _belongSkill, OneBattle battle
        , SOLRAZORoleSkillEffectData _data)
          : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // The position stays zero when the JSON object is null, because the constructor
            // returns before it copies the target position.
            tarPos = Vector3.zero;
            var js = data.jsonObject;
            if (js == null)
            {
                return;
            }
            LitJson.JsonData value = null;

            if (js.TryGetValue("distance", out value))
            {
                distance = (float)value;
                // The distance is halved, the same way as the distance used to pick the position.
                distance /= 2;
            }

            if (js.TryGetValue("effectId", out value))
            {
                int eff = (int)value;
                eff0 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(eff);
            }
            if (js.TryGetValue("effectId1", out value))
            {
                int eff1 = (int)value;
                this.eff1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(eff1);
            }
            tarPos = owner.TargetPosition;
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
            if (!base.Release())
            {
                return false;
            }
            List<SOLRAZOBattleRole> list = new List<SOLRAZOBattleRole>();
            var liveRoles = TheBattle.battleManager.LiveInBattleNowRoles;
            for (int i = 0; i < liveRoles.Count; i++)
            {
                if (liveRoles[i].battleType != owner.battleType)
                {
                    // Only the x axis is compared, widened by the role's radius. Example: tarPos.x
                    // 10, role x 13, radius 1 and distance 2 give 3 - 1 = 2, which is in range.
                    if (Math.Abs(tarPos.x - liveRoles[i].Position.x) - liveRoles[i].localData.radius <= distance)
                    {
                        list.Add(liveRoles[i]);
                    }
                }
            }
            foreach (var item in list)
            {
                item.AddEffect(belongSkill, eff0, owner);
            }


            return true;
        }

        public override void Dead()
        {
            // Repeats the Release search against the current live roles, so roles that entered or
            // left the range since then are counted as they stand now.
            List<SOLRAZOBattleRole> list = new List<SOLRAZOBattleRole>();
            var liveRoles = TheBattle.battleManager.LiveInBattleNowRoles;
            for (int i = 0; i < liveRoles.Count; i++)
            {
                if (liveRoles[i].battleType != owner.battleType)
                {
                    if (Math.Abs(tarPos.x - liveRoles[i].Position.x) - liveRoles[i].localData.radius <= distance)
                    {
                        list.Add(liveRoles[i]);
                    }
                }
            }
            foreach (var item in list)
            {
                item.AddEffect(belongSkill, eff1, owner);
            }

            base.Dead();
        }
    }
}
