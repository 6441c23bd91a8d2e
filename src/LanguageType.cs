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
	// the names UIWindowGacha switches on; after the four above so their values stay 0 to 3
	zh_CH,
	zh_HK,
	EN,
	Fr,
}
