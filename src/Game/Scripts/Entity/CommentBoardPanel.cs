/*
 * Shows the message board as a recycled vertical list where the player can post, like and delete
 * messages. On init it builds a CommentBoardDataProvider and subscribes to its refresh, add and
 * load-more events. Each of these copies valid messages into _playerMesData, which the scroll rect
 * reads through GetItemCount and RefreshItemAct. OnShow starts a refresh, and scrolling into the
 * Top band asks for the next page, while a timer polls the online count. OnHide undoes this: it
 * releases the provider, removes listeners, stops the timer, destroys list items and clears the
 * data.
 */
using System.Collections.Generic;
using DG.Tweening;
using Framework.Event;
using Framework.Event.Args;
using Framework.Tool;
using Framework.Log;
using Game.Script.Launcher.SelbeTor;
using Logical;
using Msg;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Launcher = Game.Script.Launcher;

namespace Game.Scripts.Entity
{
	public class CommentBoardPanel : UIBase
	{
		private enum Status
		{
			Top,
			Scrolling,
			Bottom
		}

		private List<hgMes> _playerMesData = new List<hgMes>();
		private CommentBoardDataProvider _messageBoardDataProvider;
		
		[SerializeField]
		private GameObject _emptyContent;

		public GameObject _msgMountContent;
		public VerticalLayoutGroup _itemLayoutGroup;
		public Button _sendBtn;
		[SerializeField] private InputField _inputField;
		private GameObject _loadingCard;

		[SerializeField] private Text _titleText;

		[SerializeField] private Text _onlineCountText;
		private uint _onlineCountTimer;
		public Button _closeBtn;

		//调整聊天消息框位置相
		[SerializeField] private RectTransform _chatMsgBar; //调整输入框位置
		[SerializeField] private RectTransform _MsgViewPort; //根据输入框适应的Mask
		[SerializeField] private EventTrigger _eventTrigger;

		[SerializeField] private LoopVerticalScrollRect _loopVerticalScrollRect;

		/// <summary>
		/// Starts as Bottom, so the first scroll into the Top band counts as a change and loads
		/// more.
		/// </summary>
		private Status _status = Status.Bottom;
		public Framework.Net.UnListen sceneDetailsRespUnListen;

		private UnSubscribe _delSubscribe;

		#region 监测滚动条状态，判断是否可以下拉，上拉

		private void CheckListStatus()
		{
			var preStatus = _status;
			// A position of 1 or more is Bottom, 0.3 or less is Top, anything between is
			// Scrolling; for example 0.2 gives Top and 0.5 gives Scrolling.
			if (_loopVerticalScrollRect.verticalNormalizedPosition >= 1)
			{
				_status = Status.Bottom;
			}
			else if (_loopVerticalScrollRect.verticalNormalizedPosition <= 0.3f)
			{
				_status = Status.Top;
			}
			else
			{
				_status = Status.Scrolling;
			}

			// With the first item at index 0 or below and no more pages, the end card is shown
			// unless the empty placeholder is already up. Once the first item index is past 0, the
			// card is put back.
			if (_loopVerticalScrollRect.itemTypeStart <= 0 && _messageBoardDataProvider.IsEnd)
			{
				if (_emptyContent.activeSelf == false)
				{
					RefreshLoadingStatus(true);
				}
			}
			else if (_loopVerticalScrollRect.itemTypeStart > 0)
			{
				RefreshLoadingStatus(false);
			}

			// LoadMore fires only on the change into Top, not on every scroll event while the list
			// stays there.
			if (preStatus != _status)
			{
				switch (_status)
				{
					case Status.Top:
						HappyLog.Debug("Top");
						_messageBoardDataProvider.LoadMore();
						break;
					case Status.Scrolling:
						break;
					case Status.Bottom:
						break;
				}
			}
		}

		#endregion

