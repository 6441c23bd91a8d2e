/*
 * Swaps sets of effects on the owner as its HP share crosses two thresholds, and tells the view
 * which idle animation to play. The constructor loads up to three high and three low effect data
 * entries with their ids, the level-scaled thresholds and optional animation names. Each
 * SEND_HP_CHANGE_TO_VIEW event about the owner runs Release. At or above the high threshold,
 * Release removes the low effects and adds any missing high ones; at or below the low threshold it
 * does the reverse; between the two it removes both sets. It then broadcasts
 * SHOW_SOMEONE_IDLE_ANIM_CHANGE with the chosen animation.
 */
using System.Collections.Generic;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 技能效果：2250
    /// 头像血量改变时；当剩余生命力高于部分比例/ 低于另一比例
    /// </summary>
    public class RoleSkillEffect2250 : SOLRAZORoleSkillEffectBase
    {
        //触发血量设置
        private float highTriggerPct;//触发血量比
        /// <summary>
        /// Compared directly with owner.currentHpPersent, so both thresholds must use the same
        /// scale as that value.
        /// </summary>
        private float lowTriggerPct;//触发血量比
        //生命力高低分别添加的效果
        private SOLRAZORoleSkillEffectData highEffectData;//高血量效果1
        /// <summary>
        /// Release requires the first and second slots of each set; the third slots are optional.
        /// </summary>
        private SOLRAZORoleSkillEffectData highEffectData1;//高血量效果2
        private SOLRAZORoleSkillEffectData highEffectData2;//高血量效果3
        private SOLRAZORoleSkillEffectData lowEffectData;//低血量效果1
        private SOLRAZORoleSkillEffectData lowEffectData1;//低血量效果2
        private SOLRAZORoleSkillEffectData lowEffectData2;//低血量效果3
        //备份要切换的效果数据
        private List<int> highEffectIds;//备份血量过高时的效果数据
        /// <summary>
        /// These lists hold only ids whose lookup returned data, and they drive the removal of the
        /// opposite set.
        /// </summary>
        private List<int> lowEffectIds;//备份血量过低时的效果数据
        //血量改变触发的时间订阅判定
        private float triggerInterval;//血量发生改变后不同触发的间隔时间，防止链式反应造成卡死
        private float lastTriggerTime;//上次触发血量改变的时间
        //高低血量状态动作
        private string highIdleAnim = "stand";        // 高血量待机动画
        /// <summary>
        /// Both default to stand and are replaced only when the JSON supplies a name.
        /// </summary>
        private string lowIdleAnim = "stand";        // 低血量待机动画
        public RoleSkillEffect2250(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            
            JsonData jd = data.jsonObject;
            // Returning here leaves both id lists null.
            if (jd == null) return;
            JsonData idt = null;

            //集合初始化
            highEffectIds = new List<int>();
            lowEffectIds = new List<int>();
            if (jd.TryGetValue("highHpPct", out idt))
            {
                // Both thresholds are scaled by the owning skill's level.
                highTriggerPct = MathFormula.CalculateMathFormula1Value((string)idt, belongSkill.level);
            }
            if (jd.TryGetValue("lowHpPct", out idt))
            {
                lowTriggerPct = MathFormula.CalculateMathFormula1Value((string)idt, belongSkill.level);
            }
            if (jd.TryGetValue("highEffectId", out idt))
            {
                int num1 = (int)idt;
                // A failed lookup leaves the slot null and its id unrecorded; a null first or
                // second slot makes every Release return false.
                highEffectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(num1);
                if (highEffectData != null)//只记录赋值过的效果数据
                {
                    highEffectIds.Add(num1);
                }
            }
            if (jd.TryGetValue("highEffectId1", out idt))
            {
                int num1 = (int)idt;
                highEffectData1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(num1);
                if (highEffectData1 != null)//只记录赋值过的效果数据
                {
                    highEffectIds.Add(num1);
                }
            }
            if (jd.TryGetValue("highEffectId2", out idt))
            {
                int num1 = (int)idt;
                highEffectData2 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(num1);
                if (highEffectData2 != null)//只记录赋值过的效果数据
                {
                    highEffectIds.Add(num1);
                }
            }

            if (jd.TryGetValue("lowEffectId", out idt))
            {
                int num1 = (int)idt;
                lowEffectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(num1);
                if (lowEffectData != null)//只记录赋值过的效果数据
                {
                    lowEffectIds.Add(num1);
                }
            }
            if (jd.TryGetValue("lowEffectId1", out idt))
            {
                int num1 = (int)idt;
                lowEffectData1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(num1);
                if (lowEffectData1 != null)//只记录赋值过的效果数据
                {
                    lowEffectIds.Add(num1);
                }
            }
            if (jd.TryGetValue("lowEffectId2", out idt))
            {
                int num1 = (int)idt;
                lowEffectData2 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(num1);
                if (lowEffectData2 != null)//只记录赋值过的效果数据
                {
                    lowEffectIds.Add(num1);
                }
            }

            //高低血量状态动作,有才覆盖
            if (jd.TryGetValue("highIdleName", out idt))
            {
                highIdleAnim=(string)idt;
            }
            if (jd.TryGetValue("lowIdleName", out idt))
            {
                lowIdleAnim=(string)idt;
            }

        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SEND_HP_CHANGE_TO_VIEW, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SEND_HP_CHANGE_TO_VIEW, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            
            // Events with fewer than four arguments are ignored.
            if (args.Length < 4)
            {
                return;
            }
            SOLRAZOBattleRole tmpMan = (SOLRAZOBattleRole)args[1];//参数equals[BattleEventType, BattleRole, 0, this]
            // HP changes of roles other than the owner are ignored.
            if (tmpMan == null || tmpMan != owner)
            {
                return;
            }
            // Release runs on every HP change of the owner, even when the band is unchanged; the
            // count checks inside Release stop duplicate adds.
            Release();//每次血量变化都判定
            Triggered=true;//武功永久插件式被动，如果判断为true就持续有效；
        }
        public override bool Release()
        {
            // The first and second slots of both sets must be present; otherwise nothing changes
            // and no animation event is sent.
            if(highEffectData == null || highEffectData1 == null||lowEffectData == null || lowEffectData1 == null)
            {
                return false;
            }
            // The base Release is asked only after the slot check passes.
            if (!base.Release()) return false;
            // No branch between the thresholds changes this value, so the broadcast at the end
            // asks for stand whatever names are configured.
            string newAnim = "stand";
            //筛选出对应的词条并释放，反之亦然,未达到两种血量阈值则清除词条
            if ( owner.currentHpPersent>= highTriggerPct ||owner.currentHpPersent <=lowTriggerPct)
            {
                // If the thresholds overlap, a value that meets both takes the high branch because
                // it is tested first.
                if (owner.currentHpPersent >= highTriggerPct)//触发高血量技能
                {
                    // Every instance of each low effect is ended before any high effect is added.
                    for (int i = 0; i < lowEffectIds.Count; i++)
                    {
                        List<SOLRAZORoleSkillEffectBase> tmp = owner.GetEffectById(lowEffectIds[i]);
                        for (int j = 0; j < tmp.Count; j++)
                        {
                            tmp[j].Dead();
                        }
                    }
                    // 直接赋值技能效果数据
                    if (highEffectData != null && owner.GetEffectById(highEffectData.id).Count==0)
                    {
                        owner.AddEffect(belongSkill, highEffectData, owner);
                    }
                    if (highEffectData1 != null && owner.GetEffectById(highEffectData1.id).Count == 0)
                    {
                        owner.AddEffect(belongSkill, highEffectData1, owner);
                    }                 
                    if (highEffectData2 != null && owner.GetEffectById(highEffectData2.id).Count == 0)
                    {
                        owner.AddEffect(belongSkill, highEffectData2, owner);
                    }
                    newAnim = highIdleAnim;
                }
                else//触发低血量技能
                {
                    // Mirror of the high branch: high instances end first, then missing low
                    // effects are added.
                    for (int i = 0; i < highEffectIds.Count; i++)
                    {
                        List<SOLRAZORoleSkillEffectBase> tmp =owner.GetEffectById(highEffectIds[i]);
                        for (int j = 0; j < tmp.Count; j++)
                        {
                            tmp[j].Dead();
                        }
                    }
                    // 直接赋值技能效果数据
                    if (lowEffectData != null && owner.GetEffectById(lowEffectData.id).Count == 0)
                    {
                        owner.AddEffect(belongSkill, lowEffectData, owner);
                    }
                    if (lowEffectData1 != null && owner.GetEffectById(lowEffectData1.id).Count == 0)
                    {
                        owner.AddEffect(belongSkill, lowEffectData1, owner);
                    }
                    if (lowEffectData2 != null && owner.GetEffectById(lowEffectData2.id).Count == 0)
                    {
                        owner.AddEffect(belongSkill, lowEffectData2, owner);
                    }
                    newAnim = lowIdleAnim;
                }
            }
            else
            {
                // Walking from the end keeps the remaining indices valid if Dead removes entries
                // from the list that GetAllEffect returns.
                List<SOLRAZORoleSkillEffectBase> be=owner.GetAllEffect();
                for (int i = be.Count - 1; i >= 0; i--)
                {
                    SOLRAZORoleSkillEffectBase thisEffect = be[i];
                    if (thisEffect != null)
                    {
                        // An effect is ended when its id appears in either list.
                        if (highEffectIds.Contains(thisEffect.id) || lowEffectIds.Contains(thisEffect.id))
                        {
                            thisEffect.Dead();
                        }
                    }
                }
            }

            // 直接通过事件通知视图层切换状态
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_SOMEONE_IDLE_ANIM_CHANGE, new object[] { SOLRAZOBattleEvent.SHOW_SOMEONE_IDLE_ANIM_CHANGE, this, owner,newAnim });

            return true;
        }
    }
}
