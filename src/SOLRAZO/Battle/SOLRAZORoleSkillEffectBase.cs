/*
 * Shared lifecycle for role skill effects. The constructor resolves or clones the effect data,
 * parses its JSON if needed and registers the effect with its skill. Awake can trigger and release
 * at once, subscribes listeners and broadcasts FX and icon events. Once Triggered, Update calls
 * Release every interval and Dead after the lifetime plus extraAddTimer. Release counts uses
 * against releaseNum, and subclasses call it first in their overrides. Dead marks the effect DEAD
 * once, updates icons and unsubscribes.
 */
namespace SOLRAZO.Battle
{
    using UnityEngine;
    using IXMENEX.PropertySys;
    using IXMENEX.StableMath;

    public abstract class SOLRAZORoleSkillEffectBase
    {
        //事件触发器;一般是所有者触发器;
        protected class EventTriggerData
        {
            //触发者
            public SOLRAZOBattleRole trigger;
            //触发的时间
            public float trigTime;
            //经过的时间
            public float passTime;
        }

        /// <summary>
        /// The stack count that subclasses such as effect 0005 decrement in Dead.
        /// </summary>
        public int curEffectOverlyingNum = 1;

        //战场对象的引用;
        protected OneBattle TheBattle;
        //本效果的id;effect id是一种技能效果的唯一标识;
        public int id;
        //本效果的本地数据;
        public SOLRAZORoleSkillEffectData data;
        //本效果属于的技能;
        public SOLRAZORoleSkill belongSkill;
        //本效果的发送角色;
        public SOLRAZOBattleRole sender;
        //本效果的接收角色
        public SOLRAZOBattleRole owner;

        public SOLRAZOSkillEffectState CurrentState { get; protected set; }

        //由当前等级万分技能提升的技能效果属性加成
        public PropertyCompont property;

        protected bool Triggered;   //触发
        public float passTimer;     //一旦子类修改了生命周期;则请注意ui上get方式的改变;
        protected float releaseTimer;

        public float fAddDamagePct;       //提升技能基础伤害%
        public int fAddDamageNum;       //提升技能基础伤害值

        protected int dataOverlyingNum = 1;
        public float fAddoverlyingNum;	//提升技能效果堆叠层数
        public float fAddprobability;	//提升技能效果触发概率%
        public float fAddskillCritPct;	//增加暴击
        public float extraAddTimer;		//增加技能效果持续时间
        public int extraShieldNum;	    //提升技能效果护盾基础值
        public float extraShieldPct;	//提升技能效果护盾最大血量%
        public float extraSummonProp;	//提升技能效果召唤属性%

        /// <summary>
        /// Incremented on every Release call made while not dead, including calls refused for
        /// exceeding releaseNum.
        /// </summary>
        protected int releaseTime { get; private set; }
        
        public SOLRAZORoleSkillEffectBase(int _id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle _battle, SOLRAZORoleSkillEffectData _data)
        {
            id = _id;
            CurrentState = SOLRAZOSkillEffectState.SLEEPING;
            // Without data, the effect loads it by id; otherwise the given data goes through
            // SkillEffectFactory.CloneEffectData.
            if (_data == null)
            {
                data = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(id);
            }
            else
            {
                data=SkillEffectFactory.CloneEffectData(_data);
            }
            
            // JSON is parsed only when it has not been parsed yet and the string is longer than
            // two characters.
            if (data.jsonObject == null && !string.IsNullOrEmpty(data.jsonString) && data.jsonString.Length > 2)
            {
                data.Init();
            }

            sender = _sender;
            owner = _owner;
            belongSkill = _belongSkill;
            TheBattle = _battle;
            // _belongSkill and _sender are dereferenced here and in the log line, so neither can
            // be null.
            _belongSkill.allEffects.Add(this);

            Debuger.Log(string.Format("当前效果释放者id：{0} 当前效果id：{1} 当前效果所属技能id:{2} 当前效果id：{3}", _sender.localData.id, data.id, _belongSkill.localData.id, data.id));
        }

