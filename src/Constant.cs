/// <summary>
/// Names shared by the UI code.
/// </summary>
public class Constant
{
    /// <summary>
    /// Sound event names for AudioManager.PlayVoice.
    /// </summary>
    public class VoiceName
    {
        public const string s_paper_click = "s_paper_click";
        public const string s_close_banner = "s_close_banner";
    }
}
