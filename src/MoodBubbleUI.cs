/*
 * Shows a mood bubble over a character. The emoji button reveals a message panel for two seconds.
 * For the own player, a feature button also opens MoodMsgInputPanel. SetBubbleMoodInfo pushes new
 * content: whether this is the own player (which toggles the feature button), the message text,
 * and an emoji id resolved through TableData.EmotionConfigs. Listeners are attached in Start and
 * removed in OnDestroy. The owner places the bubble with UpdateMoodBubbleUIPos and shows or hides
 * it with OnOpen and OnClose.
 */
using System.Collections;
using System.Collections.Generic;
using Framework.Event;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts;
using Game.Scripts.UI;
using Table;
using TableData = Game.Script.Launcher.SelbeTor.TableData;
using UnityEngine;
using UnityEngine.UI;
using WebSocketSharp;

/// <summary>
/// 心情气泡
/// </summary>
public class MoodBubbleUI : MonoBehaviour
{
    [Header("心情气泡部分")] [Tooltip("心情点击按钮")] public Button bubbleBut;

    [Tooltip("心情头像")] public Image moodImage;

    [Header("心情描述部分")] [Tooltip("心情描述根节点")] public GameObject bubbleInfo;

    [Tooltip("心情详细信息")] public Text moodMsg;

    [Tooltip("功能按钮")] public Button featureBut;

    #region --------参数------

    [Header("参数")] [Tooltip("向上抬起的高度")]
    public float upliftDis = 2f;

    private bool isPlayer;
    private bool isUpdateCanvas;

    #endregion

    #region ------函数------

    private void Start()
    {
        // Listeners are added once here, and the message panel starts hidden whatever its state in
        // the prefab.
        Init();
        SetBubbleInfoState(false);
    }

    private void OnDestroy()
    {
        bubbleBut.onClick.RemoveAllListeners();
        featureBut.onClick.RemoveAllListeners();
    }

    /// <summary>
    /// 打开
    /// </summary>
    public void OnOpen()
    {
        SetPanelShowState(true);
    }

    /// <summary>
    /// 关闭
    /// </summary>
    public void OnClose()
    {
        SetPanelShowState(false);
        // The detail panel is hidden too, so reopening shows only the emoji until the next tap.
        SetBubbleInfoState(false);
    }

    private void Init()
    {
        bubbleBut.onClick.AddListener(BubbleButOnClick);
        featureBut.onClick.AddListener(FeatureButOnClick);
    }

    /// <summary>
    /// 设置面板状态
    /// </summary>
    /// <param name="isShow"></param>
    private void SetPanelShowState(bool isShow)
    {
        if (gameObject.activeSelf != isShow) gameObject.SetActive(isShow);
    }

    /// <summary>
    /// BubbleBut显示详细
    /// </summary>
    private void BubbleButOnClick()
    {
        // A tap while the message is already showing is ignored, so it does not start a second
        // hide timer on top of the running one.
        if (bubbleInfo.gameObject.activeSelf) return;
        SetBubbleInfoState(true);
        StartCoroutine(ClosePanelTimerCallBack());

        // The flag is set by SetBubbleMoodInfo. The first reveal after new content forces a canvas
        // update so the layout reflects the new message, then the flag is cleared.
        if (isUpdateCanvas)
        {
            Canvas.ForceUpdateCanvases();
            isUpdateCanvas = false;
        }
    }

    IEnumerator ClosePanelTimerCallBack()
    {
        yield return new WaitForSeconds(2f);
        SetBubbleInfoState(false);
    }

    /// <summary>
    /// 功能按钮点击
    /// </summary>
    private void FeatureButOnClick()
    {
        Game.Script.Launcher.SelbeTor.Init.UIRoot.Show<MoodMsgInputPanel>(null);
        SetBubbleInfoState(false);
    }

