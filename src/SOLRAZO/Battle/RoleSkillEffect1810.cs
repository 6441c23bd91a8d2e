/*
 * Heals the owner and removes harmful effects from it. The constructor fixes the base heal and
 * reads effectId only when the sender has checkSkillId. Release computes the final heal, which
 * also sets hitType, and gathers the owner's dispellable harmful effects. On a crit with the
 * checked skill it clears them all and adds effectId's effect; otherwise it dispels one randomly
 * chosen kind. The heal is applied last.
 */
using System;
using System.Collections.Generic;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 治疗c点生命，如果自己有x技能且治疗暴击，则驱散对方所有减益状态并让对方受效果y，否则随机驱散对方一个减益状态
    ///c = 使用角色的某项属性 或 目标角色的某项属性 *n1
    /// </summary>
    public class RoleSkillEffect1810 : SOLRAZORoleSkillEffectBase
    {
        private int cure;
        private bool isNormalSkill;
        private int effectId;
        private int checkSkillId;
        private SOLRAZOSkillEffectHitType hitType;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="_sender">伤害来源者</param>
        public RoleSkillEffect1810(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;
            JsonData json = data.jsonObject;
            if (json == null)
                return;
            JsonData temp = null;
            if (json.TryGetValue("effectNum", out temp)) //a=系数的1阶函数y=kx+b
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }
            if (json.TryGetValue("prop", out temp))
            {
                prop = (int)temp;
            }
            if (json.TryGetValue("propFrom", out temp))
            {
                propFrom = (int)temp;
            }
            if (json.TryGetValue("propPct", out temp))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }            
            if (json.TryGetValue("checkSkillId", out temp))
            {
                checkSkillId = (int)temp;
            }

            // effectId is read only when the sender has the checked skill; the crit branch in
            // Release requires the same skill, so it never runs with the unread 0.
            SOLRAZORoleSkill skill = sender.GetSkillById(checkSkillId);
            if (skill != null)
            {
                if (json.TryGetValue("effectId", out temp))
                {
                    effectId = (int)temp;        
                }         
            }
            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                isNormalSkill = true;
            }

            // Example: effectNum 100, property 500 and propPct 0.4 give 300; the clamp keeps at
            // least 1, and a missing JSON leaves cure at 0.
            cure = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            cure = Math.Max(1, cure);
        }

        public override void AddEventListener() { }

        public override void RemoveEventListener() { }

        public override void CheckIsTrigger(object[] args) { }

        public override bool Release()
        {
            if (!base.Release())
                return false;
            // Must run before the branch below, which reads the hitType this call writes.
            int realCure = SOLRAZOBattleAssistFunction.GetFinalCure(TheBattle.battleManager, sender, owner, cure, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE);
            //驱散对方所有debuff或一个随机debuff
            List<SOLRAZORoleSkillEffectBase> effects = new List<SOLRAZORoleSkillEffectBase>();
            List<SOLRAZORoleSkillEffectBase> all = owner.GetAllEffect();
            for (int i = 0; i < all.Count; i++)
            {
                if (all[i].data.dispellable)
                {
                    // DEBUFF effects count whatever their source; HARMFUL ones count only when
                    // applied by a role from another battleType.
                    if (all[i].data.effectType == SOLRAZOSkillEffectType.DEBUFF || (all[i].data.effectType == SOLRAZOSkillEffectType.HARMFUL && all[i].sender.battleType != owner.battleType))
                    {
                        effects.Add(all[i]);
                    }
                }
            }
            // Crit path: every gathered effect is dispelled before the extra effect is added.
            if (sender.GetSkillById(checkSkillId) != null && hitType == SOLRAZOSkillEffectHitType.CRIT)
            {
                for (int i = 0; i < effects.Count; i++)
                {
                    effects[i].OnDispeal(this);
                }
                SOLRAZORoleSkillEffectData newEffData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
                if (newEffData != null)
                {
                    owner.AddEffect(belongSkill, newEffData, sender);
                }
            }
            else if (effects.Count > 0)
            {
                int effidx = 0;
                do
                {
                    // Example: 3 candidates and a roll of 0.7 give index 2.
                    int dispealRndIdx = (int)(effects.Count * TheBattle.battleManager.random.Rnd());
                    List<SOLRAZORoleSkillEffectBase> effs;
                    // Looks up the owner's effects by data id, so every stacked copy of the chosen
                    // kind is dispelled together.
                    if (owner.GetAllEffectDic().TryGetValue(effects[dispealRndIdx].data.id, out effs))
                    {
                        if (effs != null)
                        {
                            for (int i = 0; i < effs.Count; i++)
                            {
                                effs[i].OnDispeal(this);
                            }
                            break;
                        }
                        else
                        {
                            // A null list retries with a new roll; effidx is compared before it
                            // grows, so at most Count + 1 draws are made before giving up.
                            if (effidx++ >= effects.Count)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // An id that is not in the dictionary stops the search without dispelling
                        // anything.
                        break;
                    }
                } while (true);
            }
            // The generic bonus is added after dispelling, and the heal is applied with the
            // hitType from GetFinalCure.
            realCure += GetFinalDamageOrCureValue(realCure);
            owner.OpreateHp(realCure, sender, this, hitType, BattleDamageType.Cure);
            return true;
        }
    }
}
