/*
 * A reusable avatar cell that shows either a character's head portrait or a number in the
 * portrait's place, with an optional background and a highlight frame. OnShow loads the portrait
 * for a model id and falls back to the path for id 101 when none is found. OnShowNumber hides the
 * portrait and shows a count instead. OnDestroys drops click listeners and hides every part so the
 * widget can be shown again.
 */
using System;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class AvatarWidget : MonoBehaviour
{
    [SerializeField] private GameObject _bg; //白底背景
    [SerializeField] private GameObject _count; //数量
    [SerializeField] private GameObject _redBg; //选中
    [SerializeField] private GameObject _avatar; //头像
    [HideInInspector] public string modelId;

    public void Init()
    {
        transform.localScale = Vector3.one;
    }

    public void OnShow(string modelId, bool isShowBg = true)
    {
        this.modelId = modelId;
        _avatar?.SetActive(true);
        _bg?.SetActive(isShowBg);
        _count?.SetActive(false);
        // int.Parse throws on a model id that is not an integer string.
        string url = AssetPathJoint.GetCharacterTextureAssetPath(int.Parse(modelId), CharacterInfoAssetType.HeadPortrait);
        if (string.IsNullOrEmpty(url))
        {
            url = AssetPathJoint.GetCharacterTextureAssetPath(101, CharacterInfoAssetType.HeadPortrait);
        }

        Sprite sprite = Singleton<AssetLoad>.Instance.Load<Sprite>(url);
        // Assigns an instantiated copy of the loaded sprite, not the loaded asset itself.
        _avatar.GetComponent<Image>().sprite = Object.Instantiate(sprite);
    }

    public void OnShowNumber(int count)
    {
        _avatar?.SetActive(false);
        _bg?.SetActive(true);
        _count?.SetActive(true);
        _count.GetComponent<Text>().text = count.ToString();
    }

    public void OnClick(UnityAction onClick)
    {
        // Each call adds another listener; they build up until OnDestroys removes them all.
        _avatar.gameObject.GetComponent<Button>().onClick.AddListener(onClick);
    }

    public void SetHighLight(bool isHighLight)
    {
        _redBg?.SetActive(isHighLight);
    }

    public void SetWhiteBg(bool isNeedWhiteBg)
    {
        _bg?.SetActive(isNeedWhiteBg);
    }

    public void OnDestroys()
    {
        modelId = null;
        _avatar?.GetComponent<Button>()?.onClick.RemoveAllListeners();
        _bg?.SetActive(false);
        _redBg?.SetActive(false);
        _avatar?.SetActive(false);
        _count?.SetActive(false);
    }
}
