/*
 * Runs the naming step of character creation. ChoicePlayerModelPanel passes gender, model id and
 * its live preview object through CurPanelData. OnShow tints the backdrop from the model's config,
 * and Update spins the received model with the same drag logic as the previous step. Confirm
 * validates the name and asks AccountManager to create the player. OnInit subscribes to the
 * creation-success event, and OnHide unsubscribes.
 */
using Framework.Event;
using Framework.Tool;
using Game.Scripts.Account;
using Game.Scripts.Account.Events;
using Game.Script.Launcher.SelbeTor;
using UnityEngine;
using UnityEngine.UI;

public class ConfirmNamePanel : UIBase
{
    [SerializeField] private Button    confirmBtn;
    [SerializeField] private InputField playerName;
    [SerializeField] private Button    returnBtn;
    [SerializeField] private Image playerShowBg;

    private GameObject model;
    private UnSubscribe createPlayerSuccessUnSubscribe;

    public override void OnInit()
    {
        base.OnInit();
        playerName.onValueChanged.AddListener((string str)=>
        {
            // Writing the stripped text back raises the event again, and that nested call has no
            // newline left to remove.
            playerName.text = str.Replace("\n", "");
        });

        returnBtn.onClick.AddListener(Close);

        confirmBtn.onClick.AddListener(OnConfirmName);
        createPlayerSuccessUnSubscribe =  Init.Event.Subscribe<CreatePlayerSuccessEvent>(OnCreatePlayer);
    }

    public override void OnShow()
    {
        base.OnShow();
        // CurPanelData must hold "model" and an int "createPayerModelID", or the lookup or cast
        // throws.
        model = CurPanelData["model"] as GameObject;
        var profilePicID = (int) CurPanelData["createPayerModelID"];
        ColorUtility.TryParseHtmlString(TableData.CharacterModelConfigs.Get(profilePicID).bgColor, out Color rgbaValues);
        playerShowBg.color = rgbaValues;
    }

    private void Update()
    {
        UpdatePlayerModelRot();
    }

    void OnCreatePlayer(CreatePlayerSuccessEvent createPlayerEvent)
    {
    }

    //确认输入昵称
    private void OnConfirmName()
    {
        var selectAssetID = (int) CurPanelData["createPayerModelID"];
        var playerGender  = (int) CurPanelData["playerGender"];

        // Trimming rejects names made only of spaces, but the untrimmed text is what gets
        // validated and sent.
        if (playerName.text.Trim().Length <= 0)
        {
            Init.UIToast.Toast("名字不可以为空哦");
            return;
        }

        if (!StringHelper.IsLegalName(playerName.text))
        {
            Init.UIToast.Toast("名字只能包含英文和中文");
            return;
        }

        AccountManager.Instance.CreatePlayer(Init.Account.Uid,
            playerName.text, selectAssetID,
            playerGender);
    }


    //关闭标签
    public override void OnHide()
    {
        base.OnHide();
        playerName.onValueChanged.RemoveAllListeners();
        returnBtn.onClick.RemoveAllListeners();
        confirmBtn.onClick.RemoveListener(OnConfirmName);
        // Invoking the stored delegate ends the subscription. Nulling it means a second hide calls
        // nothing.
        createPlayerSuccessUnSubscribe?.Invoke();
        createPlayerSuccessUnSubscribe = null;
    }

    private void Close()
    {
        Init.UIRoot.Hide<ConfirmNamePanel>();
    }

    void UpdatePlayerModelRot()
    {
        if (model == null)
        {
            return;
        }

        var offsetAngle = DetectionTouchMove();
        model.transform.Rotate(Vector3.up * offsetAngle);
    }


    Vector2 firstTouchPos;

    float DetectionTouchMove()
    {
        float offsetAngle = 0;

        if (Input.touchCount == 1)
        {
            var touch = Input.GetTouch(0);
            if (touch.phase == TouchPhase.Began)
            {
                firstTouchPos = touch.position;
            }

            if (touch.phase == TouchPhase.Moved)
            {
                var endPos = touch.position;
                // A per-frame horizontal drag delta becomes degrees about the up axis. Dragging
                // left gives a positive angle.
                offsetAngle = (firstTouchPos.x - endPos.x) * Mathf.Rad2Deg * Time.deltaTime * 0.5f;
                firstTouchPos = endPos;
            }
        }

        return offsetAngle;
    }
}
