/// <summary>
/// Exposes formation status plus rate, star, level, cost and static id.
/// </summary>
public interface IYaoFuComparetor
{

    bool IsInFormation();

    int GetRate();
     
    int GetStar();

    int GetLevel();

    int GetCost();

    int GetStaticId();
}
