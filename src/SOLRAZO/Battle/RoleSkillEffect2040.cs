/*
 * An aura over living enemies of the sender. Each Release adds the configured effect to enemies
 * that carry any of the configured marks, and removes it from tracked enemies that no longer carry
 * them. The targets set links these passes: a role is added once while it is tracked and untracked
 * when its marks are gone. Dead removes this effect's copies from every tracked role and clears
 * the set, so repeated Release calls keep the aura in step with the marks.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

using LitJson;
using IXMENEX.StableMath;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect2040 : SOLRAZORoleSkillEffectBase
    {
        private List<SOLRAZOEffectMarkType> markTypes;
        /// <summary>
        /// Roles that currently hold the added effect from this aura.
        /// </summary>
        private HashSet<SOLRAZOBattleRole> targets;

        private SOLRAZORoleSkillEffectData effectData;

        public RoleSkillEffect2040(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            targets = new HashSet<SOLRAZOBattleRole>();

            int effectId = 0;

            LitJson.JsonData json = data.jsonObject;
            if (json == null) return;
            LitJson.JsonData tmp = null;

            if (json.TryGetValue("effectId", out tmp))
            {
                // The effect id is evaluated as a formula at the skill level, so the effect that
                // is added can depend on that level.
                effectId = (int)MathFormula.CalculateMathFormula1Value((string)tmp, belongSkill.level);
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            if(json.TryGetValue("markType", out tmp ))
            {
                // A comma-separated list of ints. Entries that do not parse, and zeros, are
                // dropped, so "3,x,0,5" gives [3, 5].
                string[] tmpSplitArray = ((string)tmp).Split(',');
                markTypes = new List<SOLRAZOEffectMarkType>();
                for(int i = 0; i < tmpSplitArray.Length; i++)
                {
                    int typeInt = 0;
                    bool parseValid = int.TryParse(tmpSplitArray[i], out typeInt);
                    if(parseValid && typeInt != 0)
                        markTypes.Add((SOLRAZOEffectMarkType)typeInt);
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

        private void RemoveEffect(SOLRAZOBattleRole t)
        {
            var effs = t.GetAllEffect();
            // Walks from the end, which keeps the loop valid if Dead removes entries from this
            // list.
            for(int i = effs.Count - 1; i >= 0; i--)
            {
                // Removes only copies of this effect data that came from this sender. Copies from
                // other senders stay.
                if(effs[i].data.id == this.effectData.id && effs[i].sender == this.sender)
                {
                    effs[i].Dead();
                }
            }
        }

        public override bool Release()
        {
            // Fails when the base release fails or when the effect id, the mark list, or both are
            // missing or empty.
            if (!base.Release() || effectData == null || markTypes == null || markTypes.Count < 1) return false;
            foreach(SOLRAZOBattleRole item in TheBattle.battleManager.LiveInBattleNowRoles)
            {
                if (item.battleType == sender.battleType)
                    continue;

                // A tracked role is never re-added. It is dropped once its marks are gone and can
                // only be picked up again on a later Release.
                if(targets.Contains(item))
                {
                    if(!item.IsHaveEffectMark(markTypes))
                    {
                        this.RemoveEffect(item);
                        targets.Remove(item);
                    }
                    continue;
                }

                // Any one of the listed marks is enough to apply the effect.
                if(item.IsHaveEffectMark(markTypes))
                {
                    item.AddEffect(belongSkill, effectData, sender);
                    targets.Add(item);
                    continue;
                }
                    
            }
            return true;
        }

        public override void Dead()
        {
            // Cleans up every tracked role before the base teardown, so no copies outlive the
            // aura.
            foreach(SOLRAZOBattleRole item in targets)
            {
                if(item != null)
                    RemoveEffect(item);
            }
            targets.Clear();
            base.Dead();
        }
    }
}
