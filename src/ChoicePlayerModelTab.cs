/*
 * Makes a two-state tab by showing either the selected or the unselected object. Listeners attach
 * only to the unselected object's Button, so a click registers only while the tab is unselected.
 * Destroys strips that Button's listeners.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChoicePlayerModelTab : MonoBehaviour
{
    [SerializeField] private GameObject SelectedBtn;
    [SerializeField] private GameObject UnSelectedBtn;

    public void AddListener(UnityEngine.Events.UnityAction call)
    {
        UnSelectedBtn.GetComponent<Button>().onClick.AddListener(call);
    }

    public void SetSelected(bool isSelected)
    {
        SelectedBtn.SetActive(isSelected);
        UnSelectedBtn.SetActive(!isSelected);
    }
    
    public void Destroys()
    {
        UnSelectedBtn.GetComponent<Button>().onClick.RemoveAllListeners();
    }
}
