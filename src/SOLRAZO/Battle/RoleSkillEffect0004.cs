/*
 * Revives the owner when it dies. The constructor fixes the revive HP as a flat amount plus a
 * percentage of the owner's max HP, raised further when the sender has skill 4140. Once
 * AddEventListener has subscribed it to SOMEONE_DEAD, CheckIsTrigger filters each death by victim,
 * killer, state and a random roll. Release then revives the owner and broadcasts one FX event per
 * configured position.
 */
namespace SOLRAZO.Battle
{
    using UnityEngine;
    using System.Collections.Generic;
    using IXMENEX.PropertySys;
    using IXMENEX.StableMath;
    using LitJson;

    /// <summary>
    /// 角色技能效果0004;角色死亡时使其复活;
    /// </summary>
    public class RoleSkillEffect0004 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        float probability;
        long reviveHp;      //104 复活自身  let hp=base+pct*MaxHP
        string fxs;
        string pos_stands;

        public RoleSkillEffect0004(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // This is set before the JSON check, so an effect with no config or no probability key
            // keeps probability 1. With no config, reviveHp stays 0.
            probability = 1;

            JsonData p_json = data.jsonObject;
            if (p_json == null)
                return;

            long hp = 0;
            float pct = 0;
            float add_pct = 0;

            JsonData value = null;
            if (p_json.TryGetValue("hp", out value))
                hp = (long)MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (p_json.TryGetValue("hpPct", out value))
                pct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (p_json.TryGetValue("probability", out value))
                probability = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (p_json.TryGetValue("fxs", out value))
                fxs = (string)value;
            if (p_json.TryGetValue("pos_stands", out value))
                pos_stands = (string)value;

            ///4140 技能效果 复活时额外增加X%
            List<SOLRAZORoleSkill> AllSkill = sender.GetAllSkill();
            // The loop stops at the first matching skill, and reviveAddPct is read only when such
            // a skill exists.
            for (int i = 0; i < AllSkill.Count; i++)
            {
                int skilleffectid = AllSkill[i].localData.id;
                if (skilleffectid == 4140)
                {
                    if (p_json.TryGetValue("reviveAddPct", out value))
                        add_pct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level); //复活增加百分比
                    break;
                }
            }

            // Example: hp 100, pct 0.3, add_pct 0.1 and MaxHp 5000 give 100 + 0.4 * 5000 = 2100.
            // Max HP is read here at construction, so later changes to it do not affect the
            // amount.
            reviveHp = (long)(hp + (pct + add_pct) * owner.FinalProperty[PropType.MaxHp]);
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_DEAD, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_DEAD, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // The event arguments are expected at index 1 for the dying role and index 2 for the
            // killer; index 0 is not read.
            SOLRAZOBattleRole theDyingRole = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole theKillerRole = (SOLRAZOBattleRole)args[2];

            //击杀者是自身的召唤者时不触发
            if (theKillerRole == owner.caller)
                return;

            // Fires only for the owner's own death, not while the owner is already standing up,
            // and only when the roll passes the probability.
            if (owner == theDyingRole && owner.currentState != SOLRAZORoleState.STAND_UP && probability >= TheBattle.battleManager.random.Rnd())
            {
                // Release may still refuse, for example once the base release count is used up,
                // yet Triggered is set either way.
                Release();
                Triggered = true;
            }
        }

        public override bool Release()
        {
            if (!base.Release())
            {
                return false;
            }

            // The owning skill's id is passed along with the HP and the sender.
            owner.Revive(reviveHp, sender, belongSkill.localData.id);

            // Each position is paired with the FX entry at the same index. For example, "1#2" and
            // "10#11" broadcast (owner, 1, 10) and then (owner, 2, 11).
            if (fxs != null && pos_stands != null)//复活特效
            {
                string[] Fxs = fxs.Split('#');
                string[] Pos_stands = pos_stands.Split('#');

                for (int i = 0; i < Pos_stands.Length; i++)
                {
                    object[] args = { owner, System.Convert.ToInt32(Pos_stands[i]), System.Convert.ToInt32(Fxs[i]) };
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.PLAY_ROLE_FX, args);
                }
            }

            return true;
        }
    }
}
