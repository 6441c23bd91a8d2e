/*
 * Revives a teammate with a chance. The constructor reads the revived hp share and the probability
 * as formulas of the skill level, both defaulting to 1. Release rolls against probability plus
 * fAddprobability, then asks the battle manager to revive, passing the owner and this skill's id.
 * No event listeners are registered, so the effect acts only when Release is invoked.
 */
using UnityEngine;
using LitJson;

namespace SOLRAZO.Battle
{
    //复活效果:[概率][恢复血量]
    public class RoleSkillEffect0033 : SOLRAZORoleSkillEffectBase
    {
        private float probability = 1f;      //概率
        private float hpPct = 1f; //复活时恢复的血量
        public RoleSkillEffect0033(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if (json == null)
            {
                return;
            }
            JsonData param = null;
            if (json.TryGetValue("hpPct", out param))
            {
                hpPct = MathFormula.CalculateMathFormula1Value((string)param, belongSkill.level);
            }
            if (json.TryGetValue("probability", out param))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)param, belongSkill.level);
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
            if (!base.Release())
            {
                return false;
            }
            float pro = TheBattle.battleManager.random.Rnd();
            // A roll strictly below the threshold succeeds: with probability 0.6, a roll of 0.59
            // revives and a roll of 0.6 does not.
            if (pro < (probability + fAddprobability))
            {
                TheBattle.battleManager.ReviveTeammate(hpPct, owner,belongSkill.localData.id);
            }
            return true;
        }
    }
}
