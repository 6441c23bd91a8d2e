/*
 * Removes buffs or debuffs from the owner when the effect is released. The constructor reads how
 * many effects to remove, which side to target, the selection mode and a success chance that may
 * include the sender's Effect_hit. Release gathers dispellable effect ids from the owner's effect
 * dictionary and orders them by passTimer, from the longest-running to the newest. It then picks
 * up to dispelNum of them at random, from the front or from the back, and calls OnDispeal on every
 * effect instance stored under each chosen id.
 */
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 开场时驱散buff
    /// </summary>
    public class RoleSkillEffect0009 : SOLRAZORoleSkillEffectBase
    {
        //驱散效果数量
        private int dispelNum;
        //表示是否是驱散buff
        private bool isBuff;
        /// <summary>
        /// Selection mode used by Release: 0 is random, 1 takes from the front and 2 from the back
        /// of the passTimer-ordered list. Any other value dispels nothing.
        /// </summary>
        private int dispelType;
        private int probabilityType;
        /// <summary>
        /// Chance of success, compared against a random draw in Release.
        /// </summary>
        private float probability;

        public RoleSkillEffect0009(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Set before the null check, so an effect without JSON still has a probability of 1.
            // In that case dispelNum stays 0 and Release does nothing.
            probability = 1;
            JsonData eo = data.jsonObject;
            if (eo == null)
                return;
            JsonData effectJsonData = null;
            if (eo.TryGetValue("dispelNum", out effectJsonData))
            {
                
                // Read as a plain integer rather than a formula, so the count does not scale with
                // skill level.
                dispelNum = (int)effectJsonData;
            }
            if (eo.TryGetValue("isBuff", out effectJsonData))
            {
                // Any positive value targets buffs; zero or a negative value targets debuffs.
                isBuff = (int)effectJsonData > 0;
            }
            
            if (eo.TryGetValue("dispelType", out effectJsonData))
            {
                dispelType = (int)effectJsonData;
            }
            if (eo.TryGetValue("probability", out effectJsonData))
            {
                // Replaces the default of 1 with the formula result at the skill's level.
                probability =  (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }

            if (eo.TryGetValue("probabilityType", out effectJsonData))
            {
                // Parsed from the value's text form instead of being cast; only the value 1 has
                // any effect.
                probabilityType = int.Parse(effectJsonData.ToString());
                if (probabilityType == 1)
                {
                    // Adds the sender's current final Effect_hit to the chance. This runs after
                    // the probability key is read, so it adds to the configured value, e.g. 0.5 +
                    // 0.2 = 0.7.
                    probability += sender.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_hit);
                }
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
            // Checked before base.Release, so a count of zero skips the base call entirely.
            if (dispelNum <= 0)
                return false;
            if (!base.Release())
                return false;
            // The chance gate comes after the base call. A chance of 0.7 passes only when the
            // random draw is not above 0.7.
            if (probability < TheBattle.battleManager.random.Rnd())
                return false;
            List<int> effectIdList = new List<int>();
            if (isBuff)
            {
                // Only the first instance in each list decides whether it is eligible. The id it
                // yields is later used as the dictionary key, so the whole list stored under that
                // id is dispelled.
                foreach (List<SOLRAZORoleSkillEffectBase> value in owner.GetAllEffectDic().Values)
                {
                    if (value != null && value.Count > 0)
                    {
                        if (value[0].data.dispellable)//可以驱散
                        {
                            // && binds tighter than ||. An effect is taken when it is a BUFF, or
                            // when its type is 0 and its sender is on the owner's side.
                            if (value[0].data.effectType == SOLRAZOSkillEffectType.BUFF || ((int)value[0].data.effectType == 0) && value[0].sender.battleType == owner.battleType)
                            {
                                effectIdList.Add(value[0].data.id);
                            }
                        }
                    }
                }
            }else
            {
                foreach (List<SOLRAZORoleSkillEffectBase> value in owner.GetAllEffectDic().Values)
                {
                    if (value != null && value.Count > 0)
                    {
                        if (value[0].data.dispellable)//可以驱散
                        {
                            // This mirrors the buff rule: an effect is taken when it is a DEBUFF,
                            // or when its type is 0 and its sender is on the other side.
                            if (value[0].data.effectType == SOLRAZOSkillEffectType.DEBUFF || ((int)value[0].data.effectType == 0) && value[0].sender.battleType != owner.battleType)
                            {
                                effectIdList.Add(value[0].data.id);
                            }
                        }
                    }
                }
            }
            //把 effectIdList根据passTimer排序
            for (int i = 0; i < effectIdList.Count; i++)
            {
                // Pairwise swap sort on the first instance's passTimer, largest first, so index 0
                // holds the effect that has been running longest.
                for (int j = i + 1; j < effectIdList.Count; j++)
                {
                    if (owner.GetAllEffectDic()[effectIdList[j]][0].passTimer > owner.GetAllEffectDic()[effectIdList[i]][0].passTimer)
                    {
                        // Swaps the two ids without a temporary variable. With 3 at i and 7 at j,
                        // i becomes 10, j becomes 3, and then i becomes 7.
                        effectIdList[i] = effectIdList[j] + effectIdList[i];
                        effectIdList[j] = effectIdList[i] - effectIdList[j];
                        effectIdList[i] = effectIdList[i] - effectIdList[j];
                    }
                }
            }
            List<SOLRAZORoleSkillEffectBase> removeEffectList = new List<SOLRAZORoleSkillEffectBase>();
            switch (dispelType)
            {
                //随机驱散
                case 0:
                    // The returned array is used as indices into effectIdList, and only its first
                    // dispelNum entries are taken.
                    int[] temp = TheBattle.battleManager.random.RandomSortNumber(effectIdList.Count);
                    for (int i = 0; i < temp.Length && i < dispelNum; i++)
                    {
                        removeEffectList.AddRange(owner.GetAllEffectDic()[effectIdList[temp[i]]]);
                    }
                    break;
                //从前往后驱散
                case 1:
                    // Takes the longest-running effects first, stopping at dispelNum or at the end
                    // of the list.
                    for (int i = 0; i < effectIdList.Count && i < dispelNum; i++)
                    {
                        removeEffectList.AddRange(owner.GetAllEffectDic()[effectIdList[i]]);
                    }
                    break;
                //从后往前
                case 2:
                    // Walks back from the newest effect. With 5 ids and dispelNum 2 it takes
                    // indices 4 and 3; when dispelNum exceeds the count, the i >= 0 bound stops
                    // the loop.
                    for (int i = effectIdList.Count - 1; i >= 0 && i >= effectIdList.Count - dispelNum; i--)
                    {
                        removeEffectList.AddRange(owner.GetAllEffectDic()[effectIdList[i]]);
                    }
                    break;
            }
            // OnDispeal is invoked only after selection is complete, so no dispel call runs while
            // ids are still being looked up in the effect dictionary.
            for (int i = 0; i < removeEffectList.Count; i++)
            {
                removeEffectList[i].OnDispeal(this);
            }
            // Returns true once both gates pass, even if nothing matched or dispelType was not 0,
            // 1 or 2.
            return true;
        }
    }
}
