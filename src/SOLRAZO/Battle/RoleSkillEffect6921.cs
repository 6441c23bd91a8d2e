/*
 * Checks a mark on release: when the owner carries the configured mark, one configured effect goes
 * on the owner and another goes on the sender, both under the same skill. Effect data is looked up
 * by id on each release rather than stored. Nothing here listens for events, so only direct calls
 * to Release activate it.
 */
namespace SOLRAZO.Battle
{
	public class RoleSkillEffect6921 : SOLRAZORoleSkillEffectBase
	{
        private int mark;

        private int effectId;

        private int effectId1;

        public RoleSkillEffect6921(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jsonDataResult = data.jsonObject;
            if (jsonDataResult == null)
            {
                return;
            }

            LitJson.JsonData tempjd;

            if (jsonDataResult.TryGetValue("effectId", out tempjd))
            {
                effectId = (int)tempjd;
            }
            if (jsonDataResult.TryGetValue("mark", out tempjd))
            {
                mark = (int)tempjd;
            }
            if (jsonDataResult.TryGetValue("effectId1", out tempjd))
            {
                effectId1 = (int)tempjd;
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
            if (!base.Release()) return false;

            // Returns false for an unset mark, after base.Release has already run.
            if (mark <= 0) return false;
            if (owner.HaveEffectMark((SOLRAZOEffectMarkType)mark))
            {
                // Both ids default to 0 when their keys are missing; a null lookup skips just that
                // half.
                SOLRAZORoleSkillEffectData effect = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
                if (effect != null)
                {
                    owner.AddEffect(belongSkill, effect, sender);
                }

                SOLRAZORoleSkillEffectData effect1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId1);
                if (effect1 != null)
				{
					// The sender is both the receiver and the source of the second effect.
					sender.AddEffect(belongSkill, effect1, sender);
				}
			}

            return true;
		}
	}
}
