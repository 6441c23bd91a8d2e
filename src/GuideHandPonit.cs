/*
 * Places the guide hand, a RectTransform with an "Image" child and a "hintText" child, at a
 * position and chooses a pivot so that the hand and its hint stay on screen. GetAllAdaptive tests
 * nine pivot types in a fixed priority order. For each one, it checks whether the element's size
 * fits between the position and the screen edges, and it collects the types that fit. It applies
 * the first of them with SetObjPivot and then sets anchoredPosition. Positions are taken as
 * offsets from the screen center, so x runs from -Screen.width/2 to Screen.width/2.
 */
using UnityEngine;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// 自动调整指引手指
/// </summary>
public class GuideHandPonit
{
    public enum AdaptiveType
    {
        UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight
    }
    /// <summary>
    /// 获取对应pivot类型
    /// </summary>
    /// <param name="v2">位置</param>
    /// <param name="_trans">自身的transform,也就是UGUI图片本身</param>
    /// <param name="list">返回包含当前pivot类型列表</param>
    public static void GetAllAdaptive(Vector2 v2, RectTransform _trans, List<AdaptiveType> list)
    {
        list.Clear();
        // Screen.width / 2 is integer division done before the conversion to float, so an odd
        // width of 1081 gives 540.
        float SW_half = Screen.width / 2;
        float SW_minus_half = -Screen.width / 2;
        float SH_half = Screen.height / 2;
        float SH_minus_half = -Screen.height / 2;
        float PosX = v2.x;
        float PosY = v2.y;
        float W = _trans.sizeDelta.x;
        // The height used is the taller of the two children, not the element's own height.
        float H = GetMaxHight(_trans.transform);
        float PosXaddW = PosX + W;
        float PosXminusW = PosX - W;
        float PosYaddH = PosY + H;
        float PosYminusH = PosY - H;
        float PosXaddHalfW = PosX + W / 2;
        float PosXminusHalfW = PosX - W / 2;
        float PosYaddHalfH = PosY + H / 2;
        float PosYminusHalfH = PosY - H / 2;
        //处理放置按键的位置时，最好根据获得到的pivot类型进行一个层级的排序。
        //按钮太靠右下角
        if (PosXminusW > SW_minus_half && PosYaddH < SH_half)
        {
            // A LowerRight pivot makes the element extend left and up from the position, so it
            // needs W of room to the left and H of room above. Example on a 1080 by 1920 screen
            // with W 200 and H 150: position (400, 800) gives 200 > -540 and 950 < 960, so
            // LowerRight is added.
            list.Add(AdaptiveType.LowerRight);
        }
        //按钮太靠左下角
        if (PosXaddW < SW_half && PosYaddH < SH_half)
        {
            list.Add(AdaptiveType.LowerLeft);
        }
        //按钮太靠右上角
        if (PosXminusW > SW_minus_half && PosYminusH > SH_minus_half)
        {
            list.Add(AdaptiveType.UpperRight);
        }
        //按钮太靠左上角
        if (PosXaddW < SW_half && PosYminusH > SH_minus_half)
        {
            list.Add(AdaptiveType.UpperLeft);
        }
        //太靠中下侧
        if (PosXaddHalfW < SW_half && PosXminusHalfW > SW_minus_half && PosYaddH < SH_half)
        {
            list.Add(AdaptiveType.LowerCenter);
        }
        //太靠中上侧
        if (PosXaddHalfW < SW_half && PosXminusHalfW > SW_minus_half && PosYminusH > SH_minus_half)
        {
            list.Add(AdaptiveType.UpperCenter);
        }
        //太靠中右侧
        if (PosYaddHalfH < SH_half && PosYminusHalfH > SH_minus_half && PosXminusW > SW_minus_half)
        {
            list.Add(AdaptiveType.MiddleRight);
        }
        //太靠中左侧侧
        if (PosYaddHalfH < SH_half && PosYminusHalfH > SH_minus_half && PosXaddW < SW_half)
        {
            list.Add(AdaptiveType.MiddleLeft);
        }
        //太靠中心
        if (PosYaddH < SH_half && PosYminusH > SH_minus_half && PosXminusW > SW_minus_half && PosXaddW < SW_half)
        {
            list.Add(AdaptiveType.MiddleCenter);
        }
        //设定对应的pivot类型
        if (list.Count >= 1)
        {
            // The order of the checks above is the priority, and the first type that fits wins.
            // When nothing fits, the pivot stays as it was, but the position is still set.
            SetObjPivot(list[0], _trans);
        }
        //设置位置
        _trans.anchoredPosition = v2;
    }
    /// <summary>
    /// 按pivot类型设置pivot
    /// </summary>
    /// <param name="type"></param>
    /// <param name="changeObj"></param>
    public static void SetObjPivot(AdaptiveType type, RectTransform changeObj)
    {
        // Pivot (0,0) is the lower left corner and (1,1) the upper right corner, as in Unity's
        // RectTransform.
        switch (type)
        {
            case AdaptiveType.UpperLeft:
                changeObj.pivot = new Vector2(0, 1);
                break;
            case AdaptiveType.UpperCenter:
                changeObj.pivot = new Vector2(0.5f, 1);
                break;
            case AdaptiveType.UpperRight:
                changeObj.pivot = new Vector2(1, 1);
                break;
            case AdaptiveType.MiddleLeft:
                changeObj.pivot = new Vector2(0, 0.5f);
                break;
            case AdaptiveType.MiddleCenter:
                changeObj.pivot = new Vector2(0.5f, 0.5f);
                break;
            case AdaptiveType.MiddleRight:
                changeObj.pivot = new Vector2(1, 0.5f);
                break;
            case AdaptiveType.LowerLeft:
                changeObj.pivot = new Vector2(0, 0);
                break;
            case AdaptiveType.LowerCenter:
                changeObj.pivot = new Vector2(0.5f, 0);
                break;
            case AdaptiveType.LowerRight:
                changeObj.pivot = new Vector2(1, 0);
                break;
        }

    }
    /// <summary>
    /// 判断上下两个图片哪个高度更高  
    /// </summary>
    /// <param name="_trans"></param>
    /// <returns></returns>
    private static float GetMaxHight(Transform _trans)
    {
        // Requires children named exactly "Image" and "hintText", each with a RectTransform.
        RectTransform _imgrect = _trans.Find("Image").GetComponent<RectTransform>();
        RectTransform _tipsrect = _trans.Find("hintText").GetComponent<RectTransform>();
        // On a tie, the hint text height is returned, which is the same value.
        if (_imgrect.sizeDelta.y > _tipsrect.sizeDelta.y)
        {
            return _imgrect.sizeDelta.y;
        }
        else
        {
            return _tipsrect.sizeDelta.y;
        }
    }

}
