/*
 * Changes the owner's anger by the amount the "addAngerCount" JSON formula yields at the skill's
 * level, applying it on each successful release with the hit source type.
 */
namespace SOLRAZO.Battle
{
    public class RoleSkillEffectChangeAnger : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Truncated to int from the formula result; stays 0 when the JSON or key is absent, so the
        /// release then passes 0.
        /// </summary>
        private int addAngerCount;//获得怒气值

        public RoleSkillEffectChangeAnger(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            var tempJsonData = this.data.jsonObject;
            if (tempJsonData == null) return;
            LitJson.JsonData tmpData = null;
            if (tempJsonData.TryGetValue("addAngerCount", ref tmpData))
            {
                this.addAngerCount = ((int)MathFormula.CalculateMathFormula1Value((string)tmpData, this.belongSkill.level));
            }
        }

        public override void AddEventListener()
        {
        }

        public override void CheckIsTrigger(object[] args)
        {

        }

        public override void RemoveEventListener()
        {
        }

        public override bool Release()
        {
            if (!base.Release()) return false;
            owner.OpreateAnger(addAngerCount, BattleAngerSourceType.Hit);
            return true;
        }
    }
}
