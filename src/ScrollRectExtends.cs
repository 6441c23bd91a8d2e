/*
 * Extends ScrollRect with pointer-down and pointer-up callbacks, so the owner of the scroll view
 * can react to presses on it directly.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// 在滚动的情况下 会导致按钮或者其他可点击组件无响应
/// 在拖动时有时候会滑动下面的滚动条  既ButtonExtends的DoPointUp执行前DoBeginDrag的响应
/// 直接在button或者其他可点击组件重写onup  这样会导致不满足ScrollRect的组件条件    由此产生新类
/// </summary>
public class ScrollRectExtends : ScrollRect, IPointerDownHandler, IPointerUpHandler
{
    public Action<PointerEventData> OnUp;

    public Action<PointerEventData> OnDown;

    /// <summary>
    /// Both handlers are virtual so a subclass can extend them; with no callback assigned they do
    /// nothing.
    /// </summary>
    public virtual void OnPointerUp(PointerEventData eventData)
    {
        if (OnUp != null)
            OnUp(eventData);
    }

    public virtual void OnPointerDown(PointerEventData eventData)
    {
        if (OnDown != null)
            OnDown(eventData);
    }
}