    /// <summary>
    /// 设置详细信息状态
    /// </summary>
    /// <param name="isOpen"></param>
    private void SetBubbleInfoState(bool isOpen)
    {
        if (bubbleInfo.gameObject.activeSelf != isOpen) bubbleInfo.gameObject.SetActive(isOpen);
    }

    /// <summary>
    /// 设置功能按钮状态
    /// </summary>
    /// <param name="isOpen"></param>
    private void SetFeatureButState(bool isOpen)
    {
        if (featureBut.gameObject.activeSelf != isOpen) featureBut.gameObject.SetActive(isOpen);
    }


    /// <summary>
    /// 设置Bubble信息
    /// </summary>
    /// <param name="isPlayer">是不是本体用户</param>
    /// <param name="moodMsg">心情信息</param>
    /// <param name="emojiID">表情ID</param>
    public void SetBubbleMoodInfo(bool isPlayer, string moodMsg, string emojiID = "")
    {
        SetEntityTargetType(isPlayer);
        SetBubbleMoodMsg(moodMsg);
        SetMoodEmoji(emojiID);
        // This marks the content as changed for the next reveal in BubbleButOnClick.
        isUpdateCanvas = true;
    }

    /// <summary>
    /// 设置实体目标类型
    /// </summary>
    /// <param name="isPlayer"></param>
    private void SetEntityTargetType(bool isPlayer)
    {
        this.isPlayer = isPlayer;

        // Only the own player's bubble shows the feature button that leads to editing the mood.
        if (isPlayer)
            SetFeatureButState(true);
        else
            SetFeatureButState(false);
    }

    /// <summary>
    /// 设置气泡信息
    /// </summary>
    /// <param name="moodMsg"></param>
    private void SetBubbleMoodMsg(string moodMsg)
    {
        if (!string.Equals(this.moodMsg.text, moodMsg)) this.moodMsg.text = moodMsg;
    }


    private string CurrentEmojiID;

    /// <summary>
    /// 设置气泡表情
    /// </summary>
    /// <param name="emojiID"></param>
    private void SetMoodEmoji(string emojiID)
    {
        // A null or empty id falls back to "1". An id equal to CurrentEmojiID returns early so the
        // sprite is not reloaded. Example: two calls with "" load emoji 1 once.
        if (emojiID.IsNullOrEmpty()) emojiID = "1";

        if (emojiID.Equals(CurrentEmojiID))
            return;


        // The id is parsed as an integer, so it has to be numeric; an id with no table entry falls
        // back to config 1.
        EmotionConfig emotionConfig = TableData.EmotionConfigs.Get(int.Parse(emojiID));

        if (emotionConfig == null)
        {
            emojiID = "1";
            emotionConfig = TableData.EmotionConfigs.Get(int.Parse(emojiID));
        }

        // Instantiate clones the loaded sprite, so each emoji change assigns a new Sprite object
        // to moodImage; the clone it replaces is destroyed.
        Sprite moodImg = Instantiate(Singleton<AssetLoad>.Instance.Load<Sprite>(emotionConfig.path));
        if (CurrentEmojiID != null) Destroy(moodImage.sprite);
        moodImage.sprite = moodImg;

        // This is stored after the fallback, so an unknown id such as "99" is cached as "1". A
        // later call with "99" does not match and goes through the lookup again.
        CurrentEmojiID = emojiID;
    }
    


    /// <summary>
    /// 更新主UI位置
    /// </summary>
    public void UpdateMoodBubbleUIPos(Vector3 targetWorldPos)
    {
        RectTransform tempRect = GetComponent<RectTransform>();

        // This uses the same projection as the name label but with its own upliftDis, default 2,
        // so the bubble sits higher.
        Vector3 tempPos = Camera.main.WorldToScreenPoint(targetWorldPos + Vector3.up * upliftDis);
        tempPos = new Vector3(tempPos.x, tempPos.y, 0f);
        tempRect.position = tempPos;
    }

    #endregion
}
