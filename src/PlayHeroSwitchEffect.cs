/*
 * Plays the scene unit effect named by the note body's string form; a null body throws.
 */
using JalviNor;

/// <summary>
/// 播放英雄切换特效
/// </summary>
public class PlayHeroSwitchEffect : SimpleCommand
{
    public override void Excetue(INotification note)
    {
        Singleton<SceneMgr>.Instance.PlaySceneUnitEffect(note.Body.ToString());
    }
}
