/*
 * Each LateUpdate cancels the parent's local scale by setting the reciprocal as this object's
 * local scale.
 */
using UnityEngine;

/// <summary>
/// 忽略父节点地放大.
/// 比如说角色是3D的带了一个放大2.0倍约束，但是头上绑定的名字，血量条，UI Text文字就不需要跟着约束，
/// 此时我们就需要在上述相关的对象挂载此脚本，以忽略父节点的放大
/// </summary>
public class IgnoreParentScale : MonoBehaviour
{
    Transform pTrans = null;
	Vector3 scale = Vector3.zero;

	void Start () {
        // The parent is captured once, so later reparenting is not followed.
        pTrans = transform.parent;
	}
	
    void LateUpdate()
    {
        if (pTrans == null)
        {
            // With no parent at Start, the component turns itself off.
            this.enabled = false;
            return;
        }

        scale.x = 1f / pTrans.localScale.x;
        scale.y = 1f / pTrans.localScale.y;
        scale.z = 1f / pTrans.localScale.z;

        transform.localScale=scale;
    }
	

}
