/*
 * Gives the sender a configured effect whenever a damage event names the sender in slot 2 and the
 * role in slot 1 carries an effect of a given mark. CheckIsTrigger stores that role and calls
 * Release. Release checks the configuration and then adds the effect to the sender itself.
 */
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 侠客-加自己 5-----种------类型效果 就赋予自己新的效果
    /// </summary>
    public class RoleSkillEffect4840 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZOEffectMarkType   markType;
        private SOLRAZORoleSkillEffectData effectData;

        private SOLRAZOBattleRole trigger;
        public RoleSkillEffect4840(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner,
          SOLRAZORoleSkill _belongSkill, OneBattle battle
        , SOLRAZORoleSkillEffectData _data)
          : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            var js = data.jsonObject;
            if (js == null)
            {
                return;
            }
            LitJson.JsonData value = null;

            if (js.TryGetValue("effectId", out value))
            {
                int effId = (int)value;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effId);
            }
            if (js.TryGetValue("markType", out value))
            {
                markType = (SOLRAZOEffectMarkType)(int)value;
            }
        }

        public override void AddEventListener()
        {
            base.TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            base.TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 7)
            {
                return;
            }
            trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[2];
      
            // GetEffectByMark must return at least one effect on the slot 1 role; the sender's own
            // effects are not checked.
            if (target == sender && trigger.GetEffectByMark(markType).Count >0)
            {
                Release();
            }
        }

        public override bool Release()
        {
            // A markType of NULL, a missing effect id or no stored role stops the release before
            // the base checks.
            if (effectData == null || trigger == null || markType == SOLRAZOEffectMarkType.NULL)
            {
                return false;
            }
            if (!base.Release())
            {
                return false;
            }
            
            // The sender is both target and source, so the effect is applied to itself.
            sender.AddEffect(belongSkill, effectData, sender);
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
