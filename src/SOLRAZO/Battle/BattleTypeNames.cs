namespace SOLRAZO.Battle
{
    // Other names some effects use for the battle's own values; each stands for the value it
    // is compared with or passed as.

    /// <summary>
    /// Skill type names compared with SOLRAZORoleSkillData.type.
    /// </summary>
    public static class ConfigGameSkill
    {
        public static class SkillType
        {
            public const SOLRAZOSkillType NORMAL_SKILL = SOLRAZOSkillType.NORMAL;
        }
    }

    public static class BattleSkillType
    {
        public const SOLRAZOSkillType NORMAL = SOLRAZOSkillType.NORMAL;
    }

    public static class SkillCategoryType
    {
        public const SOLRAZOSkillType NORMAL = SOLRAZOSkillType.NORMAL;
    }

    public static class SOLRAZOBattleSkillType
    {
        public const SOLRAZOSkillType BST_Normal = SOLRAZOSkillType.NORMAL;
    }

    /// <summary>
    /// A skill type read through a cast of SOLRAZOSkillType, so the numbers match it.
    /// </summary>
    public enum EDCEOneSkillType
    {
        SKILL_ACTIVE = (int)SOLRAZOSkillType.ACTIVE,
    }

    /// <summary>
    /// damageType of OpreateHp for a heal (3, as BattleDamageType.Cure).
    /// </summary>
    public static class HP_SETTLE_STATUS
    {
        public const int CURE = 3;
    }

    /// <summary>
    /// damageType of OpreateHp for the magic damage of a skill (2, as BattleDamageType.Magic).
    /// </summary>
    public enum DamageReferType
    {
        SKILL_DAMAGE = 2,
    }

    /// <summary>
    /// Facing compared with SOLRAZORoleBase.Direction.
    /// </summary>
    public static class BattleSide
    {
        public const SOLRAZORoleDirection Left = SOLRAZORoleDirection.LEFT;
    }

    /// <summary>
    /// Attack type compared with SOLRAZORoleData.roleAtkType: the normal (physical) attackers.
    /// </summary>
    public static class RoleAttackType
    {
        public const SOLRAZORoleAtkType Normal = SOLRAZORoleAtkType.PHYSICS;
    }

    /// <summary>
    /// Index of a hang point in HangPoints.GetPoint: 1 is the "damage" point in the body's middle.
    /// </summary>
    public enum RoleHangPointType
    {
        middle = 1,
    }
}
