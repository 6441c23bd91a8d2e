/*
 * Helper singleton for guide UI. GuideFigureRep puts a grid prefab under an image and removes that
 * image's Image component. FontAlignment copies a text anchor onto a Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class GuideTool : SimpleSingleton<GuideTool>
{
    public void GuideFigureRep(Transform img)
    {
        // Nothing happens unless both the prefab, loaded from a fixed path, and the target are
        // non-null.
        GameObject prefab = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/GuideNew/GuideGridPrefab", true);
        if (null != prefab && img != null)
        {
            // The clone is added before the Image is removed, and Unity's Destroy only takes
            // effect at the end of the frame.
            GameObject clone = Utils.AddChild(img.gameObject, prefab);
            Image image = img.GetComponent<Image>();
            GameObject.Destroy(image);
            if (clone != null)
            {
                // Reparents the clone and resets its local transform, so it sits at the image's
                // origin with no rotation and unit scale.
                clone.transform.parent = img;
                clone.transform.localPosition = Vector3.zero;
                clone.transform.localEulerAngles = Vector3.zero;
                clone.transform.localScale = Vector3.one;
            }
        }
    }

    /** Text对象对齐方式设置 */
    public void FontAlignment(Text text, TextAnchor type)
    {
        // The cases cover all nine TextAnchor values, so the result is the same as assigning type
        // directly. A value cast from outside the enum matches no case and leaves the alignment
        // unchanged.
        switch (type)
        {
            case TextAnchor.MiddleRight:
                text.alignment = TextAnchor.MiddleRight;
                break;
            case TextAnchor.MiddleLeft:
                text.alignment = TextAnchor.MiddleLeft;
                break;
            case TextAnchor.LowerRight:
                text.alignment = TextAnchor.LowerRight;
                break;
            case TextAnchor.MiddleCenter:
                text.alignment = TextAnchor.MiddleCenter;
                break;
            case TextAnchor.LowerLeft:
                text.alignment = TextAnchor.LowerLeft;
                break;
            case TextAnchor.LowerCenter:
                text.alignment = TextAnchor.LowerCenter;
                break;
            case TextAnchor.UpperCenter:
                text.alignment = TextAnchor.UpperCenter;
                break;
            case TextAnchor.UpperLeft:
                text.alignment = TextAnchor.UpperLeft;
                break;
            case TextAnchor.UpperRight:
                text.alignment = TextAnchor.UpperRight;
                break;
        }
    }
}
