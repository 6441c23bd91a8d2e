/// <summary>
/// Parameters of the food (yao) window: the yao count of the current map and whether the window
/// was opened from continuous battle.
/// </summary>
public class GetFoodData
{
    public int curMapYaoS;
    public bool openByContinous;
}
