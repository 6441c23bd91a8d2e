/// <summary>
/// Contract for showing and hiding a view with animation and a mask.
/// </summary>
public interface IPlayAnim
{
    void PlayAnim(bool playVoice = true, System.Action _action = null);
    void PlayHideAnim(System.Action _func);
    void AddOrRemoveMask(bool _add);
}
