using UnityEngine;

/// <summary>
/// Base of UI elements that follow something in the world (head tips, blood bars, flags): each
/// UpdatePos puts the element where the world position shows on the canvas.
/// </summary>
public class UIContinuousMove : MonoBehaviorBase
{
    public void UpdatePos(Vector3 worldPos)
    {
        transform.localPosition = Singleton<UIMgr>.Instance.GetUIPosByWorldPos(worldPos);
    }
}
