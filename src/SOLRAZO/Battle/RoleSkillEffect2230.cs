/*
 * Waits for the owner's HP to reach zero, optionally only when the fatal effect belongs to a given
 * skill, and then makes the owner use another skill it has. CheckIsTrigger sets the shared
 * Triggered flag from SOMEONE_HP_ZERO events. Update calls Release once the accumulated time
 * reaches the battle timer's step. Release clears the flag after a successful use, so each trigger
 * fires once.
 */
using System.Collections.Generic;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 技能效果：2230
    /// 目标受到技能死亡（触发时间）技能效果，释放指定技能（暂定效果）；请与2530连用
    /// </summary>
    public class RoleSkillEffect2230 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// 触发类型
        /// </summary>
        private bool isSkill;
        /// <summary>
        /// 触发id
        /// </summary>
        private int skillId;
        /// <summary>
        /// 释放技能id
        /// </summary>
        private int releaseSkillId;
        public RoleSkillEffect2230(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData jd = data.jsonObject;
            if (jd == null)
                return;
            JsonData idt = null;
            if (jd.TryGetValue("isSkill", out idt))
            {
                
                // Only the value 1 turns the skill filter on; any other number leaves it off.
                isSkill = (int)idt == 1;
            }
            if (jd.TryGetValue("skillId", out idt))
            {
                skillId = (int)idt;
            }
            // The key is read with this exact spelling, so the data must use releseSkillId.
            if (jd.TryGetValue("releseSkillId", out idt))
            {
                releaseSkillId = (int)idt;
            }
            // Starts untriggered, so Update does nothing until a matching event arrives.
            Triggered = false;
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // Once triggered, later events are ignored until Release clears the flag, so a second
            // event cannot overwrite a pending trigger.
            if (Triggered||args == null || args.Length < 6)
            {
                return;
            }
            SOLRAZOBattleRole tmpMan = (SOLRAZOBattleRole)args[2];
            //如果触发技能是指定技能
            if (isSkill)
            {
                SOLRAZORoleSkillEffectBase tmpEffect = (SOLRAZORoleSkillEffectBase)args[3];//触发当前效果的技能效果
                // With the filter on, the role in args[2] must be the owner and the effect in
                // args[3] must belong to the skill whose id is skillId.
                if (tmpMan != null && tmpMan == owner&&tmpEffect!=null&&tmpEffect.belongSkill!=null && tmpEffect.belongSkill.localData.id == skillId)
                {
                    Triggered = true;
                }
                else
                {
                    Triggered =false;
                }
            }
            else
            {
                if (tmpMan != null && tmpMan == owner)
                {
                    Triggered = true;
                }
                else
                {
                    Triggered = false;
                }
            }
        }
        public override void Update(float deltaTime)
        {
            // Both timers advance only while triggered, so the lifetime count pauses between
            // triggers.
            if (!Triggered || CurrentState == SOLRAZOSkillEffectState.DEAD)
            {
                return;
            }
            releaseTimer += deltaTime;
            // Release waits until the accumulated time reaches the battle timer's DeltaTime.
            if (releaseTimer >= TheBattle.Timer.DeltaTime)
            {
                releaseTimer = 0;
                Release();
            }
            passTimer += deltaTime;
            // The lifetime is the data's lifeTime plus extraAddTimer.
            if (passTimer >= data.lifeTime + extraAddTimer)
            {
                Dead();
            }
        }
        public override bool Release()
        {
            if (!base.Release())
                return false;
            if (releaseSkillId > 0)
            {

                // Every owned skill whose id matches is used, so duplicate entries would each
                // fire.
                List<SOLRAZORoleSkill> skillList = owner.GetAllSkill();
                for (int i = 0; i < skillList.Count; i++)
                {
                    if (skillList[i].localData.id == releaseSkillId)
                    {
                        // The skill's own Update runs with a 10000 step before UseSkill.
                        skillList[i].Update(10000);
                        owner.UseSkill(skillList[i]);
                    }
                }
                // Clearing the flag here makes Update idle again until the next matching event.
                Triggered = false;
            }
            else
            {
                // With no release skill configured, the flag stays set, so Update keeps calling
                // Release each step until the lifetime ends.
                return false;
            }
            return true;
        }
    }
}
