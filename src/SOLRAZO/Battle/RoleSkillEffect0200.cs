/*
 * Registers an out-of-control effect whose kind comes from the "outControlType" config entry. On
 * Awake it registers itself with the owner under that kind unless the kind is None. For the ICEBOX
 * kind it also listens to SOMEONE_GET_DAMAGE through IceBoxGetDamage, which cancels the owner's
 * pending hp loss by the hit amount and marks the hit INVINCIBLE.
 */
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    //外控效果(类型由配置决定，冰箱类型吸收所受伤害)
    public class RoleSkillEffect0200 : SOLRAZORoleSkillEffectBase
    {
        public OutControlType outControlType;
        public RoleSkillEffect0200(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData _jsonData = data.jsonObject;
            if(_jsonData == null)
            {
                return;
            }
            LitJson.JsonData tempJsonData = null;
            if (_jsonData.TryGetValue("outControlType", out tempJsonData))
            {
                // GetEnumValue maps the config string to an OutControlType member.
                outControlType = (OutControlType)SOLRAZOLocalDataManager.Instance.GetEnumValue((string)tempJsonData, typeof(OutControlType));
            }

            // Without the config entry, outControlType keeps its default value.
            SetType(outControlType);
        }

        public void SetType(OutControlType _outControlType)
        {
            outControlType = _outControlType;
        }
        public override void Awake()
        {
            base.Awake();
            // Registration happens in Awake, after base.Awake(), not in the constructor.
            if (outControlType != OutControlType.None)
            {
                owner.AddOutControlEffect(this, outControlType);
            }
        }

        public override void AddEventListener()
        {
            // RemoveEventListener uses the same check, so a listener added here is removed there
            // as long as outControlType has not changed in between.
            if( outControlType == OutControlType.ICEBOX)
            {
                TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, IceBoxGetDamage);
            }
        }
        public override void RemoveEventListener()
        {
            if (outControlType == OutControlType.ICEBOX)
            {
                TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, IceBoxGetDamage);
            }
        }


        void IceBoxGetDamage( object[] args )
        {
            if (args == null || args.Length < 7)
            {
                return;
            }
            SOLRAZOBattleRole _target = (SOLRAZOBattleRole)args[1];
            // A null target is treated as the owner.
            if (_target != null && _target != owner)
            {
                return;
            }
            // args[4] is the hit amount, negative for a loss; with hpChange -100 and an amount of
            // -100, hpChange becomes 0, and an amount of -150 would give 50, which is clamped to
            // 0.
            long _num = (long)args[4];
            if (owner.hpChange < 0)
            {
                owner.hpChange -= _num;
                if (owner.hpChange > 0)
                {
                    owner.hpChange = 0;
                }
            } 
            // The hit is marked INVINCIBLE even when there was no pending loss to cancel.
            owner.effectHitType = SOLRAZOSkillEffectHitType.INVINCIBLE;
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
            base.Dead();
        }
    }
}
