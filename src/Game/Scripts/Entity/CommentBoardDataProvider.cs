/*
 * Keeps the paged message-board list for the comment panel and exchanges its requests and replies
 * with the server. Fetch sends a page request. When the reply arrives, the messages are put in
 * front of the shared _data list and either OnRefresh (first page, -1) or OnLoadMore is raised. A
 * next page of -1 in the reply sets IsEnd. The constructor listens for create, delete and like
 * replies, and every listen handle goes into _unListens so Release can drop them together.
 */
using System.Collections.Generic;
using Framework.Net;
using Framework.Tool;
using Framework.Log;
using Msg;
using Launcher = Game.Script.Launcher;

#nullable enable

namespace Game.Scripts.Entity
{
	public sealed class CommentBoardDataProvider : BaseListDataProvider<hgMes>
	{
		public bool IsEnd = false;
		/// <summary>
		/// Set just before a page request is sent and cleared when any page reply arrives, error or
		/// not, so a Fetch made while one is in flight is ignored.
		/// </summary>
		private bool IsFetching = false;

		private int _nextPage = -1;

		//这里进行net回调的监听会代理，避免内存泄漏
		private List<UnListen> _unListens = new List<UnListen>();

		public CommentBoardDataProvider()
		{
			_unListens.Add(Launcher.SelbeTor.Init.Net.Listen<delMessageResp>(data =>
			{
				if (data.Code != 200)
				{
					Launcher.SelbeTor.Init.UIToast.ToastErrorCode(data.Code);
				}
				else
				{
					Launcher.SelbeTor.Init.UIToast.Toast("删除了留言");
				}
			}));
			
			
			_unListens.Add(Launcher.SelbeTor.Init.Net.Listen<createMessageResp>(data =>
			{
				if (data.Code != 200)
				{
					Launcher.SelbeTor.Init.UIToast.ToastErrorCode(data.Code);
				}
				else
				{
					// The reply's author gets the local account's model and star tag before the
					// message is added.
					data.SingleMes.Author.Model = Launcher.SelbeTor.Init.Account.AccountInfo.Model;
					data.SingleMes.Author.Isstar = Launcher.SelbeTor.Init.Account.PlayerTag.Star;
					Add(data.SingleMes);
					Launcher.SelbeTor.Init.UIToast.Toast("留言了哦");
				}
			}));
			
			
			
			_unListens.Add(Launcher.SelbeTor.Init.Net.Listen<messageLikeResp>(data =>
			{
				if (data.Code != 200)
				{
					Launcher.SelbeTor.Init.UIToast.ToastErrorCode(data.Code);
				}
				else
				{
					// Only the first cached message with the replied id is reported; with no match
					// nothing is raised.
					foreach (var mes in _data)
					{
						if (data.MesId.Equals(mes.MesId))
						{
							OnUpdate?.Invoke(mes, IndexOf(mes));
							break;
						}

					}
				}
			}));
		}

		public override void Refresh()
		{
			_nextPage = -1;
			_data.Clear();
			IsEnd = false;
			Fetch(_nextPage);
		}

		public override void LoadMore()
		{
			if (IsEnd)
			{
				Launcher.SelbeTor.Init.UIToast.Toast("没有更多了");
				return;
			}

			Fetch(_nextPage);
		}

		public void Release()
		{
			base.Release();
			_nextPage = -1;
			IsEnd = false;
			foreach (var unListen in _unListens)
			{
				unListen?.Invoke();
			}

			_unListens.Clear();
		}

		public void Fetch(int nextPage)
		{
			HappyLog.Debug("尝试获取留言板：" + nextPage);
			if (IsFetching)
			{
				HappyLog.Debug("上一个请求还没回来，不请求");
				return;
			}

			var req = new getMessageBoardReq
			{
				Page = nextPage,
				Uid = Launcher.SelbeTor.Init.Account.Uid
			};

			_unListens.Add(Launcher.SelbeTor.Init.Net.Listen<getMessageBoardResp>(data =>
			{
				IsFetching = false;
				
				if (data.Code != 200)
				{
					Launcher.SelbeTor.Init.UIToast.ToastErrorCode(data.Code);
				}
				else
				{
					HappyLog.Debug("获取留言板：" + data.MesList.Count);
					_nextPage = data.NextPage;
					if (_nextPage == -1)
					{
						IsEnd = true;
					}

					// Each page goes in front of the cached list, so after page A and then page B,
					// _data holds B followed by A.
					_data.InsertRange(0, data.MesList);
					var newData = new List<hgMes>();
					newData.InsertRange(0, data.MesList);

					// Decided by the page this request asked for, not the updated _nextPage: a
					// request for -1 is a refresh.
					if (nextPage == -1)
					{
						OnRefresh?.Invoke(newData, IsEnd);
					}
					else
					{
						OnLoadMore?.Invoke(newData, IsEnd);
					}
				}
			}, autoDisConnect: true));
			IsFetching = true;
			Launcher.SelbeTor.Init.Net.Send(req);
		}

		public void SendMessage(string msg)
		{
			var req = new createMessageReq
			{
				Uid = Launcher.SelbeTor.Init.Account.Uid,
				Content = msg
			};
			Launcher.SelbeTor.Init.Net.Send(req);
			HappyLog.Debug("尝试发送留言");
		}

		public void LikeMessage(hgMes mes, bool isLike)
		{
			var req = new messageLikeReq()
			{
				Uid = Launcher.SelbeTor.Init.Account.Uid,
				MesId = mes.MesId,
				Page = -1,
				Like = isLike
			};
			Launcher.SelbeTor.Init.Net.Send(req);
		}

		public void DeleteMessage(hgMes mes)
		{
			// Only removes it from the local list through the base class; no request is sent here.
			Delete(mes);
		}
	}
}
