/*
 * On each enable, activates every listed child that is inactive, first resetting its
 * XffectComponent if it has one so the effect restarts; null entries are skipped.
 */
using UnityEngine;
/// <summary>
/// 自动激活对象统一只激活大对象，这个组建用于激活大对象内的指定脚本
/// 因为部分组建需要明确激活，比如XffectComponent
/// </summary>
public class AutoActiveChildFx : MonoBehaviour
{
    public Transform[] childFx;
    void OnEnable()
    {
        if (childFx == null || childFx.Length < 1)
            return;

        for (int i = 0; i < childFx.Length; i++)
        {
            if (childFx[i] == null)
                continue;
            // Children already active are left alone and not reset.
            if (!childFx[i].gameObject.activeSelf)
            {
                //需要重置xff的播放规则
                Xft.XffectComponent xff = childFx[i].GetComponent<Xft.XffectComponent>();
                if (xff != null)
                    xff.Reset();

                childFx[i].gameObject.SetActive(true);
            }
        }
    }
}
