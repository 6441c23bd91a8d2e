using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A read-only view of a list's items, for enumerating without handing out the list.
/// </summary>
public class ReadonlyContext<T> : IEnumerable<T>
{
    private readonly IList<T> items;

    public ReadonlyContext(IList<T> items)
    {
        this.items = items;
    }

    public IEnumerator<T> GetEnumerator()
    {
        return items.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}
