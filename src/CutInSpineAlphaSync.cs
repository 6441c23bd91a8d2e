/*
 * Each frame copies the full colour, alpha included, of the Image passed to SetSrc onto the
 * SkeletonGraphic on this object, so the Spine graphic fades with the cut-in image.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;

/// <summary>
/// CutIn Ui 閃入，spine 跟随透明度改變
/// </summary>
public class CutInSpineAlphaSync : MonoBehaviour {

    Image srcImage =null;
    SkeletonGraphic spine = null;

    public void SetSrc(Transform tran)
    {
        srcImage = tran.GetComponent<Image>();
        spine = transform.GetComponent<SkeletonGraphic>();
    }

    void Update () {
	    if (srcImage != null && spine != null)
        {
            spine.color = srcImage.color;
        }
	}
}
