/// <summary>
/// A hero's fighting character (SCHeroTR.profession_characteristic); the code only stores the
/// number, so no member is named.
/// </summary>
public enum AIType
{
}
