/*
 * Fills the local player's map marker with a head portrait for a model id, falling back to model
 * 101 when no path is returned. The marker destroys its own sprite copy when it goes away.
 */
using Framework.Tool;
using UnityEngine;
using UnityEngine.UI;

public class MapPlayerPoint : MonoBehaviour
{
    [SerializeField] private GameObject _avatar;
    
    [HideInInspector]
    private string modelId;

    public void OnShow(string modelId)
    {
        this.modelId = modelId;
        string spriteName = AssetPathJoint.GetCharacterTextureAssetPath(int.Parse(modelId), CharacterInfoAssetType.HeadPortrait);
        if (string.IsNullOrEmpty(spriteName))
        {
            spriteName = AssetPathJoint.GetCharacterTextureAssetPath(101, CharacterInfoAssetType.HeadPortrait);
        }
        // The instantiated copy belongs to this marker, which is why OnDestroy may destroy it.
        var sprite = GameObject.Instantiate(Singleton<AssetLoad>.Instance.Load<Sprite>(spriteName));
        _avatar.GetComponent<Image>().sprite = sprite;
    }

    private void OnDestroy()
    {
        Destroy(_avatar.GetComponent<Image>().sprite);
    }
}
