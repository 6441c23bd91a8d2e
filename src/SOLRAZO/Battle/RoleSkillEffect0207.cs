/*
 * On Release, hands this effect to owner.RemoveSuperArmorCleanEffect; it reads no config and
 * subscribes to no events.
 */
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    //霸体，免疫所有外控效果(定身/眩晕/沉默/冰封/昏迷),但不免疫伤害减少类外控
    public class RoleSkillEffect0207 : SOLRAZORoleSkillEffectBase
    {

        public int _id;
        public RoleSkillEffect0207(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {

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
            if (!base.Release())
            {
                return false;
            }
            // Runs only when base.Release succeeded, and Release then returns true.
            owner.RemoveSuperArmorCleanEffect(this);
            return true;
        }
    }
}
