/*
 * Spreads one configured skill effect over the owner and every role in its summoned list, then
 * ends those copies when this effect dies. The constructor looks up the effect data named by the
 * "effectId" JSON key. Release applies it to each role that lacks an effect with that id and
 * records those roles in targets. Dead walks targets to end the matching effects before the base
 * teardown runs.
 */
namespace SOLRAZO.Battle
{
    using System.Collections.Generic;

    public class RoleSkillEffect8950 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZORoleSkillEffectData effectData;
        /// <summary>
        /// Roles this instance applied the effect to, for Dead to clean up; the shown code only
        /// ever adds to it.
        /// </summary>
        private List<SOLRAZOBattleRole> targets;

        public RoleSkillEffect8950(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            this.targets = new System.Collections.Generic.List<SOLRAZOBattleRole>();
            var tempJsonData = this.data.jsonObject;
            {
                // With no JSON, effectData stays null and Release returns false.
                if (tempJsonData == null) return;
                LitJson.JsonData tmpData = null;
                int effectId = 0;
                if (tempJsonData.TryGetValue("effectId", ref tmpData))
                {
                    effectId = ((int)tmpData);
                    this.effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
                }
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
            if (this.effectData == null) return false;
            List<SOLRAZOBattleRole> summonedList = this.owner.GetSummoneds();
            // When the owner has no summoned roles, nothing is applied, not even to the owner, yet
            // the release still counts as done.
            if (summonedList == null || summonedList.Count == 0) return true;

            // An existing effect with the same id blocks a second copy, so repeated releases do
            // not stack on one role.
            if (this.owner.GetEffectById(this.effectData.id).Count == 0)
            {
                this.owner.AddEffect(this.belongSkill, this.effectData, this.sender);
                this.targets.Add(this.owner);
            }
            SOLRAZOBattleRole tmpRole = null;
            for (int i = 0; i < summonedList.Count; i++)
            {
                tmpRole = summonedList[i];
                if (tmpRole.GetEffectById(this.effectData.id).Count == 0)
                {
                    tmpRole.AddEffect(this.belongSkill, this.effectData, this.sender);
                    this.targets.Add(tmpRole);
                }
            }
            return true;
        }

        public override void Dead()
        {
            for (int i = 0; i < this.targets.Count; i++)
            {
                var tRole = this.targets[i];
                if (tRole != null)
                {
                    var list = tRole.GetAllEffect();
                    // Walks backwards so the indices still to visit stay valid if ending an effect
                    // removes it from this list. Any effect on a target with the same sender and
                    // data id is ended.
                    for (int j = list.Count - 1; j >= 0; j--)
                    {
                        if (list[j].sender == this.sender && list[j].data.id == this.effectData.id)
                        {
                            list[j].Dead();
                        }
                    }
                }
            }
            base.Dead();
        }
    }
}
