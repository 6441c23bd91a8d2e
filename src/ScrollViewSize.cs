/*
 * Resizes the RectTransform of a scroll content object to fit a number of cells under its layout
 * group. Each method adds the cell extent, the spacing between cells and the padding on one axis,
 * then writes only that axis of sizeDelta and leaves the other unchanged. Each method expects the
 * layout group it reads on the same GameObject. The vertical-group methods also push the height
 * into a LayoutElement when one is present.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollViewSize : MonoBehaviour
{


    public void setScrollViewTotalWidth(float widthVal, int cellNum = 1)
    {
        // Example: width 100, 3 cells, spacing 10, padding 5 and 5 gives 300 + 20 + 10 = 330; a
        // single cell adds no spacing.
        float modelSpaceVal = widthVal * cellNum;

        var layOutGroup = this.GetComponent<UnityEngine.UI.HorizontalLayoutGroup>();
        float spaceVal = 0;
        if (cellNum > 1)
        {
            spaceVal = layOutGroup.spacing * (cellNum - 1);
        }

        float totalVal = modelSpaceVal + spaceVal + layOutGroup.padding.left + layOutGroup.padding.right;

        RectTransform rectTransform = GetComponent<RectTransform>();
        Vector2 sizeDelta = rectTransform.sizeDelta;
        sizeDelta.x = totalVal;
        rectTransform.sizeDelta = sizeDelta;

    }


    /// <summary>
    /// Unlike the horizontal version, this returns the height it set.
    /// </summary>
    public float setScrollViewTotalHeight(float heightVal, int cellNum)
    {
        float modelSpaceVal = heightVal * cellNum;

        var layOutGroup = this.GetComponent<UnityEngine.UI.VerticalLayoutGroup>();
        float spaceVal = 0;
        if (cellNum > 1)
        {
            spaceVal = layOutGroup.spacing * (cellNum - 1);
        }

        float totalVal = modelSpaceVal + spaceVal + layOutGroup.padding.top + layOutGroup.padding.bottom;

        RectTransform rectTransform = GetComponent<RectTransform>();
        Vector2 sizeDelta = rectTransform.sizeDelta;
        sizeDelta.y = totalVal;
        rectTransform.sizeDelta = sizeDelta;

        // When a LayoutElement exists, a parent layout gets this height as preferredHeight
        // together with a fixed preferred width of 800.
        if (this.transform.GetComponent<LayoutElement>() != null)
        {
            this.transform.GetComponent<LayoutElement>().preferredHeight = totalVal;
            this.transform.GetComponent<LayoutElement>().preferredWidth = 800f;
        }

        return totalVal;
    }

    /// <summary>
    /// Grid variant reading spacing.y; cellNum counts how many cell heights are stacked.
    /// </summary>
    public float setScrollViewTotalHeightByGrid(float heightVal, int cellNum = 1)
    {

        float modelSpaceVal = heightVal * cellNum;

        var layOutGroup = this.GetComponent<UnityEngine.UI.GridLayoutGroup>();
        float spaceVal = layOutGroup.spacing.y;
        float paddingTop = layOutGroup.padding.top;
        float paddingBottom = layOutGroup.padding.bottom;

        float scrollviewSapce = 0;
        if (cellNum > 1)
        {
            scrollviewSapce = spaceVal * (cellNum - 1);
        }

        float totalVal = modelSpaceVal + scrollviewSapce + paddingTop + paddingBottom;

        RectTransform rectTransform = GetComponent<RectTransform>();
        Vector2 sizeDelta = rectTransform.sizeDelta;
        sizeDelta.y = totalVal;
        rectTransform.sizeDelta = sizeDelta;

        return totalVal;
    }

    public float setScrollViewTotalWidthByGrid(float widthVal, int cellNum)
    {

        float modelSpaceVal = widthVal * cellNum;

        var layOutGroup = this.GetComponent<UnityEngine.UI.GridLayoutGroup>();
        float spaceVal = layOutGroup.spacing.x;
        float paddingLeft = layOutGroup.padding.left;
        float paddingRight = layOutGroup.padding.right;

        float scrollviewSapce = 0;
        if (cellNum > 1)
        {
            scrollviewSapce = spaceVal * (cellNum - 1);
        }

        float totalVal = modelSpaceVal + scrollviewSapce + paddingLeft + paddingRight;

        RectTransform rectTransform = GetComponent<RectTransform>();
        Vector2 sizeDelta = rectTransform.sizeDelta;
        sizeDelta.x = totalVal;
        rectTransform.sizeDelta = sizeDelta;

        return totalVal;
    }


    /// <summary>
    /// heightVal is already the combined cell height, so only spacing and padding are added. The
    /// spacing term has no cellNum guard, so cellNum 0 subtracts one spacing.
    /// </summary>
    public float SetScrollViewTotalHeightByTotalHeight(float heightVal, int cellNum)
    {
        float totalVal = 0;

        float screenHeight = heightVal;

        var layOutGroup = this.GetComponent<UnityEngine.UI.VerticalLayoutGroup>();
        totalVal = layOutGroup.spacing * (cellNum - 1);

        float realTotalVal = screenHeight + totalVal + layOutGroup.padding.top + layOutGroup.padding.bottom;

        RectTransform rectTransform = GetComponent<RectTransform>();
        Vector2 sizeDelta = rectTransform.sizeDelta;
        sizeDelta.y = realTotalVal;
        rectTransform.sizeDelta = sizeDelta;

        if (this.transform.GetComponent<LayoutElement>() != null)
        {
            this.transform.GetComponent<LayoutElement>().preferredHeight = realTotalVal;
            this.transform.GetComponent<LayoutElement>().preferredWidth = 800f;
        }
        return realTotalVal;
    }


    /// <summary>
    /// Same sum as the grid width method, but widthVal is taken as the total cell width, and
    /// nothing is returned.
    /// </summary>
    public void SetScrollViewTotalWidthByTotalWidth(float widthVal, int cellNum)
    {
        float screenWidth = widthVal;

        var layOutGroup = this.GetComponent<UnityEngine.UI.GridLayoutGroup>();
        float spaceVal = layOutGroup.spacing.x;
        float paddingLeft = layOutGroup.padding.left;
        float paddingRight = layOutGroup.padding.right;

        float scrollviewSapce = 0;
        if (cellNum > 1)
        {
            scrollviewSapce = spaceVal * (cellNum - 1);
        }

        float totalVal = screenWidth + scrollviewSapce + paddingLeft + paddingRight;

        RectTransform rectTransform = GetComponent<RectTransform>();
        Vector2 sizeDelta = rectTransform.sizeDelta;
        sizeDelta.x = totalVal;
        rectTransform.sizeDelta = sizeDelta;

    }

}
