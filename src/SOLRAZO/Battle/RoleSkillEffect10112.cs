/*
 * Revives its owner on death. HP is refilled to max, the owner returns to idle and up to three
 * configured effects are applied. The constructor resolves those effects from "effectId",
 * "effectId1" and "effectId2". The death-event handler passes the dead role to CheckIsTrigger, and
 * when that role is the owner, CheckIsTrigger calls Release. Another effect in this set removes
 * all effects of this type before it kills the owner.
 */
using LitJson;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 血清
    /// </summary>
    public class RoleSkillEffect10112 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Obtained through SkillEffectFactory.CloneEffectData. Release writes releaseNum on this
        /// instance only.
        /// </summary>
        private SOLRAZORoleSkillEffectData effect;
        private SOLRAZORoleSkillEffectData effect1;
        private SOLRAZORoleSkillEffectData effect2;
        public RoleSkillEffect10112(int id,
            SOLRAZOBattleRole _sender,
            SOLRAZOBattleRole _owner,
            SOLRAZORoleSkill _belongSkill,
            OneBattle battle,
            SOLRAZORoleSkillEffectData _data):base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData jd = data.jsonObject;
            if (jd == null)
            {
                return;
            }
            JsonData tmpJsonData = null;
            if (jd.TryGetValue("effectId", out tmpJsonData))
            {
                int tmpId = (int)tmpJsonData;
                SOLRAZORoleSkillEffectData tmpEff = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(tmpId);
                effect = SkillEffectFactory.CloneEffectData(tmpEff);
            }
            if (jd.TryGetValue("effectId1", out tmpJsonData))
            {
                int tmpId = (int)tmpJsonData;
                effect1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(tmpId);
            }
            if (jd.TryGetValue("effectId2", out tmpJsonData))
            {
                int tmpId = (int)tmpJsonData;
                effect2 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(tmpId);
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_DEAD, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_DEAD, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // Reads args[1] as the dead role without checking the length or type of args.
            SOLRAZOBattleRole tmpOwner = (SOLRAZOBattleRole)args[1];
            if (owner == tmpOwner)
            {
                Release();
            }
        }
        public override bool Release()
        {
            if (!base.Release())
                return false;
            // HP is set to the owner's max HP from its property set.
            owner.SimpleOperateHP(owner.property[IXMENEX.PropertySys.PropType.MaxHp]);
            // The owner is put back to IDLE so it can act again after the revive.
            owner.currentState = SOLRAZORoleState.IDLE;
            if (this.effect != null)
            {
                // The first effect is given this effect's current releaseTime as its releaseNum
                // before it is applied.
                effect.releaseNum = releaseTime;
                owner.AddEffect(belongSkill, effect, sender);
            }
            if (this.effect1 != null)
            {
                // effect1 and effect2 are applied as looked up, with the sender as source.
                owner.AddEffect(belongSkill, effect1, sender);
            }
            if (this.effect2 != null)
            {
                owner.AddEffect(belongSkill, effect2, sender);
            }
            return true;
        }
    } 
}
