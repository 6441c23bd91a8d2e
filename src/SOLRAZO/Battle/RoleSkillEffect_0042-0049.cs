namespace SOLRAZO.Battle
{
    /// <summary>
    /// Effect type 42: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect0042 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect0042(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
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
    /// Effect type 43: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect0043 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect0043(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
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
    /// Effect type 44: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect0044 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect0044(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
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
    /// Effect type 45: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect0045 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect0045(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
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
    /// Effect type 46: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect0046 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect0046(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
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
    /// Effect type 47: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect0047 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect0047(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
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
    /// Effect type 48: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect0048 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect0048(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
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
    /// Effect type 49: nothing beyond SkillEffectFactory names it, so it acts as
    /// RoleSkillEffect_Default does: no listeners, no trigger, the base release.
    /// </summary>
    public class RoleSkillEffect0049 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect0049(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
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
