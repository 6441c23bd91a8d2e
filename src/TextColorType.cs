/// <summary>
/// Colour levels of Utils.GetColorText; 16 to 21 are red.
/// </summary>
public enum TextColorType
{
    TEXT_RED = 16,
}
