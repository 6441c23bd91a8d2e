/*
 * Runs when the owner takes damage from another role. It rolls a chance built from its probability
 * and the owner's effect hit. On success it deals the same damage amount, as DarkChain damage, to
 * every living role on another side except the attacker; each of those roles may dodge. It puts an
 * optional effect on each role it hits and gives the owner another optional effect. CheckIsTrigger
 * stores the attacker and the damage in fields for Release, which clears the attacker when done.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 受到伤害吸收伤害并用反伤给所有敌人造成N点伤害。获得ｘ％触发概率的ＢＵＦＦ，触发反伤。
    /// 有一定概率完全吸收。
    /// </summary>
    public class RoleSkillEffect2001040 : SOLRAZORoleSkillEffectBase
    {
        
        /// <summary>
        /// 反伤ＢＵＦＦ
        /// </summary>
        SOLRAZORoleSkillEffectData effectData;
        
        /// <summary>
        /// 反伤的敌方ＢＵＦＦ
        /// </summary>
        SOLRAZORoleSkillEffectData effectData2;
        
        /// <summary>
        /// 最终概率
        /// </summary>
        float finalProbability;
        private float probability;

        /// <summary>
        /// 受到伤害数值
        /// </summary>
        long damage;

        /// <summary>
        /// 伤害者
        /// </summary>
        SOLRAZOBattleRole trigger;

        public RoleSkillEffect2001040(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // probability is set to 1 before the config is read, so without the key the base
            // chance is 1 before the hit adjustment.
            probability = 1.0f;
            int effectId = 0;
            LitJson.JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;
            LitJson.JsonData ejd = null;
            if (jsonData.TryGetValue("addEffectId", out ejd))
            {
                effectId = (int)ejd;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            if (jsonData.TryGetValue("probability", out ejd))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)ejd, belongSkill.level);
            }
            if (jsonData.TryGetValue("effectId", out ejd))
            {
                int effectId2 = (int)ejd;
                effectData2 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId2);
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE_FINAL, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE_FINAL, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // args[1] is the attacker, args[2] the damaged role, args[4] the damage as a boxed
            // long and args[6] the damage type as a boxed int.
            if (args.Length < 7)
                return;
            //伤害值，攻击者，伤害者
            trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[2];
            damage = (long)args[4];
            int hpType = (int)args[6];
            // Zero damage and damage to roles other than the owner are ignored.
            if (trigger == null || target == null || damage == 0 || target != owner)
                return;

            //伤害类型不是反伤
            if (hpType == BattleDamageType.DarkChain)
                return;

            //有概率吸收，不再触发
            finalProbability = SOLRAZOBattleAssistFunction.GetEffectTheoryProbability(probability + fAddprobability, owner.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_hit));
            // finalProbability is kept in the field because Release uses it as the base for each
            // enemy's dodge check. Triggered is set only after Release has run.
            if (finalProbability >= TheBattle.battleManager.random.Rnd())
            {
                Release();
                Triggered = true;
            }
        }

        public override bool Release()
        {
            if (!base.Release())
                return false;

            List<SOLRAZOBattleRole> list = new List<SOLRAZOBattleRole>();
            // Any living role whose battleType differs from the owner's is collected as an enemy.
            List<SOLRAZOBattleRole> allList = TheBattle.battleManager.LiveInBattleNowRoles;
            //获得敌方队伍
            for (int i = 0; i < allList.Count; i++)
            {
                // Targets roles whose battle type differs from the owner's side.
                if (allList[i].battleType != owner.battleType)
                {
                    list.Add(allList[i]);
                }
            }
            if (list.Count > 0)
            {
                SOLRAZOBattleRole battleRole = null;
                for (int i = 0; i < list.Count; i++)
                {
                    battleRole = list[i];

                    //如果伤害者就是自己
                    if (trigger != null && battleRole == trigger)
                        continue;

                    //如果躲避了就不执行
                    float finaleffectProbability = SOLRAZOBattleAssistFunction.GetEffectFinalProbability(finalProbability, battleRole.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_dodge));
                    // Each enemy rolls separately. A failed roll skips both the damage and
                    // effectData2 for that role.
                    if (finaleffectProbability < TheBattle.battleManager.random.Rnd())
                        continue;

                    // The damage is passed on with the value it had in the event, with the owner
                    // as its source.
                    battleRole.OpreateHp(damage, owner, this, SOLRAZOSkillEffectHitType.NORMAL, BattleDamageType.DarkChain);

                    if (effectData2 != null)
                        battleRole.AddEffect(belongSkill, effectData2, owner);
                }
            }

            // The owner's own effect is added after the loop, even when no enemy was hit.
            if (effectData != null)
                owner.AddEffect(belongSkill, effectData, owner);
            trigger = null;
            return true;
        }
    }
}
