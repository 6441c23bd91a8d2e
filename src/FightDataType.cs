/// <summary>
/// Holds integer codes for fight categories, numbered 1 through 10 plus 12; none of these constants
/// takes the value 11.
/// </summary>
public class FightDataType
{
    public const int Normal = 1;
    public const int Hard = 2;
    public const int HeroCopy = 3;
    public const int Monster = 4;
    public const int Holiday = 5;
    public const int LiLian = 6;
    public const int XinHai = 7;
    public const int PersonBoss = 8;
    public const int AwakeTrial = 9;
    public const int FiestBossRaid = 10;
    public const int strongHold = 12;
}
