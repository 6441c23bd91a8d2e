/// <summary>
/// Main-city function button ids (FunctionButtonManager).
/// </summary>
public enum FunBtnID
{
    CAMP = 1,
}
