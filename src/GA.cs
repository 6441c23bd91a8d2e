/// <summary>
/// Names the game asks for by constant.
/// </summary>
public class GA
{
    /// <summary>
    /// Sound event names for AudioManager.PlayVoice.
    /// </summary>
    public class VOICE
    {
        public const string s_move = "s_move";
    }
}
