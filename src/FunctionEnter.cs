/*
 * Keeps a UI icon on screen over a moving world transform: Initial swaps the icon sprite and turns
 * off raycasts on every child Image, and each Update passes the target's position plus the stored
 * offset to UIContinuousMove.UpdatePos.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class FunctionEnter : UIContinuousMove
{
    //这里新增参数，用于确定显示偏移
    private Vector3 height;
    private Transform mTrans;
    public FunctionEnter()
    { }

    public void Initial(string _str, Vector3 _height, Transform _trans)
    {
        //将那个小图标换掉
        base.transform.Find("IconBg").GetComponent<Image>().sprite = Utils.LoadSprite(_str);
        ///这里是为了找到所有子项中 Image 组件， 然后 将组件的射线检测设为false，不设置会影响点击背景，UIContinuousMove脚本是滑动背景
        Image[] pics = transform.GetComponentsInChildren<Image>();
        for (int i = 0; i < pics.Length; i++)
        {
            pics[i].raycastTarget = false;
        }
        height = _height;
        mTrans = _trans;
    }

    private void Update()
    {
        // Until Initial supplies a transform, the icon is not moved.
        if (mTrans != null)
            UpdatePos(mTrans.position + height);
    }
}
