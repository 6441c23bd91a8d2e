/// <summary>
/// Fight types of the battle window (UIPassBattleData.fightType): the boss fight is 1
/// (UIPassBattleData), 4 is the arena and the personal boss is PassBattleType.PersonBoss (8).
/// </summary>
public enum FightTypeEnum
{
    OneOneHero = 11,
    CatchMonster = 2,
    Boss = 1,
    PersonBoss = 8,
    FreedomSpt = 5,
}
