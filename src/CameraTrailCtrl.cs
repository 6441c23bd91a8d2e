/*
 * Maps a camera x coordinate onto a path whose y and z come from two curves sampled over a widened
 * x range.
 */
using UnityEngine;

public class CameraTrailCtrl : MonoBehaviour
{
    public AnimationCurve zCurve;
    public AnimationCurve yCurve;
    public float minX;
    public float maxX;

    //根据x坐标取得镜头轨迹上的位置
    public Vector3 GetFixPosByX(float _x)
    {
        Vector3 pos = Vector3.zero;
        float extend = (Utils.GetCamAdapterView(11f) - 11f) * 0.5f;
        float left = minX - extend;
        float right = maxX + extend;
        pos.x = Mathf.Clamp(_x, left, right);
        // t is 0 at the widened left edge and 1 at the right; with minX 0, maxX 10 and extend 1, x
        // 5 gives (5+1)/12 = 0.5.
        float t = (pos.x - left) / (right - left);
        pos.y = yCurve.Evaluate(t);
        pos.z = zCurve.Evaluate(t);
        return pos;
    }
}
