/*
 * Boosts other skill effects belonging to the owner with one configured bonus. The constructor
 * reads comma-separated skill ids and effect type ids from the effect's JSON, plus a bonus kind
 * and an amount. Awake applies the bonus to effects of the listed types that the owner already
 * carries. The SOMEONE_ADD_EFFECT listener then applies it to each later effect the owner sends
 * from a listed skill. AddeffectExt maps the bonus kind onto the matching field of the target
 * effect, and Dead reverses only the probability bonus, on the effect remembered last.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect0030 : SOLRAZORoleSkillEffectBase
    {
        private string addtype = null; //加成属性
        private float addvalue = 0f;  //加成值

        /// <summary>
        /// Last effect boosted through the add-effect event; Dead reads it to take back a
        /// probability bonus. Effects boosted during Awake are not recorded here.
        /// </summary>
        private SOLRAZORoleSkillEffectBase effect;
        public RoleSkillEffect0030(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            checkSkillIds = new List<int>();
            effectTypes = new List<int>();
            JsonData json = data.jsonObject;
            if (json == null)
            {
                return;
            }
            JsonData param = null;
            checkSkillIds = new List<int>();
            // Ids come as a comma-separated string, and pieces that fail int.TryParse are dropped,
            // so "101,x,102" yields [101, 102].
            if (json.TryGetValue("checkSkillId", out param) && !string.IsNullOrEmpty((string)param))
            {
                string[] ids = ((string)param).Split(',');
                for (int index = 0; index < ids.Length; index++)
                {
                    int number = 0;
                    if (int.TryParse(ids[index],out number))
                    {
                        checkSkillIds.Add(number);
                    }
                }
            }
            effectTypes = new List<int>();
            if (json.TryGetValue("effecttype", out param) && !string.IsNullOrEmpty((string)param))
            {
                string[] ids = ((string)param).Split(',');
                for (int index = 0; index < ids.Length; index++)
                {
                    int number = 0;
                    if (int.TryParse(ids[index], out number))
                    {
                        effectTypes.Add(number);
                    }
                }
            }
            // When the key is absent, addtype stays null, which matches no case in AddeffectExt,
            // so the bonus then changes nothing.
            if (json.TryGetValue("addtype", out param))
            {
                addtype = (string)param;
            }
            if (json.TryGetValue("addvalue", out param))
            {
                // Four '#'-separated parts are evaluated as a level formula at this skill's level,
                // and a single part is read as a plain float such as "0.2". Any other part count
                // leaves addvalue at 0.
                string[] vals = param.ToString().Split('#');
                if (vals.Length == 4)
                {
                    addvalue = MathFormula.CalculateMathFormula1Value(param.ToString(), belongSkill.level);
                }
                else if (vals.Length == 1)
                {
                    float.TryParse(param.ToString(), out addvalue);
                }
            }
        }

        private List<int> checkSkillIds; //要检测的技能ID
        private List<int> effectTypes;  //要加成的类型
        /// <summary>
        /// Applies the bonus to effects of each listed type that are already on the owner, so
        /// effects added before this one are covered too. This pass does not check checkSkillIds.
        /// </summary>
        public override void Awake()
        {
            base.Awake();
            //先获取本身已有的buff信息
            for (int index = 0; index < effectTypes.Count; index++)
            {
                List<SOLRAZORoleSkillEffectBase> effetcs = owner.GetEffectByType(effectTypes[index]);
                if (effetcs != null && effetcs.Count > 0)
                {

                    for (int e_index = 0;e_index < effetcs.Count;e_index++)
                    {
                        AddeffectExt(effetcs[e_index]);
                    }
                }
            }
        }
        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_ADD_EFFECT, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_ADD_EFFECT, ReceiveBattleEvent);
        }
        /// <summary>
        /// Expects args[1] to be the newly added effect. It qualifies only when its sender is this
        /// effect's owner, its skill id is in checkSkillIds and its type id is in effectTypes.
        /// </summary>
        public override void CheckIsTrigger(object[] args)
        {
            if (args.Length < 2)
            {
                return;
            }
            SOLRAZORoleSkillEffectBase added = (SOLRAZORoleSkillEffectBase)args[1];
            if (added == null)
            {
                return;
            }
            if (added.sender != owner)
            {
                return;
            }
            if (checkSkillIds != null && checkSkillIds.Contains(added.belongSkill.localData.id) && effectTypes.Contains(added.data.typeId))
            {
                //属性加成
                AddeffectExt(added);
                effect = added;
            }

        }
        /// <summary>
        /// Adds addvalue onto the field named by addtype. Unlisted effect types and unknown addtype
        /// values leave the effect untouched, and integer fields get addvalue truncated, so 2.7
        /// adds 2.
        /// </summary>
        private void AddeffectExt(SOLRAZORoleSkillEffectBase effect)
        {
            if (!effectTypes.Contains(effect.data.typeId))
            {
                return;
            }
            switch (addtype)
            {
                case "damageNum":
                    {
                        effect.fAddDamageNum += (int)addvalue;
                    }
                    break;
                case "damagePct":
                    {
                        effect.fAddDamagePct += addvalue;
                    }
                    break;
                case "lifetime":
                    {
                        effect.extraAddTimer += addvalue;
                    }
                    break;
                case "lifetimePct":
                    {
                        // Scales by the boosted effect's base lifetime: lifeTime 4 with addvalue
                        // 0.5 adds 2 to extraAddTimer.
                        effect.extraAddTimer += effect.data.lifeTime * addvalue;
                    }
                    break;
                case "overlyingNum":
                    {
                        effect.fAddoverlyingNum += (int)addvalue;
                    }
                    break;
                case "probability":
                    {
                        effect.fAddprobability += addvalue;
                    }
                    break;
                case "extraShieldNum":
                    {
                        effect.extraShieldNum += (int)addvalue;
                    }
                    break;
                case "extraShieldPct":
                    {
                        effect.extraShieldPct += addvalue;
                    }
                    break;
                case "extraSummonProp":
                    {
                        effect.extraSummonProp += addvalue;
                    }
                    break;
                case "skillCritPct":
                    {
                        effect.fAddskillCritPct += addvalue;
                    }
                    break;
                case "cdtime"://技能冷却时间增加
                    {
                        effect.belongSkill.OpreateCdTimer(addvalue);
                    }
                    break;
                case "cdtimePct"://技能冷却时间变化
                    {
                        // Turns the percentage into a time first by taking the skill's cooldown
                        // from cdTimeLis at its level and multiplying by addvalue, so a cooldown
                        // of 10 with 0.2 passes 2.
                        effect.belongSkill.OpreateCdTimer(MathFormula.CalculateMathFormula1Value(effect.belongSkill.localData.cdTimeLis, effect.belongSkill.level)* addvalue);
                    }
                    break;
                case "targetNum":
                    {
                        // Assigns rather than adds, so the target count becomes addvalue
                        // truncated, whatever it was before.
                        effect.data.targetNum = (int)addvalue;
                    }
                    break;
                case "mpKillPct":
                    {
                        // Creates the property component on demand so that Set has somewhere to
                        // store MpKillPct; the value is set, not added.
                        if (effect.property == null)
                        {
                            effect.property = new IXMENEX.PropertySys.PropertyCompont();
                        }
                        effect.property.Set(IXMENEX.PropertySys.PropType.MpKillPct, addvalue);
                    }
                    break;
            }
        }
        public override bool Release()
        {
            if (!base.Release())
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Only the probability bonus is reverted, and only on the effect stored by the last
        /// qualifying event; every other bonus kind stays on the effects it was applied to.
        /// </summary>
        public override void Dead()
        {
            base.Dead();
            // effect is null when no add-effect event qualified, and then there is nothing to take
            // back.
            if (effect == null)
            {
                return;
            }
            switch (addtype)
            {
                case "probability":
                    {
                        effect.fAddprobability -= addvalue;
                    }
                    break;
            }
        }
    }
}
