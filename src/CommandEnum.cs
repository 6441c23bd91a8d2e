/// <summary>
/// Notification ids of commands; a block of ids of their own, apart from the other notification
/// classes. Nothing in the code fixes the values.
/// </summary>
public enum CommandEnum
{
    Worldmap = 84701,
}
