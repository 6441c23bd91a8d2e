/*
 * Lets the pointer drag a UI element: each drag event projects the screen point onto the element's
 * RectTransform plane and moves the element to it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

//鼠标拖拽的物体
public class MoveGameobject : MonoBehaviour, IDragHandler
{
    public void OnDrag(PointerEventData eventData)
    {
        SetDraggedPosition(eventData);
    }

    private void SetDraggedPosition(PointerEventData eventData)
    {
        RectTransform rt = gameObject.GetComponent<RectTransform>();

        Vector3 globalMousePos;
        if (RectTransformUtility.ScreenPointToWorldPointInRectangle(rt, eventData.position, eventData.pressEventCamera, out globalMousePos))
        {
            rt.position = globalMousePos;
        }
    }
}
