/*
 * By chance, scales the lifetime of an effect by a configured factor whenever the owner is the
 * sender of an effect being added. CheckIsTrigger listens to SOMEONE_ADD_EFFECT, stores the added
 * effect in triggerEffect, and calls Release. Release rolls against probability plus
 * fAddprobability and multiplies triggerEffect.data.lifeTime by doubles on success.
 */
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    //一定几率使onwer施加的效果翻倍
    public class RoleSkillEffect0074 : SOLRAZORoleSkillEffectBase
    {
        SOLRAZOBattleRole trigger;
        SOLRAZORoleSkillEffectBase triggerEffect;
        public RoleSkillEffect0074(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Both defaults run after the field initializers, so without JSON the chance and the
            // factor are both 1.
            probability = 1;
            doubles = 1;
            LitJson.JsonData _jsonData = data.jsonObject;
            if (_jsonData == null)
            {
                return;
            }
            LitJson.JsonData tempJsonData = null;
            //获取百分比参数
            if (_jsonData.TryGetValue("probability", out tempJsonData))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)tempJsonData,_belongSkill.level);
            }
            //获取翻倍参数
            if (_jsonData.TryGetValue("doubles", out tempJsonData))
            {
                // The value is parsed from its text form, so integer and decimal JSON numbers both
                // work.
                doubles = float.Parse(((object)tempJsonData).ToString());
            }
        }

        float probability = 0;//概率
        float doubles = 1;//翻倍
        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_ADD_EFFECT, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_ADD_EFFECT, ReceiveBattleEvent);
        }


        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 3)
            {
                return;
            }
            triggerEffect = (SOLRAZORoleSkillEffectBase)args[1];
            SOLRAZOBattleRole _target = (SOLRAZOBattleRole)args[2];
            // The added effect's sender is stored in the inherited sender field.
            sender = triggerEffect.sender;
            if ( triggerEffect == null || _target == null || sender == null )
            {
                return;
            }
            // Only effects sent by the owner qualify, whoever receives them.
            if (sender != owner)
            {
                return;
            }
            Release();
        }
        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }
            // Example: probability 0.2 plus fAddprobability 0.1 scales when Rnd() returns below
            // 0.3; with doubles 2, a lifeTime of 5 becomes 10.
            if (probability+fAddprobability > TheBattle.battleManager.random.Rnd())
            {
                // The factor is written into the effect's data object, not into a field of the
                // effect.
                triggerEffect.data.lifeTime *= doubles;
            }
            return true;
        }
    }
}
