using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Focuses the input field on the same object when it is tapped.
/// </summary>
public class ClickSelectInputField : MonoBehaviour, IPointerClickHandler
{
    public void OnPointerClick(PointerEventData eventData)
    {
        GetComponent<InputField>().ActivateInputField();
    }
}
