/*
 * Shows a message, then after 1.5 seconds clears the text and hides itself; each call starts its
 * own timer.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class ToastItem : MonoBehaviour
{
    [SerializeField]
    private Text text;

    public void ShowToast(string msg)
    {
        gameObject.SetActive(true);
        text.text = msg;
        StartCoroutine(DelayDestroy());
    }

    IEnumerator DelayDestroy()
    {
        yield return new WaitForSeconds(1.5f);
        text.text = string.Empty;
        gameObject.SetActive(false);
    }
}
