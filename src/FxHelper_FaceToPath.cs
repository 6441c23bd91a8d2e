/*
 * Each LateUpdate turns the object's forward axis toward the direction it moved since the last
 * recorded position.
 */
using UnityEngine;

public class FxHelper_FaceToPath : MonoBehaviour
{
    /// <summary>
    /// 特效朝向移动方向
    /// </summary>
    private Vector3 lastPos;

    private Transform trans;

    private void Awake()
    {
        trans = this.transform;
        lastPos = trans.position;
    }

    private void LateUpdate()
    {
        Vector3 offsetPos = trans.position - lastPos;
        // lastPos advances only once movement exceeds about 0.03 units (0.001 squared), so small
        // steps add up instead of jittering the facing.
        if (offsetPos.sqrMagnitude > 0.001f)
        {
            trans.forward = offsetPos.normalized;
            lastPos = trans.position;
        }
    }
}
