/*
 * Static helpers that pass guide sole tags to the single-tag Add. The array overload forwards each
 * element, and the transform overload forwards the parent's tag and its descendants' tags. Every
 * Add result is discarded.
 */
using UnityEngine;

public class GuideMonitorAddSoleTag : GuideMonitor
{
    public static bool Add(BaseGuideSoleTag _sole_tag)
    {
        return false;
    }

    public static void Add(BaseGuideSoleTag[] _sole_tag)
    {
        for (int i = 0, iMax = _sole_tag.Length; i < iMax; i++)
        {
            Add(_sole_tag[i]);
        }
    }
    public static void AddAllChildSoleId(Transform parent)
    {
        if (parent.GetComponent<UIGuideSoleTag>() != null)
        {
            Add(parent.GetComponent<UIGuideSoleTag>());
        }

        // GetComponentsInChildren also returns a component on parent itself, so a parent tag
        // reaches Add twice.
        UIGuideSoleTag[] guide_sole_tags = parent.GetComponentsInChildren<UIGuideSoleTag>();
        for (int i = 0; i < guide_sole_tags.Length; i++)
        {
            Add(guide_sole_tags[i]);
        }
    }
}
