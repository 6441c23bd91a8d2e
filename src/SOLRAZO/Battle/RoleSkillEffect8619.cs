/*
 * Moves the owner's target position to the horizontal centre of the living opposing roles. Release
 * picks the opposite side and scans its roles for the smallest and largest x. It sets
 * TargetPosition to their midpoint with y and z at 0, and returns false when that side has no one
 * alive. The hooks are empty.
 */
using System.Collections.Generic;
using UnityEngine;
using IXMENEX;
using IXMENEX.PropertySys;
using LitJson;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 热地狱
    /// </summary>
    public class RoleSkillEffect8619 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect8619(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
			OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
			JsonData json = data.jsonObject;
			if (json == null)
				return;
        }

        public override void AddEventListener()
        {
        }

        public override void CheckIsTrigger(params object[] args)
        {
        }

        public override void RemoveEventListener()
        {
        }

        public override bool Release()
        {
            if (!base.Release())
                return false;

            SOLRAZORoleBattleType bt = owner.battleType == SOLRAZORoleBattleType.PLAYER ? SOLRAZORoleBattleType.ENEMY : SOLRAZORoleBattleType.PLAYER;
            List<SOLRAZOBattleRole> t = TheBattle.battleManager.GetLiveNowRolesByType(bt);
            if (t == null || t.Count <= 0)
                return false;

            // Both bounds start at the first role, so the else-if cannot miss a value: anything
            // below left is also below right. Example: x values of -3, 1 and 5 give a midpoint of
            // 1.
            float left = t[0].Position.x;
            float right = t[0].Position.x;

            for (int i = 1; i < t.Count; i++)
            {
                if (t[i].Position.x < left)
                {
                    left = t[i].Position.x;
                }
                else if (t[i].Position.x > right)
                {
                    right = t[i].Position.x;
                }
            }
            owner.TargetPosition = new IXMENEX.StableMath.Vector3((left + right) * 0.5f, 0, 0);

            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
