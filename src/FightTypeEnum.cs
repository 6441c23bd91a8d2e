/// <summary>
/// Fight types of the fight table (fight_type).
/// </summary>
public enum FightTypeEnum
{
    OneOneHero = 1,
    CatchMonster = 2,
    Boss = 3,
    PersonBoss = 4,
    FreedomSpt = 5,
}
