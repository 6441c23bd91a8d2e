/*
 * Picks a destination for the owner when the effect is constructed. It halves the configured
 * distance, gathers live roles on the other side that are not assassins, and stores the point
 * computed from them in owner.TargetPosition. Release only runs the base checks.
 */
using System.Collections.Generic;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 枪手-加自己-执行移动的场景，把选定的位置设置为施法者的目标位置
    /// </summary>
    public class RoleSkillEffect4710 : SOLRAZORoleSkillEffectBase
    {
        private float distance;

        public RoleSkillEffect4710(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner,
          SOLRAZORoleSkill _belongSkill, OneBattle battle
        , SOLRAZORoleSkillEffectData _data)
          : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            var js = data.jsonObject;
            if (js == null)
            {
                return;
            }
            LitJson.JsonData value = null;

            if (js.TryGetValue("distance", out value))
            {
                distance = (float)value;
                // The distance is halved before use, so a configured 6 becomes 3.
                distance /= 2;
            }
            // A missing or non-positive distance leaves TargetPosition untouched.
            if (distance <= 0)
            {
                return;
            }
            List<SOLRAZOBattleRole> list = new List<SOLRAZOBattleRole>();
            var liveRoles = TheBattle.battleManager.LiveInBattleNowRoles;
            for (int i = 0; i < liveRoles.Count; i++)
            {
                if (liveRoles[i].battleType != owner.battleType && liveRoles[i].localData.career != SOLRAZORoleCareerType.ASSASSIN)
                {
                    list.Add(liveRoles[i]);
                }
            }
            
            // This overwrites whatever TargetPosition held, and effects that read it later see
            // this point.
            owner.TargetPosition = SOLRAZOBattleAssistFunction.GetTargetPosByListAndDistance(owner, distance, list);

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

            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
