using System.Collections.Generic;

/// <summary>
/// A list of reference-type items kept as objects in Context, read through a typed indexer.
/// </summary>
public class ListView<T> where T : class
{
    protected List<object> Context;

    public ListView()
    {
        Context = new List<object>();
    }

    public ListView(int capacity)
    {
        Context = new List<object>(capacity);
    }

    public int Count
    {
        get { return Context.Count; }
    }

    public T this[int index]
    {
        get { return (T)Context[index]; }
        set { Context[index] = value; }
    }
}
