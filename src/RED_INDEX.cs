/// <summary>
/// Red-point ids that RedManager.UpdateRedTree takes for whole views, apart from the function ids.
/// </summary>
public enum RED_INDEX
{
    HEROBOOK_RED = 101,
}
