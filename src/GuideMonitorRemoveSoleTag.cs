/*
 * Static helpers that remove guide sole tags by id. Null arrays and tags whose id is null are
 * skipped. The transform overload removes the parent's own tag and then all found tags.
 */
using UnityEngine;

public class GuideMonitorRemoveSoleTag : GuideMonitor
{
    public static void Remove(string _key)
    {
    }
    public static void Remove(BaseGuideSoleTag[] _sole_tag)
    {
        if (_sole_tag == null)
        {
            return;
        }

        // Each entry is read directly, so every element of the array must be non-null.
        for (int i = 0; i < _sole_tag.Length; i++)
        {
            if (_sole_tag[i].sole_tag_id != null)
            {
                Remove (_sole_tag[i].sole_tag_id);
            }
        }
    }
    public static void RemoveAll()
    {
    }
    public static void RemoveAllChildSoleId(Transform parent)
    {
        if (parent.GetComponent<UIGuideSoleTag>() != null)
        {
            Remove (parent.GetComponent<UIGuideSoleTag>().sole_tag_id);
        }

        // This search includes parent again, so its id reaches Remove twice.
        UIGuideSoleTag[] guide_sole_tags = parent.GetComponentsInChildren<UIGuideSoleTag>();
        Remove(guide_sole_tags);
    }
}
