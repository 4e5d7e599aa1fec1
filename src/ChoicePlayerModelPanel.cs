/*
 * Runs the character-model step of account setup and of changing appearance. OnShow picks the mode
 * from the "SwitchPlayerModel" key in CurPanelData and then calls SelectGender. SelectGender
 * rebuilds the avatar grid for that gender, loads a 3D preview under the UI model camera and
 * highlights the matching avatar after the frame ends. Update spins the preview with single-finger
 * horizontal drags. Confirm either hands gender, model id and the preview object to
 * ConfirmNamePanel, or sends a modify request for an existing player.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Framework.Log;
using Framework.Net;
using Framework.Tool;
using Game.Scripts.Account;
using Game.Script.Launcher.SelbeTor;
using Logical;
using Msg;
using UnityEngine;
using UnityEngine.UI;

public class ChoicePlayerModelPanel : UIBase
{
    private PlayerGender       defaultGender     = PlayerGender.Girl;
    /// <summary>
    /// The model id SelectGender previews. The gender tabs and OnShow set it, but clicking an
    /// avatar does not.
    /// </summary>
    private int                selectAssetID     = 100;
    private GameObject playerModelShowing;
    /// <summary>
    /// The id actually on screen. ChoicePlayerModel sets it on every load, and confirm sends this
    /// value.
    /// </summary>
    private int                showPlayerModelID = 0;

    
    [SerializeField] private GameObject           ModelHolder;
    [SerializeField] private ChoicePlayerModelTab BoyBtn;
    [SerializeField] private ChoicePlayerModelTab GirlBtn;
    [SerializeField] private Button               confirmPlayerModel;
    [SerializeField] private GameObject           playerChoiceBoyPlane;
    [SerializeField] private Button               returnBtn;
    [SerializeField] private Image playerShowBg;
    [SerializeField] private Text title;
    [SerializeField] private Light _light;

    private Quaternion starRotate;
    private Vector3 previousPosition;
    private Vector3 offset;
    /// <summary>
    /// True only when opened with the "SwitchPlayerModel" key. It decides whether Return logs out
    /// and which path confirm takes.
    /// </summary>
    private bool isSwitchPlayerModel = false;
    
    /// <summary>
    /// SelectGender skips work when the gender is unchanged. OnHide resets this to None so the next
    /// show always rebuilds the grid and preview.
    /// </summary>
    private PlayerGender playerGender = PlayerGender.None;
    

    public override void OnInit()
    {
        base.OnInit();

        // In the new-player flow there is no account to go back to, so Return logs out before
        // hiding. In the switch flow it only hides.
        returnBtn.onClick.AddListener(
            () =>
            {
                if (isSwitchPlayerModel == false)
                {
                    Init.Logout();
                }

                Close();
            }
        );

        GirlBtn.AddListener(() =>
        {
            // selectAssetID is set before SelectGender so the preview shows the first model of the
            // new gender rather than the previous gender's model.
            selectAssetID = GetFirstCharacterAssetIdModelByGender(PlayerGender.Girl);
            SelectGender(PlayerGender.Girl);
        });
        
        BoyBtn.AddListener(() =>
        {
            selectAssetID = GetFirstCharacterAssetIdModelByGender(PlayerGender.Boy);
            SelectGender(PlayerGender.Boy);
        });

        confirmPlayerModel.onClick.AddListener(OnConfirmname);
    }

    public override void OnShow()
    {
        base.OnShow();
        // Without the key, the flow is a new player defaulting to Girl. With it, gender and model
        // come from the current account info.
        if (CurPanelData == null || CurPanelData.ContainsKey("SwitchPlayerModel") == false)
        {
            isSwitchPlayerModel = false;
            defaultGender = PlayerGender.Girl;
            selectAssetID = GetFirstCharacterAssetIdModelByGender(defaultGender);
            title.text = "新居民登记";
            returnBtn.gameObject.SetActive(true);
        }
        else
        {
            isSwitchPlayerModel = true;
            var player = Init.Account.AccountInfo;
            defaultGender = (PlayerGender) player.Gender;
            selectAssetID = player.Model;
            title.text = "更换形象";
            returnBtn.gameObject.SetActive(true);
        }

        if (GameSpaceInfo.Instance.IsMyHomeSence())
        {
            // The light is switched off in the home scene and set to 0.62 elsewhere.
            _light.intensity = 0;
        }
        else
        {
            _light.intensity = 0.62f;
        }
        
        SelectGender(defaultGender);
    }
    
    IEnumerator HighLightDefaultModel()
    {
        // Destroy in RemovePlane takes effect only after the current frame's updates, so waiting
        // lets the loop see just the new widgets. For example, a selectAssetID of 105 lights the
        // widget whose modelId is "105".
        yield return new WaitForEndOfFrame();
        for (int i = 0; i < playerChoiceBoyPlane.transform.childCount; i++)
        {
            var avatarWidget = playerChoiceBoyPlane.transform.GetChild(i).GetComponent<AvatarWidget>();
            avatarWidget.SetHighLight(avatarWidget.modelId.Equals(selectAssetID.ToString()));
        }
    }

    private void Update()
    {
        UpdatePlayerModelRot();
    }
    

    //更换选择的头像
    private void UpdateHeadPortrait(PlayerGender gender)
    {
        // Adds one AvatarWidget per config row whose gender matches, in table order. Each click
        // clears every highlight, lights the clicked widget and loads that model.
        foreach (var characmodel in TableData.CharacterModelConfigs.CharacterModelConfig)
        {
            if (characmodel.gender == (int) gender)
            {
                var plane = PrefabsLoad.Instance.Load("Prefab/UI/Common/AvatarWidget");
                plane.transform.SetParent(playerChoiceBoyPlane.transform);
                plane.transform.localPosition = Vector3.zero;
                plane.transform.localRotation = Quaternion.identity;
                var avater = plane.GetComponent<AvatarWidget>();
                avater.Init();
                avater.OnShow(characmodel.IntID.ToString(), true);
                avater.SetWhiteBg(true);
                avater.OnClick(() =>
                {
                    for (int i = 0; i < playerChoiceBoyPlane.transform.childCount; i++)
                    {
                        playerChoiceBoyPlane.transform.GetChild(i).GetComponent<AvatarWidget>()?.SetHighLight(false);
                    }

                    avater.SetHighLight(true);
                    ChoicePlayerModel(characmodel.IntID);
                });
            }
        }
    }

    private void RemovePlane()
    {
        // Destroy is deferred, so childCount stays fixed during the loop and the index walks every
        // child. Each child must carry a Button.
        for (int i = 0; i < playerChoiceBoyPlane.transform.childCount; i++)
        {
            playerChoiceBoyPlane.transform.GetChild(i).GetComponent<Button>().onClick.RemoveAllListeners();
            Destroy(playerChoiceBoyPlane.transform.GetChild(i).gameObject);
        }
    }
    
    //更换性别
    private void SelectGender(PlayerGender gender)
    {
        if (gender == playerGender)
        {
            HappyLog.Debug("性别一致 不执行");
            return;
        }

        playerGender = gender;
        BoyBtn.SetSelected(gender == PlayerGender.Boy);
        GirlBtn.SetSelected(gender == PlayerGender.Girl);

        HappyLog.Debug("加载资源：" + selectAssetID);

        // Old widgets are cleared before new ones are built. The highlight then runs a frame
        // later, after the preview has loaded.
        RemovePlane();
        UpdateHeadPortrait(playerGender);
        ChoicePlayerModel(selectAssetID);

        StartCoroutine(HighLightDefaultModel());
    }

    

    /// <summary>
    /// Returns the IntID of the first config row for the gender, or 100 when no row matches. 100 is
    /// also the field's initial value.
    /// </summary>
    private int GetFirstCharacterAssetIdModelByGender(PlayerGender gender)
    {
        foreach (var characmodel in TableData.CharacterModelConfigs.CharacterModelConfig)
        {
            if (characmodel.gender == (int) gender)
            {
                return characmodel.IntID;
            }
        }

        return 100;
    }

    //选择一个模特
    private void ChoicePlayerModel(int id)
    {
        showPlayerModelID = id;
        if(playerModelShowing != null)
            AssetMgr.Instance.DestroyObj(playerModelShowing);
        playerModelShowing = AssetMgr.Instance.LoadAsset(TableData.CharacterModelConfigs.Get(id).precisionHighPath);
        playerModelShowing.transform.SetParent(Init.UIRoot.ModelCamera.transform);
        // The model sits 2 units in front of the model camera and 0.8 below it, turned 180 degrees
        // to face the camera with an 8-degree tilt, on layer 8.
        playerModelShowing.transform.localPosition = new Vector3(0, -0.8f, 2);
        playerModelShowing.transform.localRotation = Quaternion.Euler(8, 180, 0);
        playerModelShowing.transform.localScale = Vector3.one;
        playerModelShowing.layer = 8;

        // bgColor is an HTML colour string from the model's config row, and it tints the backdrop
        // behind the preview.
        ColorUtility.TryParseHtmlString(TableData.CharacterModelConfigs.Get(id).bgColor, out Color rgbaValues);
        playerShowBg.GetComponent<Image>().color = rgbaValues;
    }

    //确认输入昵称
    private void OnConfirmname()
    {
        if (isSwitchPlayerModel == false)
        {
            var param = new Dictionary<string, object>();
            param.Add("playerGender", (int)playerGender);
            param.Add("createPayerModelID", showPlayerModelID);
            // The live preview object is handed over, and ConfirmNamePanel rotates that same
            // object.
            param.Add("model", playerModelShowing);

            Init.UIRoot.Show<ConfirmNamePanel>(param);
        }
        else
        {
            ApiHandler<Msg.modifyBasePlayerResp> apiHandler = new ApiHandler<modifyBasePlayerResp>((Msg.modifyBasePlayerResp resp) =>
            {
                // On any code other than 200 the error is toasted and the panel stays open, so the
                // user can retry.
                if (resp.Code != 200)
                {
                    Init.UIToast.ToastErrorCode(resp.Code);
                    return;
                }
                Close();
                Init.UIToast.Toast("更换了形象");
            });
            
            Init.Account.Modify((int)playerGender, null, null, showPlayerModelID, apiHandler);
        }   
    }

    private void Close()
    {
        Init.UIRoot.Hide<ChoicePlayerModelPanel>();
    }

    public override void OnHide()
    {
        base.OnHide();
        HappyLog.Debug("ChoicePlayerModel OnDestroy");
        confirmPlayerModel.onClick.RemoveAllListeners();
        BoyBtn.Destroys();
        GirlBtn.Destroys();
        returnBtn.onClick.RemoveAllListeners();
            ModelHolder = null;
        title.text = "";
        playerGender = PlayerGender.None;
        isSwitchPlayerModel = false;
        // Destroying the preview and nulling the reference stops UpdatePlayerModelRot and lets the
        // next ChoicePlayerModel start from nothing.
        AssetMgr.Instance.DestroyObj(playerModelShowing);
        playerModelShowing = null;
    }


    void UpdatePlayerModelRot()
    {
        if (playerModelShowing == null)
        {
            return;
        }

        var offsetAngle = DetectionTouchMove();
        playerModelShowing.transform.Rotate(Vector3.up * offsetAngle);
    }


    Vector2 firstTouchPos;

    /// <summary>
    /// Acts only when exactly one finger is down. Began stores the start point. Each Moved frame
    /// turns the x change since the last frame into degrees and then moves the start point. For
    /// example, a 10-pixel leftward move in a 0.016 s frame gives 10 × 57.3 × 0.016 × 0.5 ≈ 4.6
    /// degrees. Any other phase returns 0.
    /// </summary>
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
                offsetAngle = (firstTouchPos.x - endPos.x) * Mathf.Rad2Deg * Time.deltaTime * 0.5f;
                firstTouchPos = endPos;
            }
        }

        return offsetAngle;
    }
}
