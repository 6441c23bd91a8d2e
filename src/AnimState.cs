/// <summary>
/// Phase of an ArtAnim: playing in, staying, playing out.
/// </summary>
public enum AnimState
{
    IN = 0,
    STAY = 1,
    OUT = 2,
}
