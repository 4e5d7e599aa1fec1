/*
 * Plays a black mask transition with a centred avatar whenever a BlackMaskEvent arrives. Start
 * subscribes to the event and loads the account's head portrait. Each event refreshes the avatar
 * and activates the object. It then tweens the mask up (open) or back to scale 1 (closed) and
 * starts a coroutine that scales the avatar after a delay. When the mask finishes growing, the
 * object deactivates itself. OnDestroy drops the event subscription.
 */
using UnityEngine;
using DG.Tweening;
using Framework.Event;
using Game.Script.Launcher.SelbeTor;
using Framework.Event.Args;
using UnityEngine.UI;
using System.Collections;
using System;
using Framework.Tool;

public class BlackMaskPanel : MonoBehaviour
{
    [Tooltip("中间头像")] public GameObject _avatar;
    [Tooltip("头像")] public Image _image;
    [Tooltip("黑色遮罩")] public GameObject _mask;

    /// <summary>
    /// -1 stands for "no portrait loaded". RefreshAvatar skips reloading when the account model
    /// equals this value.
    /// </summary>
    private int _modelId = -1;
    private bool isOpen;

    private UnSubscribe _unSubscribe;

    void Start()
    {
        _unSubscribe = Init.Event.Subscribe(new EventListener<BlackMaskEvent>(e =>
        {
            SetStatus(e.isOpen);
        }));
        RefreshAvatar();
    }

    private void RefreshAvatar()
    {
        var model = Init.Account?.AccountInfo?.Model;
        // Returns early when the account, its info or its model is absent, or when the model
        // equals _modelId.
        if (!model.HasValue || model.Value == _modelId)
        {
            return;
        }

        var path = AssetPathJoint.GetCharacterTextureAssetPath(Init.Account.AccountInfo.Model, CharacterInfoAssetType.HeadPortrait);
        if (string.IsNullOrEmpty(path))
        {
            // Falls back to the portrait of fixed model id 101 when the account's model yields no
            // path.
            path = AssetPathJoint.GetCharacterTextureAssetPath(101, CharacterInfoAssetType.HeadPortrait);
        }
        // Instantiate gives the image its own copy of the loaded sprite.
        _image.sprite = UnityEngine.Object.Instantiate(AssetLoad.Instance.Load<Sprite>(path));
    }

    private void SetStatus(bool open)
    {
        RefreshAvatar();
        gameObject.SetActive(true);
        isOpen = open;
        if (isOpen)
        {
            // Opening grows the mask to 23 times its size over 0.5 s, then deactivates the whole
            // panel.
            _mask.transform.DOScale(Vector3.one * 23, 0.5f).onComplete = () =>
            {
                gameObject.SetActive(false);
            };
        }
        else
        {
            // Closing shrinks the mask back to scale 1 over 0.5 s and leaves the panel active.
            _mask.transform.DOScale(Vector3.one, 0.5f).onComplete = () =>
            {
            };
        }

        StartCoroutine(SetAvatarStatus());
    }

    IEnumerator SetAvatarStatus()
    {
        // The avatar delay is 0 s when opening and 0.3 s when closing, so on close the avatar
        // appears after the mask has been shrinking for 0.3 of its 0.5 s.
        if (isOpen)
        {
            yield return new WaitForSeconds(0.0f);
        }
        else
        {
            yield return new WaitForSeconds(0.3f);
        }

        // Each branch first snaps the avatar with a zero-length tween, then animates it over 0.2
        // s. The open case goes from full size to zero; the closed case goes from zero to full
        // size.
        if (isOpen)
        {
            //关闭时
            _avatar.transform.DOScale(Vector3.one, 0);
            _avatar.transform.DOScale(Vector3.zero, 0.2f);
        }
        else
        {
            //开启时
            _avatar.transform.DOScale(Vector3.zero, 0);
            _avatar.transform.DOScale(Vector3.one, 0.2f);
        }
    }

    private void OnDestroy()
    {
        _unSubscribe?.Invoke();
        _unSubscribe = null;
    }
}