		public override void OnInit()
		{
			_inputField.onValueChanged.AddListener(InputChangeOnValue);
			_messageBoardDataProvider = new CommentBoardDataProvider();
			// Whitespace-only text is rejected: "  \n " trims to empty and shows a toast. Valid
			// text is sent as typed, untrimmed, and the field is cleared at once without waiting
			// for the reply.
			_sendBtn.onClick.AddListener(() =>
			{
				if (_inputField.text.Trim().Replace("\n", "").Length <= 0)
				{
					Launcher.SelbeTor.Init.UIToast.Toast("输入不可以为空哦");
					_inputField.text = "";
					return;
				}

				_messageBoardDataProvider.SendMessage(_inputField.text);
				_inputField.text = "";
			});
			_messageBoardDataProvider.OnRefresh += OnRefresh;
			_messageBoardDataProvider.OnAdd += OnAdd;
			_messageBoardDataProvider.OnLoadMore += OnLoadMore;
			_closeBtn.onClick.AddListener(() => { Launcher.SelbeTor.Init.UIRoot.Hide<CommentBoardPanel>(null); });

			// Three cases: the player's own home, another home, or any other space. The title
			// shortens the name with SubName, while the placeholder keeps it in full.
			if (GameSpaceInfo.Instance.IsMyHomeSence())
			{
				_titleText.text = $"{SubName(Launcher.SelbeTor.Init.Account.AccountInfo.Nickname)}的小屋";
				_inputField.placeholder.GetComponent<Text>().text = $"在{Launcher.SelbeTor.Init.Account.AccountInfo.Nickname}的小屋留言";
			}
			else if (GameSpaceInfo.Instance.IsHomeSence(GameSpaceInfo.Instance.GetCurrentTownId()))
			{
				_titleText.text = $"{SubName(GameSpaceInfo.Instance.GetCurrentSpaceName())}的小屋";
				_inputField.placeholder.GetComponent<Text>().text = $"在{GameSpaceInfo.Instance.GetCurrentSpaceName()}的小屋留言";
			}
			else
			{
				_titleText.text = GameSpaceInfo.Instance.GetCurrentSpaceName();
				_inputField.placeholder.GetComponent<Text>().text = $"在{GameSpaceInfo.Instance.GetCurrentSpaceName()}留言";
			}

			//在线人数定时器
			_onlineCountTimer = Launcher.SelbeTor.Init.TimerMgr.CreateTimer(3, true, false, (u, objects) => { FetchOnlineCount(); });
			Launcher.SelbeTor.Init.TimerMgr.StartTimer(_onlineCountTimer);

			// Fills the count at once instead of waiting for the timer's first tick.
			FetchOnlineCount();

			//绑定列表的Action
			_loopVerticalScrollRect.DataSource.RefreshItemAct = RefreshItemAct;
			// The scroll rect gets its item count and each cell's content through these two
			// callbacks, both backed by _playerMesData.
			_loopVerticalScrollRect.DataSource.SetItemCount = GetItemCount;

			_delSubscribe = Launcher.SelbeTor.Init.Event.Subscribe<DelCommentEvent>(OnDel);
		}


		/// <summary>
		/// Cuts the name to at most 9 bytes in the default encoding and adds "..." when it is
		/// longer. A character the cut splits is dropped whole.
		/// </summary>
		private string SubName(string subName)
		{
			// A 12-byte name has its first 9 bytes decoded and "..." added; a 6-byte name comes
			// back unchanged.
			byte[] nameByte = System.Text.Encoding.Default.GetBytes(subName);

			string showName = System.Text.Encoding.Default.GetString(nameByte, 0, nameByte.Length > 9 ? 9 : nameByte.Length).TrimEnd('\uFFFD');

			if (nameByte.Length > 9)
			{
				return $"{showName}...";
			}
			else
			{
				return $"{showName}";
			}
		}

		private void InputChangeOnValue(string str)
		{
			// The remainder of the field height divided by 102 becomes the viewport's bottom
			// offset: a height of 150 gives 48, and a height of 204 gives 0.
			float bottom = (_inputField.gameObject.GetComponent<RectTransform>().rect.height) % 102;
			_MsgViewPort.offsetMin = Vector2.up * bottom;
		}

		//获取在线人数
		private void FetchOnlineCount()
		{
			var req = new sceneDetailsReq()
			{
				Uid = Launcher.SelbeTor.Init.Account.Uid
			};
			// The field holds the handle of the latest listener, which OnHide invokes. A reply
			// with a non-200 code leaves the shown count as it is.
			sceneDetailsRespUnListen = Launcher.SelbeTor.Init.Net.Listen<sceneDetailsResp>(data =>
			{
				if (data.Code != 200)
					return;
				_onlineCountText.text = $"{data.SceneCount} 人在线";
			}, autoDisConnect: true);
			Launcher.SelbeTor.Init.Net.Send(req);
		}

