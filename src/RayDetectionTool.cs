/*
 * Tells whether a screen point lands on any UI raycast target. The first two overloads ask every
 * raycaster known to the current EventSystem, using either the mouse position or a given point.
 * The third asks only one canvas's GraphicRaycaster.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class RayDetectionTool
{
    public static bool IsPointerOverGameObject()
    {
        PointerEventData eventData = new PointerEventData(EventSystem.current);
        // This overload always samples Input.mousePosition, for both the press position and the
        // current position.
        eventData.pressPosition = Input.mousePosition;
        eventData.position = Input.mousePosition;

        List<RaycastResult> list = new List<RaycastResult>();
        EventSystem.current.RaycastAll(eventData, list);
        // Any hit at all counts, whatever object it belongs to.
        return list.Count > 0;
    }

    public static bool IsPointerOverGameObject(Vector2 screenPosition)
    {
        PointerEventData eventData = new PointerEventData(EventSystem.current);
        //参数赋值  
        eventData.position = new Vector2(screenPosition.x, screenPosition.y);

        List<RaycastResult> list = new List<RaycastResult>();
        EventSystem.current.RaycastAll(eventData, list);
        return list.Count > 0;
    }

    public static bool IsPointerOverGameObject(Canvas canvas, Vector2 screenPosition)
    {
        PointerEventData eventData = new PointerEventData(EventSystem.current);
        //参数赋值  
        eventData.position = screenPosition;
        // The canvas must carry a GraphicRaycaster on its own GameObject; otherwise gr is null and
        // the Raycast call fails.
        GraphicRaycaster gr = canvas.gameObject.GetComponent<GraphicRaycaster>();
        List<RaycastResult> list = new List<RaycastResult>();
        gr.Raycast(eventData, list);
        return list.Count > 0;
    }
}
