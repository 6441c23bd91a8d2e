/*
 * These classes are battle-skill trait effects that share one base class. Each reads its tuning
 * values from the effect data's JSON in its constructor and subscribes the base's
 * ReceiveBattleEvent to one battle event. Its CheckIsTrigger filters that event's argument array
 * and stores the roles involved in fields. Release reads those fields after base.Release agrees,
 * so CheckIsTrigger has to run before Release. The results change a role's pending hpChange, add
 * new or loaded effect data to roles, heal, cut anger or reflect damage, and a configured tipName
 * is broadcast as SHOW_HEARTSOUL_TIP.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SOLRAZO.Battle
{
	#region 特性类：特性0050(生命值低时伤害吸收)
    /// <summary>
    /// 输出伤害生命值的指定比例
    /// </summary>
    public class RoleSkillEffect0050 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Set from args[1] of the damage event in CheckIsTrigger and read in Release. Its hpChange
        /// is the value this effect changes.
        /// </summary>
        private SOLRAZOBattleRole trigger;  //被攻击者
        /// <summary>
        /// The damage amount taken from args[4]. Release scales it by addDamagePct and adds the
        /// result to trigger.hpChange.
        /// </summary>
        private long hpChange;  //接收伤害
        /// <summary>
        /// Chooses the comparison in Release. 0 acts when the target's HP percent is below hpPct,
        /// and 1 acts when it is above. Any other value changes nothing, but Release still returns
        /// true.
        /// </summary>
        private int plusOrminus;    //0以下 1以上
        private float hpPct;    //生命值临界值
        private float addDamagePct; //增幅比率
        private string tipName;
        public RoleSkillEffect0050(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) :
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // With no JSON every field keeps its default, so addDamagePct is 0 and Release adds
            // nothing to hpChange.
            LitJson.JsonData jd = data.jsonObject;
            if (jd == null)
                return;
            LitJson.JsonData t;
            if (jd.TryGetValue("plusOrminus", out t))
                plusOrminus = (int)t;

            // The formula string is evaluated once, against the skill level at construction time.
            if (jd.TryGetValue("hpPct", out t))
                hpPct = MathFormula.CalculateMathFormula1Value((string)t, belongSkill.level);

            if (jd.TryGetValue("addDamagePct", out t))
                addDamagePct = MathFormula.CalculateMathFormula1Value((string)t, belongSkill.level);

            if (jd.TryGetValue("tipName", out t))
            {
                tipName = (string)t;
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

        /// <summary>
        /// Needs exactly 7 arguments: args[1] is the damaged role, args[2] is the one dealing
        /// damage, and args[4] is a boxed long amount. The effect acts only when its owner dealt
        /// the damage.
        /// </summary>
        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length != 7)
                return;
            trigger = args[1] as SOLRAZOBattleRole;
            SOLRAZOBattleRole sender = args[2] as SOLRAZOBattleRole;
            // This is read before the owner check, so every 7-argument damage event overwrites it,
            // including events from other roles.
            hpChange = (long)args[4];
            if (trigger != null && sender != null && sender == owner)
                Release();
        }

        public override bool Release()
        {
            if (base.Release() == false)
                return false;

            // Example: hpPct 0.3, addDamagePct 0.5, target at 0.2 HP, args[4] -1000 and
            // trigger.hpChange -1000. The change becomes -1000 + (long)(-1000 * 0.5) = -1500, so
            // the damage grows by half.
            if(plusOrminus == 0)
            {
                if(trigger.currentHpPersent < hpPct)
                {
                    // The below-threshold branch only adjusts a pending change that is negative.
                    // The above-threshold branch has no such sign check.
                    if (trigger.hpChange < 0)
                        trigger.hpChange += (long)(hpChange * addDamagePct);
					if (string.IsNullOrEmpty(this.tipName) == false)
					{
						TheBattle.eventManager.BroadcastEvent (SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[]{ SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, owner,this.tipName});
					}
                }
            }
            else if(plusOrminus == 1)
            {
                if(trigger.currentHpPersent > hpPct)
                {
                    trigger.hpChange += (long)(hpChange * addDamagePct);
					if (string.IsNullOrEmpty(this.tipName) == false)
					{
						TheBattle.eventManager.BroadcastEvent (SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[]{ SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, owner,this.tipName});
					}
                }
            }

			return true;
        }

    }
    #endregion

    #region 特性类：特性0051(每次暴击发生时随机数小于n 伤害变为最大生命值的N%，且会小于攻击者最大物攻或最大魔攻的N%)
    /// <summary>
    /// 一定几率将一次暴击伤害视作生命流失，且视作伤害小于某个值
    /// </summary>
    public class RoleSkillEffect0051 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// The chance checked against the battle's random roll. The effect triggers when Rnd() is
        /// at or below this value.
        /// </summary>
        private float triggerPct;   //触发几率
        /// <summary>
        /// Fraction of the crit target's MaxHp that is added as extra change.
        /// </summary>
        private float hpPct;    //损失生命值比例
        /// <summary>
        /// Fraction of the attacker's physical or magic attack that caps the extra amount.
        /// </summary>
        private float limitPct; //损失限制比例
        private SOLRAZOBattleRole trigger;  //被暴击者
        private SOLRAZOBattleRole eventSender;  //暴击者
        private string tipName;
        public RoleSkillEffect0051(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) :
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jd = data.jsonObject;
            if (jd == null)
                return;
            LitJson.JsonData t;


            if (jd.TryGetValue("triggerPct", out t))
                triggerPct = MathFormula.CalculateMathFormula1Value((string)t, belongSkill.level);

            if (jd.TryGetValue("hpPct", out t))
                hpPct = MathFormula.CalculateMathFormula1Value((string)t, belongSkill.level);

            if (jd.TryGetValue("limitPct", out t))
                limitPct = MathFormula.CalculateMathFormula1Value((string)t, belongSkill.level);

            if (jd.TryGetValue("tipName", out t))
            {
                tipName = (string)t;
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_CRIT, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_CRIT, ReceiveBattleEvent);
        }

        /// <summary>
        /// Needs exactly 5 arguments, with args[1] the crit target and args[2] the critting role.
        /// Only crits by the owner roll for triggerPct.
        /// </summary>
        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length != 5)
                return;
            trigger = args[1] as SOLRAZOBattleRole;
            eventSender = args[2] as SOLRAZOBattleRole;
            if(trigger != null && eventSender != null && eventSender == owner)
            {
                if (triggerPct >= TheBattle.battleManager.random.Rnd())
                    Release();
            }

        }

        public override bool Release()
        {
            if (base.Release() == false)
                return false;
            
            // Example: MaxHp 10000 and hpPct 0.1 give 1000. Physical 3000 and magic 2000 with
            // limitPct 0.2 give caps of 600 and 400. Physical is the larger, so hp is capped to
            // 600. The cap always uses the larger of the two attacks.
            float hp = trigger.FinalProperty[IXMENEX.PropertySys.PropType.MaxHp] * hpPct;
            float hpPhysic = eventSender.FinalProperty[IXMENEX.PropertySys.PropType.PhysicalAttack] * limitPct;
            float hpMagic = eventSender.FinalProperty[IXMENEX.PropertySys.PropType.MagicAttack] * limitPct;
            if (hpPhysic >= hpMagic)
            {
                if (hp > hpPhysic)
                    hp = hpPhysic;
            }
            else
            {
                if (hp > hpMagic)
                    hp = hpMagic;
            }

            // The extra amount follows the sign of the pending change, so -800 becomes -1400 and
            // +800 becomes +1400. A zero hpChange is left unchanged. The (int) cast truncates the
            // fraction.
            if (trigger.hpChange < 0)
                trigger.hpChange -= (int)hp;
            else if(trigger.hpChange > 0)
                trigger.hpChange += (int)hp;
			if (string.IsNullOrEmpty(this.tipName) == false)
			{
				TheBattle.eventManager.BroadcastEvent (SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[]{ SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, owner,this.tipName});
			}

            return true;
        }

    }
    #endregion

    #region 特性类：特性0052(敌方或己方治疗值回转，伤害为己方还是敌人根据effect判定)
    public class RoleSkillEffect0052 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Multiplied into the healed amount to set the strength of the ongoing effect created in
        /// Release.
        /// </summary>
        private float pct;  //转化伤害概率
        private SOLRAZOBattleRole trigger;  // 接收者
        /// <summary>
        /// The heal amount from args[4] of the cure event.
        /// </summary>
        private long cureCount; //治疗数值
        private string tipName;
        public RoleSkillEffect0052(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) :
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jd = data.jsonObject;
            if (jd == null)
                return;
            LitJson.JsonData t;
            if (jd.TryGetValue("pct", out t))
                pct = MathFormula.CalculateMathFormula1Value((string)t, belongSkill.level);
            if (jd.TryGetValue("tipName", out t))
            {
                tipName = (string)t;
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_CURE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_CURE, ReceiveBattleEvent);
        }

        /// <summary>
        /// Needs exactly 6 arguments: args[1] is the healed role, args[2] is the healer, and
        /// args[4] is a boxed long. It fires only when the owner heals a role of its own
        /// battleType.
        /// </summary>
        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length != 6)
                return;
            trigger = args[1] as SOLRAZOBattleRole;
            SOLRAZOBattleRole sender = args[2] as SOLRAZOBattleRole;
            cureCount = (long)args[4];
            if (trigger != null && sender != null && sender == owner && trigger.battleType == sender.battleType)
            {
                Release();
            }

        }

        /// <summary>
        /// Builds new effect data with typeId 210, id one above this effect's id, and interval,
        /// lifeTime and releaseNum of 9999. The fourth effectNum field is cureCount * pct. For
        /// example, 500 healed at pct 0.4 gives "0#0#0#200".
        /// </summary>
        public override bool Release()
        {
            if (base.Release() == false)
                return false;

            //添加持续伤害状态
            SOLRAZORoleSkillEffectData data = new SOLRAZORoleSkillEffectData()
            {
                id = this.data.id + 1,
                typeId = 210,
                awakeRelease = false,
                awakeTrigger = false,
                dispellable = false,
                interval = 9999,
                lifeTime = 9999,
                releaseNum = 9999,
                fxIdStr = "589",
                fxPosStr = "0",
                probability = new float[] { 0, 0, 0, 1 },
                overlyingNum = 1,
                jsonString = string.Format("[{{'effectNum':'0#0#0#{0}'}}]", cureCount * pct)
            };

            // Init is called only after every field, including jsonString, has been assigned.
            data.Init();
            // The new effect goes on the healed role. The base's sender is passed as its source,
            // not the local healer variable from CheckIsTrigger.
            trigger.AddEffect(belongSkill,data,sender);

            if (string.IsNullOrEmpty(this.tipName) == false)
            {
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[] { SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, owner, this.tipName });
            }

            return true;
        }

    }
    #endregion

    #region 特性类：特性0053(攻击暴击时为自身或全体我方额外添加一次永久性buff)
    public class RoleSkillEffect0053 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZOBattleRole trigger;  // 暴击者
        private float triggerPct;   //触发几率
        private float hpPct;    //增加血量比例
        private float addToTeamPct; //添加到团队的几率
        private string tipName;
        /// <summary>
        /// A template loaded by effectId. Release clones it and writes a new jsonString each time.
        /// </summary>
        private SOLRAZORoleSkillEffectData effectData;
        public RoleSkillEffect0053(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) :
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jd = data.jsonObject;
            if (jd == null)
                return;
            LitJson.JsonData t;
            if (jd.TryGetValue("triggerPct", out t))
                triggerPct = MathFormula.CalculateMathFormula1Value((string)t, belongSkill.level);

            if (jd.TryGetValue("hpPct", out t))
                hpPct = MathFormula.CalculateMathFormula1Value((string)t, belongSkill.level);

            if (jd.TryGetValue("addToTeamPct", out t))
                addToTeamPct = MathFormula.CalculateMathFormula1Value((string)t, belongSkill.level);

            if (jd.TryGetValue("effectId", out t))
            {
                int eid = (int)t;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(eid);
            }
            if (jd.TryGetValue("tipName", out t))
            {
                tipName = (string)t;
            }


        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        /// <summary>
        /// This fires on a crit where args[2], the attacker, is the owner, passing the triggerPct
        /// roll. args[5] holds the hit type.
        /// </summary>
        public override void CheckIsTrigger(object[] args)
        {
            // The role is taken from args[2] here, not args[1]. The unboxing of args[5] expects a
            // SOLRAZOSkillEffectHitType.
            if (args == null || args.Length < 7)
                return;
            trigger = args[2] as SOLRAZOBattleRole;
            SOLRAZOSkillEffectHitType type = (SOLRAZOSkillEffectHitType)args[5];

            if ( owner == trigger&&type == SOLRAZOSkillEffectHitType.CRIT)
            {
                if (triggerPct >= TheBattle.battleManager.random.Rnd())
                    Release();
            }

        }

        public override bool Release()
        {
            if (base.Release() == false)
                return false;

            // Example: owner MaxHp 8000 and hpPct 0.05 write 400 as the fourth effectNum field.
            SOLRAZORoleSkillEffectData data = SkillEffectFactory.CloneEffectData(effectData);
            data.jsonString = string.Format("[{{'effectNum':'0#0#0#{0}'}}]", owner.FinalProperty[IXMENEX.PropertySys.PropType.MaxHp] * hpPct);
            data.Init();
            owner.AddEffect(belongSkill, data, sender);

            // A second, separate roll. On success, the same data is added to every role that
            // GetLiveNowRolesByType returns for the owner's battleType.
            if(addToTeamPct >= TheBattle.battleManager.random.Rnd())
            {
                List<SOLRAZOBattleRole> list = TheBattle.battleManager.GetLiveNowRolesByType(owner.battleType);
                foreach (var item in list)
                {
                    item.AddEffect(belongSkill, data, sender);
                }
            }
            if (string.IsNullOrEmpty(this.tipName) == false)
            {
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[] { SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, owner, this.tipName });
            }

            return true;
        }

    }
    #endregion

    #region 特性类：特性0054(血量自动回复,做反转用)
    public class RoleSkillEffect0054 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// The owner HP percent below which CheckIsTrigger sets Triggered.
        /// </summary>
        private float hpPct;    //比例
        /// <summary>
        /// The fraction of missing HP that Release restores.
        /// </summary>
        private float addPct;   //增加值
        private string tipName;
        public RoleSkillEffect0054(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) :
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jd = data.jsonObject;
            if (jd == null)
                return;
            LitJson.JsonData t;
            if (jd.TryGetValue("hpPct", out t))
                hpPct = MathFormula.CalculateMathFormula1Value((string)t, belongSkill.level);

            if (jd.TryGetValue("addPct", out t))
                addPct = MathFormula.CalculateMathFormula1Value((string)t, belongSkill.level);

            if (jd.TryGetValue("tipName", out t))
            {
                tipName = (string)t;
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOME_HP_CHANGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOME_HP_CHANGE, ReceiveBattleEvent);
        }

        /// <summary>
        /// Needs exactly 3 arguments but does not read them. Each HP-change event only recomputes
        /// Triggered from the owner's HP percent, and Release is not called here.
        /// </summary>
        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length != 3)
                return;
            if(owner.currentHpPersent < hpPct)
            {
                Triggered = true;
            }
            else
            {
                Triggered = false;
            }

        }

        public override bool Release()
        {
            if (base.Release() == false)
                return false;

            // Example: MaxHp 10000, CurrentHp 4000 and addPct 0.1 give (int)(6000 * 0.1) = 600.
            // The amount goes to OpreateHp with the owner as both target and source.
            int num = (int)((owner.FinalProperty[IXMENEX.PropertySys.PropType.MaxHp] - owner.CurrentHp)*addPct);

            owner.OpreateHp(num, owner, this, SOLRAZOSkillEffectHitType.NORMAL,3);
		

			if (string.IsNullOrEmpty(this.tipName) == false)
			{
				TheBattle.eventManager.BroadcastEvent (SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[]{ SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, owner,this.tipName });
			}

            return true;
        }

    }
    #endregion

    #region 特性类：特性0055
    public class RoleSkillEffect0055 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Parsed from a comma-separated "markType" string. Entries that fail to parse or parse as
        /// 0 are dropped, so "3,x,0,5" gives [3, 5].
        /// </summary>
        private List<SOLRAZOEffectMarkType> markTypes;
        private SOLRAZORoleSkillEffectData effectData;
        public RoleSkillEffect0055(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) :
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jd = data.jsonObject;
            if (jd == null)
                return;
            LitJson.JsonData t;
            if (jd.TryGetValue("markType", out t))
            {
                string[] strs = ((string)t).Split(',');
                markTypes = new List<SOLRAZOEffectMarkType>();
                for (int i = 0; i < strs.Length; i++)
                {
                    int mark = 0;
                    int.TryParse(strs[i], out mark);
                    if (mark != 0)
                        markTypes.Add((SOLRAZOEffectMarkType)mark);
                }
            }
            if (jd.TryGetValue("effectId", out t))
            {
                int eid = (int)t;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(eid);
            }

        }

        /// <summary>
        /// No event subscription and an empty CheckIsTrigger. Nothing in this class starts Release,
        /// so it runs only when called from elsewhere.
        /// </summary>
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
            // Checked before base.Release, so missing effect data or marks return false without
            // running the base logic.
            if (effectData == null || markTypes == null || markTypes.Count < 1)
                return false;
            if (base.Release() == false)
                return false;

            // The loaded effect is added to the owner only when IsHaveEffectMark accepts the mark
            // list.
            if (owner.IsHaveEffectMark(markTypes))
                owner.AddEffect(belongSkill, effectData, sender);

            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
    #endregion

    #region 特性类：特性0056
    public class RoleSkillEffect0056 : SOLRAZORoleSkillEffectBase
    {
        private int checkSkillId;
        private SOLRAZOBattleRole trigger;
        private SOLRAZORoleSkillEffectData effectData;
        /// <summary>
        /// 0 targets the owner, 1 the attacker, 2 the sender, 3 targets picked with effectData's
        /// targeting fields, and 4 targets picked with this effect's own data. Other values apply
        /// nothing but still set Triggered and show the tip.
        /// </summary>
        private int overrideSelectTarget;
        private string tipName;
        private float probability;
        public RoleSkillEffect0056(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) :
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Defaults to 1, so a missing "probability" key leaves a chance of 1 plus
            // fAddprobability.
            probability = 1;
            LitJson.JsonData jd = data.jsonObject;
            if (jd == null)
                return;

            LitJson.JsonData t;
            if (jd.TryGetValue("effectId", out t))
            {
                int eid = (int)t;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(eid);
            }
            if (jd.TryGetValue("checkSkillId", out t))
                checkSkillId = (int)t;
            if (jd.TryGetValue("probability", out t))
                probability = MathFormula.CalculateMathFormula1Value((string)t, belongSkill.level);
            if (jd.TryGetValue("overrideSelectTarget", out t))
                overrideSelectTarget = (int)t;
            if (jd.TryGetValue("tipName", out t))
            {
                tipName = (string)t;
            }
            // The flags are set on this effect's data object, and Triggered starts true.
            data.awakeRelease = false;
            data.awakeTrigger = true;
            Triggered = true;
            // triggerDic records attackers already handled so each attacker triggers at most once
            // per interval. cleanList queues their removal.
            triggerDic = new Dictionary<SOLRAZOBattleRole, TriggerData>();
            cleanList = new List<SOLRAZOBattleRole>();
        }

        /// <summary>
        /// Seconds since the attacker was recorded, advanced in Update.
        /// </summary>
        class TriggerData
        {
            public float time;
        }
        Dictionary<SOLRAZOBattleRole, TriggerData> triggerDic;
        List<SOLRAZOBattleRole> cleanList;

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        /// <summary>
        /// Needs at least 7 arguments. Direct casts are used, so arguments of the wrong type throw.
        /// When checkSkillId is positive, only damage from an effect of that skill passes.
        /// </summary>
        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 7)
                return;

            trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkillEffectBase effect = (SOLRAZORoleSkillEffectBase)args[3];
            if(checkSkillId>0 && checkSkillId != effect.belongSkill.localData.id)
            {
                return;
            }

            // The attacker must be on the other side, the damaged role must be the owner, and the
            // attacker must not already be recorded. The entry is added before the chance roll, so
            // a failed roll still blocks that attacker until its entry is cleared.
            if (trigger!=null && trigger.battleType != owner.battleType && target != null && target == owner && triggerDic.ContainsKey(trigger)==false)
            {
                TriggerData data = new TriggerData() { time = 0 };
                triggerDic.Add(trigger, data);
                MyRelease();
            }
        }

        private void MyRelease()
        {
            if (effectData == null)
                return;
            // Example: probability 0.3 and fAddprobability 0.1 trigger when Rnd() is at or below
            // 0.4.
            if (probability + fAddprobability >= TheBattle.battleManager.random.Rnd())
            {
                if (overrideSelectTarget == 0)
                    owner.AddEffect(belongSkill, effectData, sender);
                else if (overrideSelectTarget == 1)
                    trigger.AddEffect(belongSkill, effectData, sender);
                else if (overrideSelectTarget == 2)
                    sender.AddEffect(belongSkill, effectData, sender);
                else if(overrideSelectTarget == 3)
                {
                    List<SOLRAZOBattleRole> list = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender,
                        effectData.attackDis,
        effectData.targetRangeStr, effectData.effectType,
        effectData.targetRoleTypes,
        effectData.targetCondition,
        effectData.targetConditionValue,
        effectData.targetNum, effectData.checkTargerBasePosType);
                    for(int i = 0;i<list.Count;i++)
                        list[i].AddEffect(belongSkill, effectData, sender);

                }
                else if(overrideSelectTarget == 4)
                {
                    List<SOLRAZOBattleRole> list = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender,
        data.attackDis,
        data.targetRangeStr, data.effectType,
        data.targetRoleTypes,
        data.targetCondition,
        data.targetConditionValue,
        data.targetNum, data.checkTargerBasePosType);
                    for (int i = 0; i < list.Count; i++)
                        list[i].AddEffect(belongSkill, effectData, sender);

                }

                Triggered = true;
                if (string.IsNullOrEmpty(this.tipName) == false)
                {
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[] { SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, owner, this.tipName });
                }
            }
            // Cleared after every attempt, so trigger is only valid inside MyRelease.
            trigger = null;
        }

        /// <summary>
        /// This only runs the base logic. The effect's work happens in MyRelease, called from
        /// CheckIsTrigger.
        /// </summary>
        public override bool Release()
        {

            if (base.Release() == false)
                return false;


			return true;
        }

        public override void Dead()
        {
            base.Dead();
        }

        /// <summary>
        /// Each frame first drains keys queued earlier, then ages the remaining entries. An entry
        /// reaching data.interval is queued and removed on a later Update, so with interval 5 an
        /// attacker recorded at 0 can trigger again after about 5 seconds.
        /// </summary>
        public override void Update(float deltaTime)
        {
            if (CurrentState == SOLRAZOSkillEffectState.DEAD)
                return;

            if(cleanList!=null && cleanList.Count>0)
            {
                for(int i = 0; i< cleanList.Count;i++)
                {
                    SOLRAZOBattleRole key = cleanList[i];
                    triggerDic.Remove(key);
                    cleanList.Remove(key);
                }
            }

            // Keys are only queued here and removed in a later Update, because the dictionary
            // cannot be changed while it is being enumerated. Updating time is allowed because
            // TriggerData is a class.
            foreach(var item in triggerDic)
            {
                item.Value.time += deltaTime;
               if(item.Value.time>=this.data.interval)
                {
                    if (cleanList == null)
                        cleanList = new List<SOLRAZOBattleRole>();
                    cleanList.Add(item.Key);
                    item.Value.time = 0;
                }
            }


            // Lifetime is data.lifeTime plus extraAddTimer. Dead is called once passTimer reaches
            // it.
            passTimer += deltaTime;
            if (passTimer >= this.data.lifeTime + extraAddTimer)
                Dead();
        }
    }
    #endregion

    #region 特性类：特性0057
    /// <summary>
    /// 造成伤害时降低目标怒气
    /// </summary>
    public class RoleSkillEffect0057 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Read as a plain float from the JSON, not evaluated as a level formula like the other
        /// effects' values.
        /// </summary>
        private float triggerPct;
        private float reducePct;
        private string tipName;
        private SOLRAZOBattleRole trigger;
        public RoleSkillEffect0057(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) :
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jd = data.jsonObject;
            if (jd == null)
                return;
            LitJson.JsonData t;
            if (jd.TryGetValue("triggerPct", out t))
                triggerPct = (float)t;
            if (jd.TryGetValue("reducePct", out t))
                reducePct = (float)t;

            if (jd.TryGetValue("tipName", out t))
            {
                tipName = (string)t;
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        /// <summary>
        /// Needs exactly 7 arguments and acts only when the owner dealt the damage. While Triggered
        /// is true, Release is not attempted, so Triggered works as a cooldown.
        /// </summary>
        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length != 7)
                return;
            trigger = args[1] as SOLRAZOBattleRole;
            SOLRAZOBattleRole sender = args[2] as SOLRAZOBattleRole;
            if (owner == sender)
            {
                if (triggerPct+fAddprobability >= TheBattle.battleManager.random.Rnd())
                {
                    if (Triggered == false)
                        Release();
                }
            }
            // Cleared after each event, so Release only sees a trigger during this call.
            trigger = null;
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }
        /// <summary>
        /// While Triggered, releaseTimer builds up. When it reaches the interval, the interval is
        /// subtracted and the cooldown ends. Example: interval 3 and deltas adding up to 3.2 leave
        /// releaseTimer at 0.2 and Triggered false.
        /// </summary>
        public override void Update(float deltaTime)
        {
            if (CurrentState == SOLRAZOSkillEffectState.DEAD)
                return;
            if(Triggered)
            {
                releaseTimer += deltaTime;
                if (releaseTimer >= data.interval)
                {
                    releaseTimer -= data.interval;
                    Triggered = false;
                }
            }

            passTimer += deltaTime;
            if (passTimer >= this.data.lifeTime + extraAddTimer)
                Dead();
        }

        public override bool Release()
        {
            if (trigger == null)
                return false;

            if (string.IsNullOrEmpty(this.tipName) == false)
            {
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[] { SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, owner, this.tipName });
            }
            if (base.Release() == false)
                return false;
            Triggered = true;
            // Example: currentAnger 80 and reducePct 0.25 give num 20, so the target's anger drops
            // by 20. The (int) cast truncates.
            int num = (int)(trigger.currentAnger * reducePct);
            trigger.OpreateAnger(-num, BattleAngerSourceType.All);

            return true;
        }

    }
    #endregion

    #region 特性类：特性0058(给自己或目标Buff)
    public class RoleSkillEffect0058 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// 1 allows only MANUAL skills, 2 only ACTIVE skills, and any other value allows either.
        /// </summary>
        private int skillType;
        private SOLRAZORoleSkillEffectData effectData;
        private int triggerType;
        /// <summary>
        /// 0 allows any side, 1 the side of this effect's sender, and 2 the opposite side. The side
        /// is compared with sender's battleType, not owner's.
        /// </summary>
        private int triggerSide;
        private int overrideSelectTarget;
        private SOLRAZOBattleRole mtrigger;
        private string tipName;

        public RoleSkillEffect0058(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) :
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jd = data.jsonObject;
            if (jd == null)
                return;
            LitJson.JsonData t;
            if (jd.TryGetValue("effectId", out t))
            {
                int eid = (int)t;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(eid);
            }
            if (jd.TryGetValue("skillType", out t))
                skillType = (int)t;
            if (jd.TryGetValue("overrideSelectTarget", out t))
                overrideSelectTarget = (int)t;
            if (jd.TryGetValue("triggerType", out t))
                triggerType = (int)t;
            if (jd.TryGetValue("triggerSide", out t))
                triggerSide = (int)t;
            if (jd.TryGetValue("tipName", out t))
            {
                tipName = (string)t;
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

        /// <summary>
        /// Needs at least 3 arguments: args[1] is the role using the skill and args[2] is the
        /// skill. Both are cast directly.
        /// </summary>
        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 3)
                return;
            SOLRAZORoleSkill skill = (SOLRAZORoleSkill)args[2];
            SOLRAZOBattleRole trigger = (SOLRAZOBattleRole)args[1];

            switch (skillType)
            {
                case 1:
                    if (skill.localData.type != SOLRAZOSkillType.MANUAL)
                        return;
                    break;
                case 2:
                    if (skill.localData.type != SOLRAZOSkillType.ACTIVE)
                        return;
                    break;
                default:
                    if (skill.localData.type != SOLRAZOSkillType.MANUAL && skill.localData.type != SOLRAZOSkillType.ACTIVE)
                        return;
                    break;
            }
            //0是不区分我方还是敌方，1 仅限于创建此效果的一方，2限定与创建效果相反的一方
            if (triggerSide == 0 || (trigger.battleType == sender.battleType && triggerSide == 1) || (trigger.battleType != sender.battleType && triggerSide == 2))
            {
                //0是不分兵种，1某战斗单位，2的出来Boss以外的兵种，3召唤兵
                if (triggerType == 0 || (triggerType == 1 && (trigger.localData.roleType == SOLRAZORoleType.HERO||
                    trigger.localData.roleType==SOLRAZORoleType.BOSS)) || (triggerType == 2 && (trigger.localData.roleType != SOLRAZORoleType.HERO &&
                    trigger.localData.roleType != SOLRAZORoleType.BOSS)) || (triggerType == 3 && trigger.localData.roleType == SOLRAZORoleType.SUMMONED))
                {
                    // Stored for Release, which picks the target from it when overrideSelectTarget
                    // is 1.
                    mtrigger = trigger;
                    Release();
                }
            }
        }

        public override bool Release()
        {
            // Release depends on CheckIsTrigger having set mtrigger. If it was not set, or no
            // effect data was loaded, it returns false.
            if (mtrigger == null||effectData==null)
                return false;

            if (base.Release() == false)
                return false;

            if (string.IsNullOrEmpty(this.tipName) == false)
            {
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[] { SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, owner, this.tipName });
            }

            // 0 targets the owner, 1 the skill user, 2 targets picked with effectData's targeting
            // fields, and 3 targets picked with this effect's own data. Other values apply
            // nothing.
            if (overrideSelectTarget == 0)
                owner.AddEffect(belongSkill, effectData, sender);
            else if (overrideSelectTarget == 1)
                mtrigger.AddEffect(belongSkill, effectData, sender);
            else if (overrideSelectTarget == 2)
            {
                List<SOLRAZOBattleRole> list = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender,
                    effectData.attackDis,
    effectData.targetRangeStr, effectData.effectType,
    effectData.targetRoleTypes,
    effectData.targetCondition,
    effectData.targetConditionValue,
    effectData.targetNum, effectData.checkTargerBasePosType);
                for (int i = 0; i < list.Count; i++)
                    list[i].AddEffect(belongSkill, effectData, sender);

            }
            else if (overrideSelectTarget == 3)
            {
                List<SOLRAZOBattleRole> list = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender,
    data.attackDis,
    data.targetRangeStr, data.effectType,
    data.targetRoleTypes,
    data.targetCondition,
    data.targetConditionValue,
    data.targetNum, data.checkTargerBasePosType);
                for (int i = 0; i < list.Count; i++)
                    list[i].AddEffect(belongSkill, effectData, sender);

            }

            mtrigger = null;
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
    #endregion

    #region 特性类:特性0059(中伤时使伤害转伤自己和反转伤害)
    /// <summary>
    /// 中伤时使伤害转伤自己和反转伤害
    /// </summary>
    public class RoleSkillEffect0059 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Fraction of the incoming damage sent back to the attacker.
        /// </summary>
        private float effectPct;
        /// <summary>
        /// Set only when CheckIsTrigger accepts an event. Release requires it and clears it.
        /// </summary>
        private bool getEvent;
        private SOLRAZOBattleRole attacker;
        private long getDamage;
        /// <summary>
        /// The damage-type code from args[6], passed through unchanged to the reflected hit.
        /// </summary>
        private int hitDamageType;
        private string tipName;

        public RoleSkillEffect0059(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) :
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jd = data.jsonObject;
            if (jd == null)
                return;
            LitJson.JsonData t;
            if (jd.TryGetValue("effectPct", out t))
                effectPct = MathFormula.CalculateMathFormula1Value((string)t, belongSkill.level);

            if (jd.TryGetValue("tipName", out t))
            {
                tipName = (string)t;
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        /// <summary>
        /// Needs at least 7 arguments. The attacker must be an enemy and the owner the damaged
        /// role. Bleeding, firing and poison effects are excluded, as are SHARE hits and damage
        /// type 6. REBOUND hits are excluded too; since this effect sends its own hit as REBOUND,
        /// reflected damage cannot bounce back again.
        /// </summary>
        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 7)
                return;
            attacker = (SOLRAZOBattleRole)args[2];
            SOLRAZOBattleRole defenser = (SOLRAZOBattleRole)args[1];
            SOLRAZORoleSkillEffectBase effect = (SOLRAZORoleSkillEffectBase)args[3];
            SOLRAZOSkillEffectHitType hitType = (SOLRAZOSkillEffectHitType)args[5];
            hitDamageType = (int)args[6];
            if (attacker != null && defenser != null &&
                attacker.battleType != owner.battleType && defenser == owner && effect != null &&
                effect.data.markType != SOLRAZOEffectMarkType.BLEEDING && effect.data.markType != SOLRAZOEffectMarkType.FIRING && effect.data.markType != SOLRAZOEffectMarkType.POISON
                && hitType != SOLRAZOSkillEffectHitType.REBOUND && hitDamageType !=6&&hitType!=SOLRAZOSkillEffectHitType.SHARE)
            {
                getDamage = (long)args[4];
                getEvent = true;
                this.Release();
            }
            // Cleared after every event, so Release called outside this method finds no attacker
            // and returns false.
            attacker = null;
            getDamage = 0;
        }

        public override bool Release()
        {
            // Only negative damage is reflected. Example: getDamage -1000 and effectPct 0.3 send
            // (long)(-300) to the attacker as a REBOUND hit.
            if (getEvent == false || getDamage >= 0 || attacker == null)
                return false;
            if (string.IsNullOrEmpty(this.tipName) == false)
            {
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[] { SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, owner, this.tipName });
            }

            // Cleared before base.Release, so a refused release does not leave the flag set for a
            // later call.
            getEvent = false;
            if (base.Release() == false)
                return false;

            attacker.OpreateHp((long)(effectPct * getDamage), owner, this, SOLRAZOSkillEffectHitType.REBOUND, hitDamageType);


            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
    #endregion
}