		public override void OnShow()
		{
			base.OnShow();
			_messageBoardDataProvider.Refresh();
		}

		/// <summary>
		///当itemCount位变化后，刷新item（类似unity本身列表的refreshItemAct）
		/// </summary>
		/// <param name="refObj"></param>
		private void RefreshItemAct(Transform refObj, int index)
		{
			var itemUIBase = refObj.GetComponent<ItemUIBase>();
			if (itemUIBase)
			{
				// Cells whose index falls outside the data are left untouched.
				if (index >= _playerMesData.Count || index < 0)
					return;
				itemUIBase.RefreshItem(index, _playerMesData[index], new UnityAction<bool>((b) =>
				{
						// Reads the message at the captured index at the moment the like toggle
						// fires.
						_messageBoardDataProvider.LikeMessage(_playerMesData[index], b);
				}));
			}
			else
			{
				Debug.LogError("itemUIBase == null   index:" + index);
			}
		}

		private int GetItemCount()
		{
			return _playerMesData.Count;
		}

		/// <summary>
		/// 监听删除事件
		/// </summary>
		/// <param name="delCommentEvent"></param>
		private void OnDel(DelCommentEvent delCommentEvent)
		{
			RefreshLoadingStatus(false);
			for (int i = 0; i < _playerMesData.Count; i++)
			{
				// Matched by message id, and only the first match is removed. The scroll rect is
				// told the index carried by the event.
				if (delCommentEvent.HgMesID == _playerMesData[i].MesId)
				{
					_messageBoardDataProvider.DeleteMessage(_playerMesData[i]);
					_playerMesData.RemoveAt(i);
					_loopVerticalScrollRect.DelInfoRefresh(delCommentEvent.Index);
					break;
				}
			}

			// When the last message is gone, the cells are cleared and the empty placeholder is
			// shown.
			if (_playerMesData.Count <= 0)
			{
				_loopVerticalScrollRect.ClearAllItem();
				_emptyContent.SetActive(true);
				RefreshLoadingStatus(false);
			}
			else
			{
				_emptyContent.SetActive(false);
			}
		}

		/// <summary>
		///新增--发送消息回调
		/// </summary>
		/// <param name="changedData"></param>
		private void OnAdd(hgMes changedData, int index)
		{
			RefreshLoadingStatus(false);
			// A newly posted message goes to the end of the list.
			InsertComment(changedData, true);
			RefreshEmptyContent();
			_loopVerticalScrollRect.AddInfoRefresh();
		}

		/// <summary>
		/// 加载更多的回调
		/// </summary>
		/// <param name="changedData"></param>
		/// <param name="isEnd"></param>
		private void OnLoadMore(List<hgMes> changedData, bool isEnd)
		{
			HappyLog.Debug("留言板数据OnLoadMore :" + changedData.Count);

			// Walking the page backwards while inserting at the front keeps its order: an existing
			// [c, d] and a page [a, b] become [a, b, c, d].
			for (int i = changedData.Count - 1; i >= 0; i--)
			{
				InsertComment(changedData[i], false);
			}

			_loopVerticalScrollRect.RefreshCellsNoMove();
		}


		//销毁方法
		private void DestroyItems()
		{
			// Only children carrying a CommentItem are hidden and unloaded; the loading card is
			// destroyed separately below.
			for (int i = 0; i < _msgMountContent.transform.childCount; i++)
			{
				var item = _msgMountContent.transform.GetChild(i).GetComponent<CommentItem>();
				if (item)
				{
					item.Hide();
					Singleton<PrefabsLoad>.Instance.UnLoad(_msgMountContent.transform.GetChild(i).gameObject);
					HappyLog.Debug("销毁item!");
				}
			}

			if (_loadingCard)
			{
				Singleton<AssetMgr>.Instance.DestroyObj(_loadingCard);
			}
		}

		/// <summary>
		/// 刷新的回调
		/// </summary>
		/// <param name="changedData"></param>
		/// <param name="isEnd"></param>
		private void OnRefresh(List<hgMes> changedData, bool isEnd)
		{
			HappyLog.Debug("留言板数据刷新:" + changedData.Count);
			foreach (var data in changedData)
			{
				// Refresh pages are appended in the order received.
				InsertComment(data, true);
			}
			// The scroll listener is added here, once data is present, and all scroll listeners
			// are removed in OnHide.
			ListenScroll();

			RefreshEmptyContent();

			//Cells加载现有数据并刷新
			_loopVerticalScrollRect.RefreshInfo();
		}


