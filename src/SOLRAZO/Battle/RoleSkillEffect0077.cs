using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    //当enemytype的专职/类型发生伤害时，以百分比dam%对其造成额外伤害
    //专职  type = 0 roleType 无用
    //类型  type = 1 prod     无用
    public class RoleSkillEffect0077 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// The value is a fraction of the incoming damage, e.g. 0.2 adds 20 percent.
        /// </summary>
        float addPct = 0f;//（0-1）
        int proId = 0;//0无效 5特战 6突击 7特勤
        long damage = 0;
        int type = 0;//0是专职 1是类型
        int roleType = 0;//0无效 3近战 4远程
        SOLRAZOBattleRole trigger = null;
        public RoleSkillEffect0077(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData _jsonData = data.jsonObject;
            if (_jsonData == null)
            {
                return;
            }
            LitJson.JsonData tempJsonData = null;
            if (_jsonData.TryGetValue("type", out tempJsonData))
            {
                // Every key is parsed through ToString, so ints and numeric strings both work.
                type = int.Parse(((object)tempJsonData).ToString());
            }
            if (_jsonData.TryGetValue("roleType", out tempJsonData))
            {
                roleType = int.Parse(((object)tempJsonData).ToString());
            }

            if (_jsonData.TryGetValue("professionId", out tempJsonData))
            {
                proId = int.Parse(((object)tempJsonData).ToString());
            }

            if (_jsonData.TryGetValue("addPct", out tempJsonData))
            {
                addPct = MathFormula.CalculateMathFormula1Value(((object)tempJsonData).ToString(),belongSkill.level);
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }
        public override void CheckIsTrigger(object[] args)
        {
            if (args.Length < 6)
            {
                return;
            }
            // In this event args[1] is the role being hit and args[2] is the damage source.
            SOLRAZOBattleRole _target = (SOLRAZOBattleRole)args[2];
            trigger                = (SOLRAZOBattleRole)args[1];
            SOLRAZORoleSkillEffectBase _tempEffectData=(SOLRAZORoleSkillEffectBase)args[3];
            // Only damage dealt by the owner counts; the role it hits then takes the extra
            // damage.
            if (_target == null || _target != owner || trigger == null)
            {
                return;
            }
            // Damage not coming from a skill effect is ignored.
            if ( _tempEffectData ==null || _tempEffectData.belongSkill ==null )
            {
                return;
            }
            // For type 0 the hit role's career must equal proId, and a proId of 0 accepts any
            // career.
            if( type == 0 && (int)trigger.localData.career != proId && proId != 0 )
            {
                return;
            }
            // For type 1 the hit role's roleType must equal roleType, and a roleType of 0 accepts
            // any.
            if (type == 1 && (int)trigger.localData.roleType != roleType && roleType!=0)
            {
                return;
            }
            // The damage at args[4] is stored for Release, which runs right after.
            damage = (long)args[4];
            Release();
        }
        
        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }
            // The extra damage only applies when the hit role has a pending hp change.
            if (trigger!=null && trigger.hpChange!=0)
            {
                // It is added to the hit role's pending hp change. With a negative damage of -100
                // and addPct 0.2, the change drops by 20.
                trigger.hpChange = trigger.hpChange + (long)(damage * addPct);
            }

            // The field is cleared so a later Release without a new trigger does nothing.
            trigger = null;
            return true;
        }

    }
    //拥有者职业为proId时施加X效果
    public class RoleSkillEffect0078 : SOLRAZORoleSkillEffectBase
    {
        int proId = 0;
        SOLRAZORoleSkillEffectData effectData;

        public RoleSkillEffect0078(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData _jsonData = data.jsonObject;
            if (_jsonData == null)
            {
                return;
            }
            LitJson.JsonData tempJsonData = null;
            if (_jsonData.TryGetValue("proId", out tempJsonData))
            {
                proId = int.Parse(((object)tempJsonData).ToString());
            }

            if (_jsonData.TryGetValue("effectId", out tempJsonData))
            {
                int effectId = int.Parse(((object)tempJsonData).ToString());
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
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
            if (!base.Release())
            {
                return false;
            }
            if (effectData==null)
            {
                return false;
            }
            // The owner must have exactly this career; 0 is not treated as a wildcard here.
            if ( (int)owner.localData.career != proId )
            {
                return false;
            }
            owner.AddEffect(belongSkill, effectData, owner);
            return true;
        }
      

    }
}
