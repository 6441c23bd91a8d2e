/// <summary>
/// A message carrying an integer type and an untyped body object.
/// </summary>
public interface INotification
{
    int Type { get; set; }
    object Body { get; set; }
}
