/*
 * Player icon in a football team roster: head portrait, shortened name coloured by team, and a
 * voice indicator. Init stores the team info, loads the portrait with a fallback and wires the
 * button to report the player's uid. RefUI rebinds the info and recolours the name.
 * FootBallTalking shows or hides the voice background only for the matching uid. Hide removes the
 * listeners and hides the indicator.
 */
using Framework.Tool;
using Game.Scripts.Entity;
using UnityEngine;
using UnityEngine.UI;

public class PlayerIconItem : MonoBehaviour
{
    [SerializeField] private Image _icon;
    [SerializeField] private Text _name;
    [SerializeField] private GameObject _voiceBg;
    [SerializeField] private Button _iconBtn;

    [HideInInspector]
    public FootBallFileldTeamInfo FootBallFileldTeamInfo;

    private Color _nameColor;

    /// <summary>
    /// Hex strings parsed with ColorUtility: the red one for IsRed players, the blue one for all
    /// others.
    /// </summary>
    private string  _redTeamColor  = "#FC656D";
    private string  _blueTeamColor = "#39B6F1";
    public void Init(FootBallFileldTeamInfo footBallFileldTeamInfo,System.Action<string> action)
    {
        FootBallFileldTeamInfo = footBallFileldTeamInfo;

        var path = AssetPathJoint.GetCharacterTextureAssetPath(FootBallFileldTeamInfo.BasePlayer.Model, CharacterInfoAssetType.HeadPortrait);

        if (string.IsNullOrEmpty(path))
        {
            // Falls back to the portrait of fixed model id 101 when the player's model yields no
            // path.
            path = AssetPathJoint.GetCharacterTextureAssetPath(101, CharacterInfoAssetType.HeadPortrait);
        }

        // The loaded sprite is assigned as is, without instantiating a copy.
        _icon.sprite = AssetLoad.Instance.Load<Sprite>(path);

        // Names longer than 3 characters show their first 3 plus "...", so a 9-letter name shows 3
        // letters and "...". Names of 3 or fewer are shown whole.
        if (FootBallFileldTeamInfo.BasePlayer.Nickname.Length > 3)
        {
            _name.text = FootBallFileldTeamInfo.BasePlayer.Nickname.Substring(0, 3) + "...";
        }
        else
        {
            _name.text = FootBallFileldTeamInfo.BasePlayer.Nickname;
        }

        _iconBtn.onClick.AddListener(delegate
        {
            // Reads the field at click time, so after RefUI the button reports the newly bound
            // player's uid.
            action?.Invoke(FootBallFileldTeamInfo.BasePlayer.Uid);
        });

        _voiceBg.SetActive(false);

        if (footBallFileldTeamInfo.IsRed)
        {
            ColorUtility.TryParseHtmlString(_redTeamColor, out _nameColor);
        }
        else
        {
            ColorUtility.TryParseHtmlString(_blueTeamColor, out _nameColor);
        }

        _name.color = _nameColor;
    }
    public void Hide()
    {
        _iconBtn.onClick.RemoveAllListeners();
        _voiceBg.SetActive(false);
    }

    /// <summary>
    /// Updates only the stored info and the name colour. The portrait and name text keep their Init
    /// values.
    /// </summary>
    public void RefUI(FootBallFileldTeamInfo footBallFileldTeamInfo)
    {
        FootBallFileldTeamInfo = footBallFileldTeamInfo;
        if (footBallFileldTeamInfo.IsRed)
        {
            ColorUtility.TryParseHtmlString(_redTeamColor, out _nameColor);
        }
        else
        {
            ColorUtility.TryParseHtmlString(_blueTeamColor, out _nameColor);
        }
        _name.color = _nameColor;
    }

    public  void FootBallTalking(string uid,bool isTalking)
    {
        // Compares against the currently stored info, so after RefUI only the new player's uid
        // toggles the indicator.
        if (uid == FootBallFileldTeamInfo.BasePlayer.Uid)
        {
            _voiceBg.SetActive(isTalking);
        }
    }
}
