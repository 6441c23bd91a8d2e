/// <summary>
/// Main-city function ids (rows of SCMaincityFunctionTR).
/// </summary>
public enum MainCityFuncTabId
{
    ZHALAN_NEW = 1,
}
