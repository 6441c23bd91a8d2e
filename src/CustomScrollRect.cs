using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// A ScrollRect that says when a drag begins and when the scrolling has stopped: after the drag
/// ends, once the content has kept still for inertiaKeepTime seconds (unscaled).
/// </summary>
public class CustomScrollRect : ScrollRect
{
    public float inertiaKeepTime = 0.15f;
    public Action<GameObject> stopScrollCallback;
    public Action<GameObject> beginDragCallback;

    private bool waitStop = false;
    private float stillTime = 0f;
    private Vector2 lastPos;

    public override void OnBeginDrag(PointerEventData eventData)
    {
        base.OnBeginDrag(eventData);
        waitStop = false;
        if (beginDragCallback != null)
            beginDragCallback(gameObject);
    }

    public override void OnEndDrag(PointerEventData eventData)
    {
        base.OnEndDrag(eventData);
        waitStop = true;
        stillTime = 0f;
        lastPos = content != null ? content.anchoredPosition : Vector2.zero;
    }

    protected override void LateUpdate()
    {
        base.LateUpdate();
        if (!waitStop || content == null)
            return;
        Vector2 pos = content.anchoredPosition;
        stillTime = pos == lastPos ? stillTime + Time.unscaledDeltaTime : 0f;
        lastPos = pos;
        if (stillTime >= inertiaKeepTime)
        {
            waitStop = false;
            if (stopScrollCallback != null)
                stopScrollCallback(gameObject);
        }
    }
}
