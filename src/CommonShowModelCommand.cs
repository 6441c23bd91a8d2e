/*
 * Shows or hides the scene model named by the note body: a positive id is loaded through SceneMgr,
 * and zero or a negative id hides the model.
 */
using UnityEngine;

public class CommonShowModelCommand : SimpleCommand
{
    public CommonShowModelCommand() : base() { }
    public override void Excetue(INotification note)
    {
        // The body must be a boxed int, since unboxing throws for null or any other type.
        int _showSceneModelId = (int)note.Body;
        if (_showSceneModelId > 0)
        {
            Singleton<SceneMgr>.Instance.LoadSceneModel(_showSceneModelId);
        }
        else
        {
            Singleton<SceneMgr>.Instance.HideSceneModel();
        }
    }
}
