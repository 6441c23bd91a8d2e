/*
 * Waits for SOMEONE_GET_DAMAGE events where the owner hits a role on the other side. After a
 * chance roll, it adds a configured effect to this effect's sender. The getEvent flag is set only
 * in CheckIsTrigger and cleared after a successful release, so Release does nothing when called
 * without a qualifying event.
 */
using IXMENEX;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 1430 概率在受到技能影响下复仇，给技能发出者添加效果      --专用技能伤害生效前判断是否要复仇，然后添加目标身上的屏蔽效果
    /// </summary>
    public class RoleSkillEffect1430 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// True only between a passed roll in CheckIsTrigger and the end of the Release call it
        /// makes.
        /// </summary>
        private bool getEvent = false;
        /// <summary>
        /// 0 when the key is missing, in which case only fAddprobability gives any chance.
        /// </summary>
        private float probability;
        private SOLRAZO.Battle.SOLRAZORoleSkillEffectData effectData;

        public RoleSkillEffect1430(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectId = 0;
            JsonData dat = data.jsonObject;
            if (dat == null)
            {
                return;
            }
            JsonData t_Json = null;
            if (dat.TryGetValue("effectId", ref t_Json))
            {
                effectId = (int)t_Json;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            if (dat.TryGetValue("probability", ref t_Json))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
            }
        }
        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 3)
            {
                return;
            }

            SOLRAZOBattleRole trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole receiver = (SOLRAZOBattleRole)args[2];

            // args[1] is the role hit, args[2] the attacker: only hits dealt by the owner to a role
            // on the other side qualify. trigger is assumed non-null here.
            if (receiver != null && receiver == owner && trigger.battleType != receiver.battleType)
            {
                // The roll must not exceed probability plus fAddprobability. With 0.2 + 0.05, a
                // roll of 0.3 returns early while a roll of 0.25 goes on.
                if(probability + fAddprobability < TheBattle.battleManager.random.Rnd())
                {
                    return;
                }
                getEvent = true;
                // Marked as triggered before Release runs, whether or not the release then
                // succeeds.
                this.Triggered = true;
                Release();
            }
        }


        public override bool Release()
        {
            if (getEvent == false || effectData == null)
            {
                return false;
            }

            if (base.Release() == false)
            {
                return false;
            }
            // The effect goes on the sender, not on the owner or the hit role.
            sender.AddEffect(belongSkill, effectData, sender);
            getEvent = false;
            return true;
        }
    }
}
