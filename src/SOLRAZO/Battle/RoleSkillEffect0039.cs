/*
 * Applies a configured effect once after a delay, either to the owner or to freshly selected
 * targets. When delayTime is present, the constructor arms itself and switches the effect data to
 * a single release that does not fire on Awake. Update replaces the normal timing: it counts
 * releaseTimer up to the delay, releases, then pushes passTimer past the lifetime so the effect
 * dies in the same frame, reporting icon progress in between. Release applies the effect with the
 * sender as source and can show a floating tip.
 */
using LitJson;
using UnityEngine;
namespace SOLRAZO.Battle
{
    //延时增加效果:经过[delayTime]后，对自身或重新选择的目标增加效果[effectId]
    public class RoleSkillEffect0039 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZORoleSkillEffectData effectData;
        private bool overrideSelectTarget;
        private float delayTime;
        private string tipName;
        public RoleSkillEffect0039(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if (json == null)
            {
                return;
            }
            JsonData param = null;
            if (json.TryGetValue("effectId", out param))
            {
                int effectid = (int)param;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectid);
            }
            if (json.TryGetValue("delayTime", out param))
            {
                delayTime = MathFormula.CalculateMathFormula1Value((string)param, belongSkill.level);
                // Only a configured delay arms the effect; without it Update returns at once and
                // this class applies nothing.
                Triggered = true;
                // These writes go to this effect's data object, setting it to one release that
                // does not happen on Awake.
                data.awakeRelease = false;
                data.releaseNum = 1;
            }
            if (json.TryGetValue("overrideSelectTarget", out param))
            {
                overrideSelectTarget = (int)param > 0;
            }

            if (json.TryGetValue("tipName", out param))
            {
                this.tipName = (string)param;
            }
        }
        public override void Update(float deltaTime)
        {
            if (!Triggered || CurrentState == SOLRAZOSkillEffectState.DEAD)
            {
                return;
            }
            releaseTimer += deltaTime;
            if (releaseTimer >= delayTime)
            {
                Release();
                // Adding the full lifetime forces the Dead check below to pass this frame: with
                // delay 2 and lifetime 5, the effect releases at releaseTimer 2 and dies right
                // after. If the lifetime is shorter than the delay, passTimer reaches it first and
                // the effect dies without releasing.
                passTimer += data.lifeTime + extraAddTimer;
            }

            passTimer += deltaTime;
            if (!string.IsNullOrEmpty(data.buffIcon))
            {
                System.Collections.Generic.List<SOLRAZORoleSkillEffectBase> effects = owner.GetEffectById(id);
                // With several effects of this id on the owner, only the first one in the list
                // reports, so the icon receives a single progress value.
                if (effects.Count == 1)
                {
                    // Progress is passTimer over lifetime plus extra time, so 1.5 out of 5 gives
                    // 0.3.
                    float timeAsPct = passTimer / (data.lifeTime + extraAddTimer);
                    object[] evtArgs = new object[] { this, timeAsPct };
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Update_Effect_Icon_Time, evtArgs);
                }
                else if (effects.Count > 1)
                {
                    if (this.Equals(effects[0]))
                    {
                        float timeAsPct = passTimer / (data.lifeTime + extraAddTimer);
                        object[] evtArgs = new object[] { this, timeAsPct };
                        TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Update_Effect_Icon_Time, evtArgs);
                    }
                }

            }

            if (passTimer >= (data.lifeTime + extraAddTimer))
            {
                Dead();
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
            if (effectData == null)
            {
                return false;
            }

            if (!base.Release())
            {
                return false;
            }
            // Targets are reselected from the sender using the delayed effect's own targeting
            // data, and null or dead targets are skipped.
            if (overrideSelectTarget)
            {
                System.Collections.Generic.List<SOLRAZOBattleRole> targets = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender, effectData.attackDis, effectData.targetRangeStr,
                effectData.effectType, effectData.targetRoleTypes, effectData.targetCondition, effectData.targetConditionValue, effectData.targetNum, effectData.checkTargerBasePosType);
                if (targets != null && targets.Count > 0)
                {
                    for (int index = 0; index < targets.Count; index++)
                    {
                        if(targets[index]== null || targets[index].IsDead)
                        {
                            continue;
                        }
                        //效果伤害计算直接以invoker为准
                        targets[index].AddSkillEffect(belongSkill, effectData, sender);
                    }
                }
            }
            else
            {
                //效果伤害计算直接以invoker为准
                owner.AddEffect(belongSkill, effectData, sender);
            }

            //飘字
            if(!string.IsNullOrEmpty(tipName))
            {
                // Sends the owner and the tip name so that listeners can show floating text.
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP
                , new object[] { SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, owner, tipName });
            }
            return true;
        }
    }
}
