/*
 * Extends the UI Button so that pointer up, pointer down, drag begin, drag and drag end are each
 * forwarded to one assignable delegate, and nothing happens when a delegate is unset. Clicks still
 * reach onClick through the base class.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ButtonExtends : UnityEngine.UI.Button,IDragHandler, IEndDragHandler, IBeginDragHandler
{
    /// <summary>
    /// Each property holds one delegate: assigning replaces the previous handler, while += through
    /// the property combines handlers.
    /// </summary>
    public delegate void PointDelegate(PointerEventData eventData);

    PointDelegate pointUp=null;
    PointDelegate pointDown=null;
    PointDelegate pointDrag=null;
    PointDelegate pointDragBegin=null;
    PointDelegate pointDragEnd=null;

    public PointDelegate onUp
    {
        get
        {
            return pointUp;
        }
        set
        {
            pointUp = value;
        }
    }

    public PointDelegate onDown
    {
        get
        {
            return pointDown;
        }
        set
        {
            pointDown = value;
        }
    }

    public PointDelegate onDrag
    {
        get
        {
            return pointDrag;
        }
        set
        {
            pointDrag = value;
        }
    }

    public PointDelegate onDragBegin
    {
        get
        {
            return pointDragBegin;
        }
        set
        {
            pointDragBegin = value;
        }
    }

    public PointDelegate onDragEnd
    {
        get
        {
            return pointDragEnd;
        }
        set
        {
            pointDragEnd = value;
        }
    }


    /// <summary>
    /// base.OnPointerUp is not called, so the delegate replaces the base Button's pointer-up
    /// handling. OnPointerDown below does the same.
    /// </summary>
    public override void OnPointerUp(PointerEventData eventData)
    {
        if (pointUp != null)
        {
            pointUp(eventData);
        }
    }

    public override void OnPointerDown(PointerEventData eventData)
    {
        if (pointDown != null)
        {
            pointDown(eventData);
        }
    }

    /// <summary>
    /// Because the button implements the drag interfaces, the EventSystem delivers drags that start
    /// on it here rather than to a drag handler higher in the hierarchy, such as a ScrollRect.
    /// </summary>
    public virtual void OnDrag(PointerEventData eventData)
    {
        if (pointDrag != null)
        {
            pointDrag(eventData);
        }
    }

    public virtual void OnEndDrag(PointerEventData eventData)
    {
        if (pointDragEnd != null)
        {
            pointDragEnd(eventData);
        }
    }

    public virtual void OnBeginDrag(PointerEventData eventData)
    {
        if (pointDragBegin != null)
        {
            pointDragBegin(eventData);
        }
    }
}
