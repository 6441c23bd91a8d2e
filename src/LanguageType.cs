using UnityEngine;

/// <summary>
/// english is 0 and the rest follow implicitly, so inserting a member shifts later values.
/// </summary>
public enum LanguageType
{
	english = 0,
	korean,
	thai,
	chinese,
}
