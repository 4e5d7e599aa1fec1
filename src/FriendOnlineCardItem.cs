/*
 * One friend card in the list. It shows name with tag, a shortened bio, location and avatar, and
 * forwards clicks with the player and this card's GameObject. Init styles the avatar. SetData
 * fills the content and adds the click listener. OnDestroy removes listeners and tears down the
 * avatar and name items.
 */
using Framework.Event;
using Game.Script.Launcher.SelbeTor;
using static Game.Script.Launcher.SelbeTor.TableData;
using Msg;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class FriendOnlineCardItem : MonoBehaviour
{
    [SerializeField] private Text _desc;
    [SerializeField] private Text _location;
    [SerializeField] private AvatarWidget _avatar;
    [SerializeField] private Button _firendOnlineBtn;
    [SerializeField] private PlayerNameItem _playerNameItem;
    [SerializeField] private OnlinePlaceItem _onlinePlaceItem;
    /// <summary>
    /// Public so FriendListPanel can find a card by its player's uid.
    /// </summary>
    public friendPlayer Player;

    public void Init()
    {
        _avatar.Init();
        _avatar.SetWhiteBg(true);
        _avatar.SetHighLight(false);
    }

    public void SetData(friendPlayer player,UnityEngine.Events.UnityAction<friendPlayer, GameObject> OnClick = null)
    {
        Player = player;
        _playerNameItem.Init(player.Base.Nickname, player.Tag);
        // Bios of 17 or more characters are cut to the first 17 plus "...". A bio of exactly 17
        // characters also gains the suffix; 20 characters show 17 plus "...".
        if (player.Base.Bio.Length >= 17)
        {
            _desc.text = player.Base.Bio.Substring(0, 17) + "...";
        }
        else
        {
            _desc.text = player.Base.Bio;
        }

        _onlinePlaceItem.RefPlace(player.Location, false);
        if (OnClick != null)
        {
            // The lambda captures the player passed to this call, so a click reports that player
            // together with this card's GameObject.
            _firendOnlineBtn.onClick.AddListener(() => { OnClick?.Invoke( player,this.gameObject); });
        }

        if (string.IsNullOrEmpty(player.Base.Bio))
        {
            _desc.gameObject.SetActive(false);
        }
        else
        {
            _desc.gameObject.SetActive(true);
        }

        // The avatar is selected by the player's model id converted to a string.
        _avatar.OnShow(Player.Base.Model.ToString(),true);
    }

    public void OnDestroy()
    {
        _firendOnlineBtn.onClick.RemoveAllListeners();
        _avatar.OnDestroys();
        _playerNameItem.Hide();
    }
}
