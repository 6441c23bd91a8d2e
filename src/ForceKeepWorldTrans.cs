/*
 * Each Update forces this object's world position and Euler rotation to the stored values,
 * overriding the parent's movement, and can cancel the parent's scale.
 */
using UnityEngine;

/// <summary>
/// 强制维持世界坐标.
/// 比如说角色是3D的，那么头上绑定的名字，血量条，UI Text文字就应该强制维持世界坐标属性
/// </summary>
public class ForceKeepWorldTrans:MonoBehaviour
{
    public bool keepPos = false;
    public bool keepScale = false;
    public bool keepRotation = false;

    public Vector3 worldPos = Vector3.zero;
    public Vector3 worldScale = Vector3.one;
    public Vector3 worldRotation = Vector3.zero;

    Transform pTrans;//父对象.
    private Vector3 tmpScale = Vector3.zero;

    void Update()
    {
        // The parent is read again every frame, so reparenting is followed.
        pTrans = transform.parent;

        if (keepPos)
        {
            transform.position = worldPos;
        }

        if (keepRotation)
        {
            transform.eulerAngles = worldRotation;
        }

        if (keepScale)
        {
            // worldScale is used only when there is no parent.
            if (pTrans == null)
            {
                transform.localScale = worldScale;
            }
            else
            {
                // The local scale becomes the reciprocal of the direct parent's local scale, so a
                // parent scale of (2,2,4) gives (0.5,0.5,0.25).
                tmpScale.x = 1f / pTrans.localScale.x;
                tmpScale.y = 1f / pTrans.localScale.y;
                tmpScale.z = 1f / pTrans.localScale.z;

                transform.localScale = tmpScale;
            }
        }
       
    }

}
