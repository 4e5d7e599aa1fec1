/*
 * Provides a tuning panel for AppConst movement, rotation, animation, camera and circling-radius
 * values. OnInit fills the fields from AppConst once, and confirm writes the parsed text back.
 * Both steps first require an ECS entity for the account's Uid and otherwise only log a failure.
 * Progress messages are appended to logText with no separator.
 */
using Game.Script.Launcher.SelbeTor;
using UnityEngine;
using UnityEngine.UI;

public class GameBackgroundPanel : UIBase
{
    public Text  logText;
    public InputField moveSpeed;
    public InputField rotationSpeed;
    public InputField aniIdleSpeed;
    public InputField aniWalkSpeed;
    public InputField cameraToTargetDistance;
    public InputField cameraToTargetHeight;
    public InputField _minDis;
    public InputField _maxDis;
    public Button     confirmBut;
    public Button     closeBut;

    public override void OnInit()
    {
        base.OnInit();
        AddButtonEvent();
        SetInputFieldData();
    }

    public override void OnShow()
    {
        base.OnShow();
        SetPanelState(true);
    }

    public override void OnHide()
    {
        base.OnHide();
        RemoveButtonEvent();
        SetPanelState(false);
    }

    private void SetPanelState(bool state)
    {
        // The guard skips SetActive when the object is already in the requested state.
        if (gameObject.activeSelf != state)
            gameObject.SetActive(state);
    }

    private void AddButtonEvent()
    {
        confirmBut.onClick.AddListener(ConfirmButOnClick);
        closeBut.onClick.AddListener(CloseButOnClick);
    }

    private void RemoveButtonEvent()
    {
        confirmBut.onClick.RemoveListener(ConfirmButOnClick);
        closeBut.onClick.RemoveListener(CloseButOnClick);
    }

    private void ConfirmButOnClick()
    {
        SetGameInfo();
    }

    private void CloseButOnClick()
    {
        Init.UIRoot.Hide<GameBackgroundPanel>();
    }

    /// <summary>
    /// Runs only from OnInit, so later shows keep the text from the first fill rather than the
    /// current AppConst values.
    /// </summary>
    private void SetInputFieldData()
    {
        EmptyLog();
        if (Init.EcsWorld.GetEntityByNetID(Init.Account.Uid) == null)
        {
            EmptyAndSetLog("初始化失败！entity 为空！");
            return;
        }

        moveSpeed.text = AppConst.Speed.ToString();
        AndSetLog("初始化移动速度。");

        rotationSpeed.text = AppConst.RotationSpeed.ToString();
        AndSetLog("初始化旋转速度。");

        aniIdleSpeed.text = AppConst.AniIdleSpeed.ToString();
        AndSetLog("初始化IdleAni速度。");

        aniWalkSpeed.text = AppConst.AniWalkSpeed.ToString();
        AndSetLog("初始化WalkAni速度。");

        cameraToTargetDistance.text = AppConst.cameraToTargetDistance.ToString();
        AndSetLog("初始化摄像机距离。");

        cameraToTargetHeight.text = AppConst.cameraToTargetHeight.ToString();
        AndSetLog("初始化摄像机高度。");

        _minDis.text = AppConst.MinDis.ToString();
        AndSetLog("初始化最小转圈半径");

        _maxDis.text = AppConst.MaxDis.ToString();
        AndSetLog("初始化最大转圈半径。");
    }

    private void SetGameInfo()
    {
        EmptyLog();
        if (Init.EcsWorld.GetEntityByNetID(Init.Account.Uid) == null)
        {
            EmptyAndSetLog("设置失败！entity 为空！");
            return;
        }

        // Speed and RotationSpeed use int.Parse, so "1.5" or empty text throws. A throw partway
        // through leaves earlier fields applied and later ones unchanged.
        AppConst.Speed = int.Parse(moveSpeed.text);
        AndSetLog("设置移动速度完成！");

        AppConst.RotationSpeed = int.Parse(rotationSpeed.text);
        AndSetLog("设置旋转速度完成!");

        AppConst.AniIdleSpeed = float.Parse(aniIdleSpeed.text);
        AndSetLog("设置IdleAni速度完成!");

        AppConst.AniWalkSpeed = float.Parse(aniWalkSpeed.text);
        AndSetLog("设置WalkAni速度完成!");

        AppConst.cameraToTargetDistance = float.Parse(cameraToTargetDistance.text);
        AndSetLog("设置CameraDistance完成!");
        
        AppConst.cameraToTargetHeight = float.Parse(cameraToTargetHeight.text);
        AndSetLog("设置CameraHeight完成!");
        
        AppConst.MinDis = float.Parse(_minDis.text);
        AndSetLog("设置最小转圈半径完成");
        
        AppConst.MaxDis = float.Parse(_maxDis.text);
        AndSetLog("设置最大转圈半径完成");
    }


    private void EmptyAndSetLog(string data)
    {
        EmptyLog();
        AndSetLog(data);
    }

    private void AndSetLog(string data)
    {
        // Appends without a separator. For example, "A" then "B" shows "AB".
        logText.text += data;
    }

    private void EmptyLog()
    {
        logText.text = string.Empty;
    }
}
