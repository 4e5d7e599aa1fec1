/*
 * Shows one bubble message: sets its text, destroys its own object destroyTimer seconds later, and
 * sets its vertical anchored offset.
 */
using UnityEngine;
using UnityEngine.UI;

public class BubbleMsgInfo : MonoBehaviour
{
    public  Text infoText;
    public float destroyTimer = 3f;

    public void SetBubbleInfo(string info)
    {
        infoText.text = info;
        Destroy(gameObject,destroyTimer);
    }

    public void SetMsgInfoHeight(float height)
    {
        GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f,height);
    }
}
