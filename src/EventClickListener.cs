/*
 * Attaches a click handler to a UI object: Unity's event system calls OnPointerClick, which
 * forwards to the onClick delegate with this component and the pointer data. The static Get
 * overloads funnel a GameObject or Component to the Transform overload, which obtains the listener
 * through GetOrAddComponent.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class EventClickListener : MonoBehaviour, IPointerClickHandler //同时相应某事件
{
    public delegate void VoidDelegate1(EventClickListener listener, PointerEventData eventData);
    public delegate void VoidDelegate2(EventClickListener listener, BaseEventData eventData);

    /// <summary>
    /// A public delegate field: assigning with = replaces earlier handlers, while += chains them.
    /// </summary>
    public VoidDelegate1 onClick;

    /// <summary>
    /// Defaults to the shared CParam.EMPTY; a handler can read per-object data through
    /// listener.EventCParam once a real CParam is assigned.
    /// </summary>
    private CParam eventParam = CParam.EMPTY;


    //同时监听多个变量可以调用以下方法
    public CParam EventCParam
    {
        get { return eventParam; }

        set { eventParam = value; }
    }

    public static EventClickListener Get(GameObject go)
    {
        if (go == null)
        {
            Debuger.LogError("EventClickListener Get GameObject is null!");
            return null;
        }

        return Get(go.transform);
    }

    public static EventClickListener Get(Component c)
    {
        if (c == null)
        {
            Debuger.LogError("EventClickListener Get Component is null!");
            return null;
        }

        return Get(c.transform);
    }

    public static EventClickListener Get(Transform tr)
    {
        if (tr == null)
        {
            Debuger.LogError("EventClickListener Get Transform is null!");
            return null;
        }

        EventClickListener listener = tr.GetOrAddComponent<EventClickListener>();

        return listener;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (onClick != null)
        {
            onClick(this, eventData);
        }
    }

    private void OnDestroy()
    {
        onClick = null;
    }
}
