/*
 * Stops effects from being added to the owner a limited number of times. Before any effect is
 * added, BEFORE_SOMEONE_ADD_EFFECT reaches CheckIsTrigger. It filters for the owner and for buff
 * or debuff kinds, sets receiveEvent and calls Release. Release uses up one block per distinct
 * battle time, rolls the probability and on success clears owner.effectCanBeAdd. Once the uses run
 * out, it calls Dead.
 */
using LitJson;
namespace SOLRAZO.Battle
{
    //阻止效果添加:
    //可阻止的次数[reduceTimes] 效果作用种类[isReduceBuff](大于0为增益,否则为减益)
    public class RoleSkillEffect0041 : SOLRAZORoleSkillEffectBase
    {
        private int reduceTimes;
        private int isReduceBuff;       //减少的是减益效果还是增益效果
        private float probability = 1f;      //概率
        /// <summary>
        /// Set only by CheckIsTrigger, so a Release reached any other way returns false and uses
        /// nothing.
        /// </summary>
        private bool receiveEvent = false;
        /// <summary>
        /// Battle time of the last counted block; because it starts at 0, an event at time 0 does
        /// not use up a block.
        /// </summary>
        private float lastTime = 0;
        public RoleSkillEffect0041(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if (json == null)
            {
                return;
            }
            JsonData param = null;
            if (json.TryGetValue("reduceTimes", out param))
            {
                reduceTimes = (int)param;
            }
            if (json.TryGetValue("isReduceBuff", out param))
            {
                isReduceBuff = (int)param;
            }

            if (json.TryGetValue("probability", out param))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)param, belongSkill.level);
            }
        }

        public override void AddEventListener()
        {
            //添加buff前调用
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.BEFORE_SOMEONE_ADD_EFFECT, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.BEFORE_SOMEONE_ADD_EFFECT, ReceiveBattleEvent);
        }
        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 5)
            {
                return;
            }

            SOLRAZOBattleRole opRole1 = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole opRole2 = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkillEffectData effect_data = (SOLRAZORoleSkillEffectData)args[3];
            // args[1] must be the owner; args[2] is compared by battleType and args[3] is the
            // incoming effect data.
            if (opRole1 != owner)
            {
                return;
            }
            if (isReduceBuff > 0)
            {
                // && binds tighter than ||, so this reads as (same side and FORCE_BRAKE) or any
                // BUFF, whatever its source.
                if (opRole2.battleType == owner.battleType && effect_data.effectType == SOLRAZOSkillEffectType.FORCE_BRAKE
                    || effect_data.effectType == SOLRAZOSkillEffectType.BUFF)
                {
                    receiveEvent = true;
                    Release();
                }
            }
            else
            {
                // Likewise, this reads as (other side and FORCE_BRAKE) or any DEBUFF.
                if (opRole2.battleType != owner.battleType && effect_data.effectType == SOLRAZOSkillEffectType.FORCE_BRAKE
                    || effect_data.effectType == SOLRAZOSkillEffectType.DEBUFF)
                {
                    receiveEvent = true;
                    Release();
                }
            }
        }
        public override bool Release()
        {
            if (!receiveEvent)
            {
                return false;
            }
            receiveEvent = false;
            // Effects arriving at the same battle time share one block. With reduceTimes 2, events
            // at times 1, 1, 2 and 3 leave it at 1, 1, 0 and -1, so the event at time 3 kills the
            // effect instead of blocking.
            if (lastTime != TheBattle.Timer.Time)
            {
                reduceTimes--;
            }
            if (reduceTimes >= 0)
            {
                if (probability + fAddprobability >= TheBattle.battleManager.random.Rnd())
                {
                    // A failed roll has still used up the block and still updates lastTime.
                    owner.effectCanBeAdd = false;
                }
                lastTime = TheBattle.Timer.Time;
            }
            else
            {
                Dead();
            }


            return true;
        }
    }
}
