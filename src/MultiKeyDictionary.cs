using System.Collections.Generic;

/// <summary>
///   Dictionary - Multiple C# dictionary, where each key points
///   to its own dictionary. Useful for basic database, building
///   lookup tables, etc.
/// </summary>
public class MultiKeyDictionary<T1, T2, T3>
 : Dictionary<T1, Dictionary<T2, T3>>
{
	public MultiKeyDictionary()
	{
	}
	
	/// <summary>
	/// Reading an absent key adds an empty inner dictionary, so plain reads grow the outer
	/// dictionary. This indexer hides the base one only when called through this type.
	/// </summary>
	public new Dictionary<T2, T3> this[T1 key]
	{
		get
		{
			if (!ContainsKey(key))
				Add(key, new Dictionary<T2, T3>());
			
			Dictionary<T2, T3> ret;
			TryGetValue(key, out ret);
			return ret;
		}
	}
	
	/// <summary>
	/// TryGetValue is used so that checking never inserts an inner dictionary.
	/// </summary>
	public bool ContainsKey(T1 key1, T2 key2)
	{
		Dictionary<T2, T3> cache;
		TryGetValue(key1, out cache);
		if (null == cache)
			return false;
		return cache.ContainsKey(key2);
	}
}
