using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Tells a click from a long press on a UI element: holding longer than durationThreshold raises
/// onLongPress once, letting go earlier raises onClick. Leaving the element cancels both.
/// </summary>
public class LongPressOrClickEventTrigger : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler
{
    public delegate void VoidDelegate1(LongPressOrClickEventTrigger listener);

    public VoidDelegate1 onClick;
    public VoidDelegate1 onLongPress;
    public float durationThreshold = 1.0f;

    private bool isPointerDown = false;
    private bool longPressTriggered = false;
    private float timePressStarted;

    private void Update()
    {
        if (isPointerDown && !longPressTriggered && Time.realtimeSinceStartup - timePressStarted > durationThreshold)
        {
            longPressTriggered = true;
            if (onLongPress != null)
                onLongPress(this);
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        timePressStarted = Time.realtimeSinceStartup;
        isPointerDown = true;
        longPressTriggered = false;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (isPointerDown && !longPressTriggered && onClick != null)
            onClick(this);
        isPointerDown = false;
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        isPointerDown = false;
    }
}
