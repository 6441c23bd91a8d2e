/*
 * Chance-based dispel. When the transmit-damage event reports hit type 2 or 6 against the owner,
 * CheckIsTrigger rolls the battle random against dispelProbability plus the inherited
 * fAddprobability and calls Release on success. Release gathers the owner's dispellable effects
 * that are buffs, or untyped effects whose sender shares the owner's battleType. It then dispels
 * one of them at random and passes itself as the dispeller.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
using Object = System.Object;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect0222 : SOLRAZORoleSkillEffectBase
    {
        private float dispelProbability;

        public RoleSkillEffect0222(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill ,OneBattle battle ,SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData jd = data.jsonObject;
            if (jd == null)
                return;
            JsonData jda;

            // When the key is missing, dispelProbability stays 0 and only fAddprobability can pass
            // the roll.
            if (jd.TryGetValue("dispelProbability", out jda))
                dispelProbability = MathFormula.CalculateMathFormula1Value((string)jda, belongSkill.level);
        }

        public override void AddEventListener()
        {
            //监听：敌方对我方造成法术伤害时
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args.Length < 7)
                return;

            int hitType = (int)args[6];//伤害类型

            if (hitType != 2 && hitType != 6)
                return;

            SOLRAZOBattleRole role1 = (SOLRAZOBattleRole)args[1];//谁扣血

            if (role1 != owner)
                return;

            // Example: with a total probability of 0.3, a roll of 0.25 dispels and a roll of 0.4
            // does not.
            if (TheBattle.battleManager.random.Rnd() <= dispelProbability + fAddprobability)
            {
                Release();
            }
        }

        public override bool Release()
        {
            if (base.Release() == false)
            {
                return false;
            }

            List<SOLRAZORoleSkillEffectBase> tmpList = new List<SOLRAZORoleSkillEffectBase>();

            List<SOLRAZORoleSkillEffectBase> allEffectList = owner.GetAllEffect();

            for (int i = 0; i < allEffectList.Count; i++)
            {
                if (allEffectList[i].data.dispellable)//可被驱散
                {
                    // An untyped effect counts only when its sender and owner share the same
                    // battleType.
                    if (allEffectList[i].data.effectType == SOLRAZOSkillEffectType.BUFF || (allEffectList[i].data.effectType == SOLRAZOSkillEffectType.NONE && (allEffectList[i].sender as SOLRAZOBattleRole).battleType == (allEffectList[i].owner as SOLRAZOBattleRole).battleType))
                    {
                        tmpList.Add(allEffectList[i]);
                    }
                }
            }

            if (tmpList.Count > 0)
            {
                // Scales the random roll to a list index; for example, 3 candidates and a roll of
                // 0.5 give index 1.
                int tmpIndex = (int)(tmpList.Count * TheBattle.battleManager.random.Rnd());

                tmpList[tmpIndex].OnDispeal(this);
            }


            return true;
        }
    }
}
