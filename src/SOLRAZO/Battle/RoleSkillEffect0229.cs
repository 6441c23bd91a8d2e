/*
 * Cuts damage the owner takes from roles of one configured roleType, or from any role when
 * roleType is ALL. On the damage event, CheckIsTrigger turns a flat amount plus a share of the hit
 * into reduceDamage. Release then moves the owner's pending negative hpChange toward 0 by that
 * much, never past 0.
 */
using System;
using LitJson;
using UnityEngine;
using Object = System.Object;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 死东西伤害减免 写上指定种族
    /// </summary>
    public class RoleSkillEffect0229 : SOLRAZORoleSkillEffectBase
    {
        private int reduceNum;
        private float reducePct;
        private Int64 reduceDamage ;

        private SOLRAZORoleType roleType;

        public RoleSkillEffect0229(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill ,OneBattle battle ,SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData jd = data.jsonObject;
            if (jd == null)
                return;
            JsonData jda;

            if (jd.TryGetValue("effectNum", out jda))
                reduceNum = (int)MathFormula.CalculateMathFormula1Value((string)jda, belongSkill.level);
            if (jd.TryGetValue("effectPct", out jda))
                reducePct = MathFormula.CalculateMathFormula1Value((string)jda, belongSkill.level);

            // Without a roleType key, the field keeps the enum's default value.
            if (jd.TryGetValue("roleType", out jda))
                roleType = (SOLRAZORoleType)SOLRAZOLocalDataManager.Instance.GetEnumValue((string)jda, typeof(SOLRAZORoleType));
        }
        
        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args.Length < 7)
                return;
            SOLRAZOBattleRole role1 = (SOLRAZOBattleRole)args[1];//谁
            SOLRAZOBattleRole role2 = (SOLRAZOBattleRole)args[2];

            if (role1 != owner || role2 == null || (role2.roleType != roleType && roleType != SOLRAZORoleType.ALL))
                return;

            Int64 damage = (Int64)args[4];

            // Example: reduceNum 50, reducePct 0.1 and a hit of -1000 give -(50 + 100) = -150; the
            // float product is truncated by the Int64 cast.
            reduceDamage = -(Int64)(reduceNum - damage*reducePct);

            Release();

            Triggered = true;
        }

        public override bool Release()
        {
            if (base.Release() == false)
            {
                return false;
            }


            if (owner.hpChange < 0)
            {
                // Subtracting -150 from an hpChange of -1000 leaves -850. A pending change of 0 or
                // more is left alone.
                owner.hpChange -= reduceDamage;
                if (owner.hpChange > 0)
                    owner.hpChange = 0;
            }

            // Reset so that a later Release without a new hit changes nothing.
            reduceDamage = 0;

            return true;
        }
    }
}
