/// <summary>
/// action_type of a main-city AI tree row (SFMaincityAiTreeTR): the numbered actions keep the
/// number of their name, the composite and shared nodes fill 6 to 10.
/// </summary>
public enum MaincityAiTreeType
{
    MAINCITY_01 = 1,
    MAINCITY_02 = 2,
    MAINCITY_03 = 3,
    MAINCITY_04 = 4,
    MAINCITY_05 = 5,
    MAINCITY_SELECTOR = 6,
    MAINCITY_SEQUENCE = 7,
    MAINCITY_PARALLEL = 8,
    MAINCITY_PLAY_ANIM = 9,
    MAINCITY_ROLE_MOVE = 10,
    MAINCITY_ROLE_11 = 11,
    MAINCITY_ROLE_12 = 12,
    MAINCITY_ROLE_13 = 13,
    MAINCITY_ROLE_14 = 14,
    MAINCITY_ROLE_15 = 15,
}
