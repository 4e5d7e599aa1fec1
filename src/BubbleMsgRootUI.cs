/*
 * Places a bubble container above a world point on screen and stacks bubbles inside it: each new
 * bubble becomes the first child at height 0, and at the end of that frame every later child is
 * moved above the one before it.
 */
using System.Collections;
using UnityEngine;


public class BubbleMsgRootUI : MonoBehaviour
{
    [Header("参数")]
    public  float d_UpliftDis                   = 2.5f;                  // 向下抬起距离              
    public  float u_UpliftDis                   = 3.8f;                  // 向上抬起距离              
    public  float infoHeightSpacing             = 24.0f;                  // 气泡间距       
    public  GameObject bubbleMsgObj;                                      // 气泡留言
    public  string uid;                                                   // 消息气泡uid


    public void SetBubbleMsgRootShowState(bool isShow)     // 显示
    {
        if (gameObject.activeSelf != isShow)
        {
            gameObject.SetActive(isShow);
        }
    }

    public void UpdateNameUIPos(Vector3 targetWorldPos,bool isUplift)     // 设置气泡留言屏幕坐标
    {
        // The lift is added above the target in world units before projecting, and z is zeroed for
        // the screen-space rect.
        float upUiPosY = isUplift? u_UpliftDis:d_UpliftDis;
        RectTransform rect = GetComponent<RectTransform>();
        Vector3 screenPos = Camera.main.WorldToScreenPoint(targetWorldPos+Vector3.up * upUiPosY);
        screenPos = new Vector3(screenPos.x,screenPos.y,0.0f);
        rect.position = screenPos;
    }

    public void AddBubbleMsg(string msgInfo)
    {
        GameObject bubbleObj = InstantiateBubbleMsgObj();
        BubbleMsgInfo bubbleMsgInfo = bubbleObj.GetComponent<BubbleMsgInfo>();
        // worldPositionStays false keeps the prefab's local layout, and as first sibling the
        // newest bubble sits lowest.
        bubbleObj.transform.SetParent(transform,false);
        bubbleObj.transform.SetAsFirstSibling();
        bubbleMsgInfo.SetMsgInfoHeight(0.0f);
        bubbleMsgInfo.SetBubbleInfo(msgInfo);
        StartCoroutine(SortingMsg());
    }

    private GameObject  InstantiateBubbleMsgObj()
    {
        return Instantiate(bubbleMsgObj);
    }

    IEnumerator SortingMsg()
    {
        // Sizes are read only after this frame's updates.
        yield return new WaitForEndOfFrame();
        SetMsgPos();
    }

    private void SetMsgPos()
    {
        for (int i = 1; i < transform.childCount; i++)
        {
            RectTransform preInfo = transform.GetChild(i-1).GetComponent<RectTransform>();
            BubbleMsgInfo nowInfo = transform.GetChild(i).GetComponent<BubbleMsgInfo>();
            float preY = preInfo.anchoredPosition.y;
            float preHeight = preInfo.sizeDelta.y;
            // With a scale of 1, a previous bubble at y 0 that is 60 tall puts the next one at 84.
            float screenScale = Screen.height / AppConst.designScreenResolution.y;
            nowInfo.SetMsgInfoHeight(preY + preHeight + infoHeightSpacing*screenScale);
        }
    }
}