		/// <summary>
		/// 刷新留言板为空的情况
		/// </summary>
		private void RefreshEmptyContent()
		{
			// Emptiness comes from the provider's list, not from _playerMesData.
			_emptyContent.SetActive(_messageBoardDataProvider.IsEmpty());
			HappyLog.Debug($"是否为空：{_messageBoardDataProvider.IsEmpty()}");
		}

		/// <summary>
		/// 监听滚动条
		/// </summary>
		private void ListenScroll()
		{
			_loopVerticalScrollRect.onValueChanged.AddListener(_ => { CheckListStatus(); });
		}


		/// <summary>
		///刷新加载状态
		/// </summary>
		/// <param name="isEnd"></param>
		private void RefreshLoadingStatus(bool isEnd)
		{
			if (isEnd)
			{
				// Loaded once under the viewport and marked ignoreLayout so the vertical layout
				// group does not position it; its text is set to size 33.
				if (_loadingCard == null)
				{
					_loadingCard = Singleton<PrefabsLoad>.Instance.Load("Prefab/UI/CommentBoard/CommentLoadingCard", _loopVerticalScrollRect.viewport.transform);

					_loadingCard.AddComponent<LayoutElement>().ignoreLayout = true;
					var text = _loadingCard.transform.Find("Text").GetComponent<Text>();
					if (text)
					{
						text.fontSize = 33;
					}
				}

				// Moved under the content, anchored to the top edge with a height of 60 and an
				// upward offset of 60, then switched to its end state.
				_loadingCard.transform.SetParent(_msgMountContent.transform);
				var rect = _loadingCard.transform.GetComponent<RectTransform>();
				rect.anchorMax = new Vector2(1, 1);
				rect.anchoredPosition = Vector2.up * 60;
				rect.sizeDelta = Vector2.up * 60;
				_loadingCard.GetComponent<CommentLoadingCard>().SetIsEnd(isEnd);
			}
			else
			{
				if (_loadingCard)
				{
					// Turning the card off parks it back under the viewport instead of destroying
					// it.
					_loadingCard.transform.SetParent(_loopVerticalScrollRect.viewport.transform);
					_loadingCard.GetComponent<CommentLoadingCard>().SetIsEnd(isEnd);
				}
			}
		}

		//插入新评论
		private void InsertComment(hgMes hgMes, bool isInsert2Bottom)
		{
			//过滤不该出现的情况--确认是不是MONGODB传过来的内容全不全
			if (hgMes.MesContent == string.Empty || hgMes.MesId == string.Empty)
				return;
			
			
			//isInsert2Bottom：判断是新增只之后的预留参数，用于指派新增位置
			if (isInsert2Bottom)
				_playerMesData.Add(hgMes);
			else
				_playerMesData.Insert(0, hgMes);
		}

		/// <summary>
		/// 在关闭的时候把数据引用都全部释放
		/// </summary>
		public override void OnHide()
		{
			HappyLog.Debug("释放留言板");
			//释放掉网络的引用
			_messageBoardDataProvider.Release();
			_closeBtn.onClick.RemoveAllListeners();
			_sendBtn.onClick.RemoveAllListeners();
			_loopVerticalScrollRect.onValueChanged.RemoveAllListeners();

			_emptyContent.SetActive(false);

			// The timer is stopped before it is destroyed, and its id is zeroed afterwards.
			Launcher.SelbeTor.Init.TimerMgr.StopTimer(_onlineCountTimer);
			Launcher.SelbeTor.Init.TimerMgr.DestroyTimer(_onlineCountTimer);
			_onlineCountTimer = 0;
			//删除cell中的所有对象以防出问题
			DestroyItems();
			sceneDetailsRespUnListen?.Invoke();
			sceneDetailsRespUnListen = null;
			//清空ui数据
			_delSubscribe?.Invoke();
			// Clearing the local list lets the next OnShow refresh start from an empty list.
			_playerMesData.Clear();
			_loopVerticalScrollRect.ClearCells();
		}
	}
}
