/// <summary>
/// How a skill is cast (cast_type of the skill table).
/// </summary>
public enum SkillCastType
{
    PASSIVE = 1,
    SPECIAL_SKILL = 2,
}
