/*
 * Gives the sender a configured effect by chance whenever the owner takes damage from a normal
 * skill. CheckIsTrigger listens to SOMEONE_GET_DAMAGE, checks that args[2] is the owner and that
 * the damaging effect in args[3] belongs to a NORMAL skill, stores args[1] and calls Release,
 * which rolls the chance and then clears the stored role.
 */
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// action_list下一个效果：对方普攻时，有n%几率触发效果x(增伤，无效果...)
    /// </summary>
    public class RoleSkillEffect1720 : SOLRAZORoleSkillEffectBase
    {
        private float probability;//触发几率
        private SOLRAZORoleSkillEffectData effData;
        private SOLRAZOSkillEffectHitType hitType;
        private SOLRAZOBattleRole trigger;//攻击方
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="_sender">伤害来源者</param>
        public RoleSkillEffect1720(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {          
            JsonData json = data.jsonObject;
            if (json == null)
                return;
            JsonData temp = null;
            int effectId = 0;
            if (json.TryGetValue("effectId", out temp))
            {
                effectId = (int)temp;
            }
            if (json.TryGetValue("probability", out temp))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }
            // effectId stays 0 when the key is missing, and the lookup runs with that.
            effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            if (effData == null)
            {
                return;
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
            if (args == null || args.Length < 7)
                return;
            SOLRAZOBattleRole beCauser = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkillEffectBase s = (SOLRAZORoleSkillEffectBase)args[3];
            if (s != null && s.belongSkill != null && beCauser == owner && s.belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                // as gives null for anything that isn't a role, and Release then returns false.
                trigger = args[1] as SOLRAZOBattleRole;
                Release();
            }
        }

        public override bool Release()
        {
            if (!base.Release() || trigger == null)
                return false;
            // A configured chance of 1 or more skips the roll and ignores fAddprobability;
            // otherwise, for example, 0.25 plus 0.1 succeeds on a roll below 0.35.
            if (probability >= 1 || (probability < 1 && TheBattle.battleManager.random.Rnd() < probability + fAddprobability))
            {
                // The effect always goes to sender; trigger only gates the release.
                sender.AddEffect(belongSkill, effData, sender);
            }
            trigger = null;
            return true;
        }
    }
}
