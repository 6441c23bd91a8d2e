/*
 * Silences the owner by setting IsSilence when constructed. On Dead it clears the flag only when
 * the owner holds no other effect of type 203. This lets several silences overlap without the
 * first one to end lifting the rest.
 */
using System.Collections.Generic;
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    //沉默(目标可移动和普攻，不能使用技能)
    public class RoleSkillEffect0203 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        public RoleSkillEffect0203(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            owner.IsSilence = true;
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
            if(!base.Release())
            {
                return false;
            }
            return true;
        }


        public override void Dead()
        {
            bool _isSilence = false;
            // Example: with two silences on the owner, the first to end finds the other and keeps
            // IsSilence true; the last finds only itself and sets it false.
            List<SOLRAZORoleSkillEffectBase> _effects = owner.GetEffectByType(203);
            for (int i = 0; i < _effects.Count; i++)
            {
                if (_effects[i] != this)
                {
                    _isSilence = true;
                    break;
                }
            }
            owner.IsSilence = _isSilence;
            // The flag is updated before base.Dead runs.
            base.Dead();
        }


    }
}
