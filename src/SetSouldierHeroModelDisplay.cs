/*
 * Passes the note body to SceneMgr.LoadSceneUnit as a GameObject; the as cast passes null when the
 * body is anything else.
 */
using UnityEngine;

public class SetSouldierHeroModelDisplay : SimpleCommand
{

    public SetSouldierHeroModelDisplay() : base() { }
    public override void Excetue(INotification note)
    {
        Singleton<SceneMgr>.Instance.LoadSceneUnit(note.Body as GameObject);
    }

}
