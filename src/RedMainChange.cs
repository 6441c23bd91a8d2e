/// <summary>
/// Red-point ids RedManager.UpdateRedTree takes when data changes.
/// </summary>
public enum RedMainChange
{
    ITEM_CHANGE = 201,
}
