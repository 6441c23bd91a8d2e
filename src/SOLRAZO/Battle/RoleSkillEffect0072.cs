/*
 * Applies a configured effect to the owner each time the owner uses a skill whose type is MANUAL.
 * CheckIsTrigger listens to SOMEONE_USE_SKILL and stores the used skill in a field. Release then
 * adds the effect credited to that stored skill, so Release relies on CheckIsTrigger having run
 * first.
 */
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    //使用手动技能时施加X效果
    public class RoleSkillEffect0072 : SOLRAZORoleSkillEffectBase
    {
        public int effectId = 0;
        SOLRAZORoleSkillEffectData effectData;
        public RoleSkillEffect0072(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData _jsonData = data.jsonObject;
            if (_jsonData == null)
            {
                return;
            }
            LitJson.JsonData tempJsonData = null;
            if (_jsonData.TryGetValue("effectId", out tempJsonData))
            {
                effectId = (int)tempJsonData;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
        }

        /// <summary>
        /// Holds the skill from the latest event; it is overwritten on every event, including ones
        /// that do not lead to Release.
        /// </summary>
        SOLRAZORoleSkill skill;
        public override void CheckIsTrigger(object[] args)
        {
            if (args.Length < 3)
            {
                return;
            }
            SOLRAZOBattleRole _target = (SOLRAZOBattleRole)args[1];
            skill = (SOLRAZORoleSkill)args[2];
            // args[1] is the role using the skill and args[2] is the skill itself.
            if (_target == null || effectData == null || skill == null)
            {
                return;
            }
            if (_target == owner && skill.localData.type == SOLRAZOSkillType.MANUAL)
            {
                Release();
            }
        }

        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }
            // The effect is credited to the skill just used, not to belongSkill.
            owner.AddEffect(skill,effectData,owner);
            return true;
        }
    }
}
