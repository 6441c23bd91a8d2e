/*
 * Keeps a configured effect on the owner with a stack count equal to the number of living
 * enemy-side roles, capped at maxNum. It recounts whenever a role of type ENEMY dies or awakes,
 * through the SOMEONE_DEAD and SONEONE_AWAKE events. Release either rewrites the stack count on a
 * copy the owner already has or adds a new copy with that count.
 */
using System.Collections.Generic;
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    //使敌方获得一个X效果，层数为当前战场上敌人数量（上限N）
    public class RoleSkillEffect0071 : SOLRAZORoleSkillEffectBase
    {
        public int effectId = 0;
        SOLRAZORoleSkillEffectData effectData;
        public RoleSkillEffect0071(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // This runs after the field initializer of 0, so without a "maxNum" entry the stack
            // count is capped at 1.
            maxNum = 1;

            LitJson.JsonData _jsonData = data.jsonObject;
            if (_jsonData == null)
            {
                return;
            }
            LitJson.JsonData tempJsonData = null;
            if (_jsonData.TryGetValue("maxNum", out tempJsonData))
            {
                maxNum = (int)tempJsonData;
            }
            if (_jsonData.TryGetValue("effectId", out tempJsonData))
            {
                effectId = (int)tempJsonData;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);   
            }
        }

        public int maxNum = 0;
        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_DEAD, ReceiveBattleEvent);
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SONEONE_AWAKE, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_DEAD, ReceiveBattleEvent);
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SONEONE_AWAKE, ReceiveBattleEvent);
        }
        public override void CheckIsTrigger(object[] args)
        {
            SOLRAZOBattleRole _target = (SOLRAZOBattleRole)args[1];
            // args[1] is the role that died or awoke; nothing happens when effectId did not
            // resolve to data.
            if (_target == null || effectData == null)
            {
                return;
            }
            // Only changes to enemy-side roles can alter the count.
            if ( _target.battleType != SOLRAZORoleBattleType.ENEMY )
            {
                return;
            }
            Release();
            Triggered = true;
        }
        
        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }
            // The count is taken from roles alive at release time, not from the event.
            List<SOLRAZOBattleRole> tempRoles = TheBattle.battleManager.LiveInBattleNowRoles;
            SOLRAZOBattleRole tempRole = null;
            List<SOLRAZOBattleRole> tempEnemys = new List<SOLRAZOBattleRole>();
            for (int i = 0; i < tempRoles.Count; i++)
            {
                tempRole = tempRoles[i];
                if (tempRole.battleType == SOLRAZORoleBattleType.ENEMY)
                {
                    tempEnemys.Add(tempRole);
                }
            }
            int _count = tempEnemys.Count;
            // Example: 5 enemies with maxNum 3 gives 3 stacks, 2 enemies gives 2, and no enemies
            // gives 0.
            if (_count > maxNum)
            {
                _count = maxNum;
            }

            List<SOLRAZORoleSkillEffectBase> tempEffect = owner.GetEffectById(effectId);
            if (tempEffect != null && tempEffect.Count > 0)
            {
                // An existing copy has only its stack count rewritten, and only the first copy in
                // the list is touched.
                tempEffect[0].curEffectOverlyingNum = _count;
            }
            else
            {
                // The count is written into effectData.overlyingNum before AddEffect is called
                // with that data.
                effectData.overlyingNum = _count;
                owner.AddEffect(belongSkill, effectData, owner);
            }
            return true;
        }
    }
}
