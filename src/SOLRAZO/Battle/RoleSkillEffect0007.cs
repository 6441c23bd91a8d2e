/*
 * Summons a unit on behalf of the sender each time Release succeeds. Before summoning, if the
 * sender already has at least max living summons of the same id, the first of them is killed. The
 * new unit gets up to four configured effects under the owning skill, plus an optional extra
 * effect under a separately looked-up skill. A summon-count log entry is then written for the
 * sender. It registers no listeners.
 */
namespace SOLRAZO.Battle
{
    using UnityEngine;
    using System.Collections.Generic;
    using IXMENEX.StableMath;
    using IXMENEX.PropertySys;
    using LitJson;

    /// <summary>
    /// 角色技能效果0007;这个技能效果会让施法者召唤出一个召唤物;
    /// </summary>
    public class RoleSkillEffect0007 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        /// <summary>
        /// A value of 0 makes Release return false after the base release count has already gone
        /// up.
        /// </summary>
        int summonId = 0;
        /// <summary>
        /// Defaults to one living summon of this id.
        /// </summary>
        int max = 1;//107 专注符兽
        int effectId = 0;//召唤出来给召唤单位附加的效果
        int effectId1 = 0;
        int effectId2 = 0;
        int effectId3 = 0;

        /// <summary>
        /// The skill is looked up on the owner, not the sender. The effect data is loaded only when
        /// checkSkillId is present as well.
        /// </summary>
        SOLRAZORoleSkill checkSkill;
        SOLRAZORoleSkillEffectData skillEffectData;

        public RoleSkillEffect0007(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData p_json = data.jsonObject;
            if (p_json == null)
            {
                return;
            }
            JsonData vlaue = null;

            if (p_json.TryGetValue("summonId", out vlaue))
            {
                summonId = (int)vlaue;
            }
            if (p_json.TryGetValue("max", out vlaue))
            {
                max = (int)vlaue;
            }
            if (p_json.TryGetValue("effectId", out vlaue))
            {
                effectId = (int)vlaue;
            }
            if (p_json.TryGetValue("effectId1", out vlaue))
            {
                effectId1 = (int)vlaue;
            }
            if (p_json.TryGetValue("effectId2", out vlaue))
            {
                effectId2 = (int)vlaue;
            }
            if (p_json.TryGetValue("effectId3", out vlaue))
            {
                effectId3 = (int)vlaue;
            }

            if (p_json.TryGetValue("checkSkillId", out vlaue))
            {
                int checkSkillId = (int)vlaue;
                checkSkill = owner.GetSkillById(checkSkillId);

                if (p_json.TryGetValue("skillEffectId", out vlaue))
                {
                    int skillEffectId = (int)vlaue;
                    skillEffectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(skillEffectId);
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
            if (!base.Release())
                return false;

            if (summonId == 0)
                return false;

            List<SOLRAZOBattleRole> summoneds = sender.GetSummoneds();
            // The outer test counts every summon of any id. The inner loop counts only living ones
            // matching summonId. Example: max 2 with three summons, two of them living with this
            // id, kills the first matching one.
            if (summoneds != null && summoneds.Count >= max)// 防止sender被控制变化
            {
                int summonedCount = 0;
                SOLRAZOBattleRole firstSummoned = null;
                for (int i = 0; i < summoneds.Count; i++)
                {
                    if (summoneds[i] != null && summoneds[i].localData.id == summonId && summoneds[i].IsLive)
                    {
                        if (summonedCount == 0)
                            firstSummoned =  summoneds[i];

                        summonedCount++;
                    }
                }

                if (summonedCount >= max && firstSummoned!=null)
                {
                    // Repeats a hit of MaxHp + 10 with the SUICIDE hit type until CurrentHp is no
                    // longer positive. Only one summon is removed per Release.
                    while (firstSummoned.CurrentHp > 0)
                    {
                        firstSummoned.OpreateHp(-firstSummoned.FinalProperty[PropType.MaxHp] - 10, sender, this, SOLRAZOSkillEffectHitType.SUICIDE, 5);
                    }
                }
            }

            // Built at the owning skill's level, with the base-class extraSummonProp passed in.
            SOLRAZOBattleRole theSummoned = TheBattle.battleManager.CreadOneSummoned(sender, summonId, belongSkill.level, extraSummonProp);
            if (theSummoned != null)
            {
                // Each configured id above 0 is applied with the sender as source. An id whose
                // data is not found is skipped.
                if (effectId > 0)
                {
                    SOLRAZORoleSkillEffectData tempSkillEffectData0 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
                    if (tempSkillEffectData0 != null)
                        theSummoned.AddEffect(belongSkill, tempSkillEffectData0, sender);
                }

                if (effectId1 > 0)
                {
                    SOLRAZORoleSkillEffectData tempSkillEffectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId1);
                    if (tempSkillEffectData != null)
                        theSummoned.AddEffect(belongSkill, tempSkillEffectData, sender);
                }
                if (effectId2 > 0)
                {
                    SOLRAZORoleSkillEffectData tempSkillEffectData1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId2);
                    if (tempSkillEffectData1 != null)
                        theSummoned.AddEffect(belongSkill, tempSkillEffectData1, sender);
                }
                if (effectId3 > 0)
                {
                    SOLRAZORoleSkillEffectData tempSkillEffectData2 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId3);
                    if (tempSkillEffectData2 != null)
                        theSummoned.AddEffect(belongSkill, tempSkillEffectData2, sender);
                }

                // Unlike the others, this effect is attached under checkSkill instead of
                // belongSkill.
                if (skillEffectData != null && checkSkill != null)
                {
                    theSummoned.AddEffect(checkSkill, skillEffectData, sender);
                }
            }

            // This runs whenever summonId is nonzero, even if CreadOneSummoned returned null.
            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(sender.onlyId, "HeroSummonCount");

            return true;
        }
    }
}
