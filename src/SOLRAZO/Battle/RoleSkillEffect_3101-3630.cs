namespace SOLRAZO.Battle
{
    /// <summary>
    /// Effect type 3101: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect3101 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect3101(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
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
    }

    /// <summary>
    /// Effect type 3110: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect3110 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect3110(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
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
    }

    /// <summary>
    /// Effect type 3120: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect3120 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect3120(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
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
    }

    /// <summary>
    /// Effect type 3250: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect3250 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect3250(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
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
    }

    /// <summary>
    /// Effect type 3310: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect3310 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect3310(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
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
    }

    /// <summary>
    /// Effect type 3350: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect3350 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect3350(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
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
    }

    /// <summary>
    /// Effect type 3440: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect3440 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect3440(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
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
    }

    /// <summary>
    /// Effect type 3610: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect3610 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect3610(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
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
    }

    /// <summary>
    /// Effect type 3630: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect3630 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect3630(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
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
    }
}
