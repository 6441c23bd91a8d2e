/*
 * Makes the owner use a set skill as soon as its caller uses another set skill. On
 * SOMEONE_USE_SKILL it checks three things: the user is owner.caller, the skill id matches
 * usedSkillId, and the owner is neither dead nor destroyed. It then runs each of the owner's
 * skills whose id is ownerUseSkillId. Release only defers to the base.
 */
using LitJson;

namespace SOLRAZO.Battle
{
	/// <summary>
	/// Desc: 召唤者使用指定技能时，强制使用对冲
	/// </summary>
	public class RoleSkillEffect891910 : SOLRAZORoleSkillEffectBase
	{
		private int usedSkillId;
        private int ownerUseSkillId;
        
        public RoleSkillEffect891910(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
            OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if (json == null)
                return;
            JsonData j = null;

            // The JSON key useSkillId fills usedSkillId, the caller's skill to watch. The key
            // ownerSkillId fills ownerUseSkillId, the owner's skill to fire.
            if (json.TryGetValue("useSkillId", out j))
            {
                usedSkillId = (int)j;
            }
            if (json.TryGetValue("ownerSkillId", out j))
            {
                ownerUseSkillId = (int)j;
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
			
		public override void CheckIsTrigger(params object[] args)
		{
            // args[1] is the role using a skill and args[2] the skill; both must be present.
            SOLRAZOBattleRole role = (SOLRAZOBattleRole)args[1];
            SOLRAZORoleSkill skill = (SOLRAZORoleSkill)args[2];
            if (role == null || skill == null)
            {
                return;
            }
            if (role != owner.caller || skill.localData.id != usedSkillId)
            {
                return;
            }

            // 自身已死亡时不处理
            if (owner.currentState == SOLRAZORoleState.DIE || owner.currentState == SOLRAZORoleState.DESTORY)
            {
                return;
            }
            Debuger.Log("12222222", string.Empty);
            // 强制使用对冲技能
            var listSkill = owner.GetAllSkill();
            // Every owner skill with a matching id is handled, not only the first. Update(10000)
            // is called on each one right before UseSkill.
            for (int i = 0; i < listSkill.Count; i++)
            {
                if (listSkill[i].localData.id == ownerUseSkillId)
                {
                    listSkill[i].Update(10000);
                    owner.UseSkill(listSkill[i]);
                }
            }
		}

		public override bool Release()
		{
			if (!base.Release())
				return false;
			return true;
		}


        private void AddEffect(SOLRAZORoleSkillEffectData effectData, bool overrideSelectTarget)
        {
            if(effectData == null)
            {
                return;
            }
            if (overrideSelectTarget) // override为1时
            {
                var targets = SOLRAZOBattleAssistFunction.GetAttackTargets(
                    TheBattle.battleManager,
                    sender,
                    effectData.attackDis,
                    effectData.targetRangeStr,
                    effectData.effectType,
                    effectData.targetRoleTypes,
                    effectData.targetCondition,
                    effectData.targetConditionValue,
                    effectData.targetNum,
                    effectData.checkTargerBasePosType);
                if (targets != null && targets.Count > 0)
                {
                    for (int i = 0; i < targets.Count; i++)
                    {
                        if (targets[i] != null && !targets[i].IsDead)
                        {
                            targets[i].AddSkillEffect(belongSkill, effectData, sender);
                        }
                    }
                }
            }
            else // override为0时
            {
                owner.AddEffect(belongSkill, effectData, sender);
            }
        }
	}
}
