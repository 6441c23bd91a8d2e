/*
 * Turns Unity EventTrigger callbacks into nine public delegate fields: six pointer events (click,
 * down, enter, exit, up, drag) receive PointerEventData, and three selection events receive
 * BaseEventData. Each override invokes its delegate, with this component as the first argument,
 * when one is set. The Get overloads resolve a GameObject or Component to its Transform and obtain
 * the listener through GetOrAddComponent, and OnDestroy drops every delegate.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class EventTriggerListener : EventTrigger
{
    public delegate void VoidDelegate1(EventTriggerListener listener, PointerEventData eventData);
    public delegate void VoidDelegate2(EventTriggerListener listener, BaseEventData eventData);

    public VoidDelegate1 onClick;
    public VoidDelegate1 onDown;
    public VoidDelegate1 onEnter;
    public VoidDelegate1 onExit;
    public VoidDelegate1 onUp;
    public VoidDelegate1 onDrag;

    public VoidDelegate2 onSelect;
    public VoidDelegate2 onUpdateSelect;
    public VoidDelegate2 onDeselect;
    /// <summary>
    /// Starts as the shared CParam.EMPTY, which CParam.IsCParamNull treats as no parameters; assign
    /// a new CParam to carry per-object data to handlers.
    /// </summary>
    private CParam eventParam = CParam.EMPTY;


    //同时监听多个变量可以调用以下方法
    public CParam EventCParam
    {
        get { return eventParam; }

        set { eventParam = value; }
    }

    public static EventTriggerListener Get(GameObject go)
    {
        if (go == null)
        {
            Debuger.LogError("EventTriggerListener Get GameObject is null!");
            return null;
        }

        return Get(go.transform);
    }

    public static EventTriggerListener Get(Component c)
    {
        if (c == null)
        {
            Debuger.LogError("EventTriggerListener Get Component is null!");
            return null;
        }

        return Get(c.transform);
    }

    public static EventTriggerListener Get(Transform tr)
    {
        if (tr == null)
        {
            Debuger.LogError("EventTriggerListener Get Transform is null!");
            return null;
        }

        EventTriggerListener listener = tr.GetOrAddComponent<EventTriggerListener>();

        return listener;
    }

    /// <summary>
    /// These overrides do not call the EventTrigger base methods, so entries configured in the
    /// component's own trigger list are not run for these nine events; events not overridden here
    /// keep the base behaviour.
    /// </summary>
    public override void OnPointerClick(PointerEventData eventData)
    {
        if (onClick != null)
        {
            onClick(this, eventData);
        }
    }

    public override void OnPointerDown(PointerEventData eventData)
    {
        if (onDown != null)
        {
            onDown(this, eventData);
        }
    }
    public override void OnPointerEnter(PointerEventData eventData)
    {
        if (onEnter != null)
        {
            onEnter(this, eventData);
        }
    }
    public override void OnPointerExit(PointerEventData eventData)
    {
        if (onExit != null)
        {
            onExit(this, eventData);
        }
    }
    public override void OnPointerUp(PointerEventData eventData)
    {
        if (onUp != null)
        {
            onUp(this, eventData);
        }
    }
    /// <summary>
    /// Called for each pointer movement while dragging, so onDrag fires many times during a single
    /// gesture.
    /// </summary>
    public override void OnDrag(PointerEventData eventData)
    {
        if (onDrag != null)
        {
            onDrag(this, eventData);
        }
    }
    public override void OnSelect(BaseEventData eventData)
    {
        if (onSelect != null)
        {
            onSelect(this, eventData);
        }
    }

    public override void OnUpdateSelected(BaseEventData eventData)
    {
        if (onUpdateSelect != null)
        {
            onUpdateSelect(this, eventData);
        }
    }

    public override void OnDeselect(BaseEventData eventData)
    {
        if (onDeselect != null)
        {
            onDeselect(this, eventData);
        }
    }

    /// <summary>
    /// Clears every delegate so handler targets are no longer referenced through this component
    /// after it is destroyed.
    /// </summary>
    private void OnDestroy()
    {
        onClick = null;
        onDown = null;
        onEnter = null;
        onExit = null;
        onUp = null;
        onDrag = null;

        onSelect = null;
        onUpdateSelect = null;
        onDeselect = null;
    }
}