        public virtual void Awake()
        {
            if (data.awakeTrigger)
            {
                Triggered = true;
            }
            // An immediate release needs both flags; awakeTrigger alone only starts the timers.
            if (data.awakeTrigger && data.awakeRelease)
                Release();

            AddEventListener();

            object[] args = { this };
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Playe_SKILL_EFFECT_FX, args);

            if (!string.IsNullOrEmpty(data.buffIcon))
            {
                // The count comes from the owner: the first instance adds the icon and later ones
                // update its count.
                int num = owner.GetNumEffect(id);
                if (num == 1)
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Add_Effect_Icon, args);
                else if (num > 1)
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Update_Effect_Icon_Count, args);
            }

            if (!string.IsNullOrEmpty(data.hitAudioStr))
            {
                SimpleSingleton<AudioManager>.Instance.PlayVoice(data.hitAudioStr);
            }
        }

        public virtual void Update(float deltaTime)
        {
            if (!Triggered || CurrentState==SOLRAZOSkillEffectState.DEAD)
                return;

            // Example: with interval 1 and deltaTime 0.3, the fourth update reaches 1.2, releases
            // once and carries 0.2 over. At most one release happens per update.
            releaseTimer += deltaTime;
            if (releaseTimer >= data.interval)
            {
                releaseTimer -= data.interval;
                Release();
            }

            passTimer += deltaTime;
            if (passTimer >= data.lifeTime+extraAddTimer)
            {
                Dead();
            }
        }

        public abstract void AddEventListener();
        public abstract void RemoveEventListener();
        public abstract void CheckIsTrigger(object[] args); //eventName有一个相互的关系;

        public virtual bool Release()
        {
            if (CurrentState == SOLRAZOSkillEffectState.DEAD)
                return false;

            releaseTime += 1;
            // A releaseNum of 0 or less means unlimited. With 3, the fourth call returns false.
            if (data.releaseNum > 0 && releaseTime > data.releaseNum)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// releaseTimer and Triggered are left as they are.
        /// </summary>
        public virtual void Reset()
        {
            passTimer = 0;
            releaseTime = 0;
       }

        ///返回效果存在时等时间
        public float LifeTime()
        {
            return passTimer;
        }

        /// <summary>
        ///  //返回百分百效果存在时等时间
        /// </summary>
        /// <returns></returns>
        public float LifeTimePct()
        {
            // The elapsed share of the extended lifetime; 0.5 means half the lifetime has passed.
            float ret = (passTimer / (data.lifeTime+extraAddTimer));
            return ret;
        }

        public virtual void OverlyData()
        {
            // The count goes up by one and is capped at data.overlyingNum. With a cap of 3, it
            // goes 1, 2, 3, 3.
            dataOverlyingNum = System.Math.Min(dataOverlyingNum += 1, data.overlyingNum);
        }

        public virtual void OnDispeal(SOLRAZORoleSkillEffectBase senderEffect)
        {
            // The arguments carry the event name first, then this effect, then the dispelling
            // effect.
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.EFFECT_BE_DISPEAL, new object[] { SOLRAZOBattleEvent.EFFECT_BE_DISPEAL, this, senderEffect });

            Dead();
        }

        public virtual void Dead()
        {
            // Repeat calls return here, so icon events and unsubscription happen only once.
            if (CurrentState == SOLRAZOSkillEffectState.DEAD)
                return;

            CurrentState = SOLRAZOSkillEffectState.DEAD;
            
            if (!string.IsNullOrEmpty(data.buffIcon))
            {
                object[] args = { this };
                
                int num = owner.GetNumEffect(id);
                // The last remaining instance removes the icon, and the others only update the
                // count.
                if (num <= 1)
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Remove_Effect_Icon, args);
                else if (num > 1)
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Update_Effect_Icon_Count, args);
            }

            RemoveEventListener();
        }

        protected virtual int GetFinalDamageOrCureValue(int damage)
        {
            // Returns only the extra amount, which callers add to their base. Example: 200 with
            // pct 0.1 and num 5 gives 25, for a total of 225.
            return (int)(damage * fAddDamagePct + fAddDamageNum);
        }

        protected void ReceiveBattleEvent(object[] args)
        {
            // This is the handler subclasses subscribe, so battle events reach their
            // CheckIsTrigger.
            CheckIsTrigger(args);
        }
    }
}
