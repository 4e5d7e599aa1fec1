/*
 * Holds the logged-in player's record and drives login, character creation and profile edits over
 * SelbeTor.Init.Net. Each request method builds a request message, registers a response listener
 * and sends. Every login response ends in OnLogin. On success OnLogin saves the token, restarts
 * the heartbeat with the uid at the after-login interval and fires LoginEvent. On failure it
 * restarts the heartbeat with the connection sign at the pre-login interval. Init must run before
 * FetchAccountFromNet, because only Init listens for the player-details reply that fills
 * AccountInfo.
 */
using System;
using System.Collections.Generic;
using Framework.Event.Args;
using Framework.Log;
using Framework.Net;
using Framework.Tool;
using Framework.Voice;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Account.Events;
using Game.Scripts.UI;
using Msg;
using UnityEngine;
using WebSocketSharp;
using SelbeTor = Game.Script.Launcher.SelbeTor;

namespace Game.Scripts.Account
{
    public class AccountInfo
    {
        public string uid;
        public int model;
        public int gender;
        public string nickname;
        public int idcard;
        public bool isNeedCreatePlayer=true;
    }
 
    public sealed class AccountManager : Singleton<AccountManager>
    {
        /// <summary>
        /// KV keys for the saved login token and the last phone number. OnLogin writes the token,
        /// and TokenLogin and HasToken read it.
        /// </summary>
        private static string KV_ACCOUNT_TOKEN = "KV_ACCOUNT_TOKEN";
        private static string KV_ACCOUNT_PHONE_NUM = "KV_ACCOUNT_PHONE_NUM";
        /// <summary>
        /// Static field, set only by the ServerPush listener in the constructor and cleared by
        /// Reset.
        /// </summary>
        private static bool _superClient = false;
        
        /// <summary>
        /// Reads through the current AccountInfo, so after Reset it returns whatever Uid a fresh
        /// basePlayer holds.
        /// </summary>
        public string Uid => AccountInfo.Uid;

        public basePlayer AccountInfo { get; private set; }

        /// <summary>
        /// 是否是超级用户
        /// </summary>
        /// <returns></returns>
        public bool IsSuperClient()
        {
            return _superClient;
        }

        public label PlayerTag { get; set; }

        /// <summary>
        /// Removal callbacks for the listeners this manager keeps. DestroyEventListen invokes and
        /// clears all of them.
        /// </summary>
        private List<UnListen> _unListen = new List<UnListen>();

        private AccountManager()
        {
            // Reset runs first, so AccountInfo and PlayerTag are set before any listener below can
            // run.
            Reset();
            // This ServerPush listener is not stored in _unListen, so DestroyEventListen leaves it
            // in place.
            SelbeTor.Init.Net.Listen<ServerPush>(data =>
            {
                _superClient = data.SuperClient;
            }, false);
        }
        public void Init()
        {
            // This listener is the only response path that replaces AccountInfo other than Reset.
            // FetchAccountFromNet depends on it.
            _unListen.Add(SelbeTor.Init.Net.Listen<getPlayerDetailsResp>(OnGetNewestAccount, false));
        }

        public void DestroyEventListen()
        {
            for (int i = 0; i < _unListen.Count; i++)
            {
                // Null entries are skipped. Clearing the list afterwards means a second call does
                // nothing.
                _unListen[i]?.Invoke();
            }
            _unListen.Clear();
        }
        
        private void OnGetNewestAccount(getPlayerDetailsResp resp)
        {
            // Replaces the whole record, so references to the previous basePlayer keep the old
            // data.
            AccountInfo = resp.Player;
            // FriendManager subscribes to AccountUpdateEvent, so this also triggers a friend-list
            // refetch.
            SelbeTor.Init.Event.Fire(new AccountUpdateEvent());
            VoiceIdHelper.CacheUid2VoiceId(resp.Player.Uid,(uint)resp.Player.Voiceid);
        }

        //创建玩家角色返回
        public void OnCreatePlayer(createPlayerResp data)
        {
            // Any code other than 200 is a failure. It is reported as an exception event and an
            // error toast, and the success event does not fire.
            if (data.Code != 200)
            {
                SelbeTor.Init.Event.Fire(new HappyExceptionEvent(data.Code));
                SelbeTor.Init.UIToast.ToastErrorCode(data.Code);
                return;
            }
            SelbeTor.Init.Event.Fire(new CreatePlayerSuccessEvent());
        }

        // 请求玩家信息
        public void FetchAccountFromNet()
        {
            var queryPlayerInfoReq=new getPlayerDetailsReq();
            // Uses the current Uid, so call this after login has set it. The reply is handled by
            // OnGetNewestAccount, which Init registers.
            queryPlayerInfoReq.Uid = Uid;
            HappyLog.Debug($"从服务端获取个人信息数据{Uid}");
            SelbeTor.Init.Net.Send(queryPlayerInfoReq);
        }

        private void OnLogin(int code,bool isNeedCreat = true,string uid = null, string token = null,
            LoginType loginType = LoginType.Unkown,Action loginSuccessAct=null)
        {
            HappyLog.Debug("OnLogin:"+uid);
            // Success needs both code 200 and a non-empty uid. A 200 reply with an empty uid takes
            // the failure branch.
            if (code == 200 && !uid.IsNullOrEmpty())
            {
                // The uid is written into the existing AccountInfo before the heartbeat starts,
                // and the heartbeat sends it as the sign.
                AccountInfo.Uid = uid;

                // 开启心跳包
                HeartBeatManager.Instance.StartHeartBeat(AccountInfo.Uid, HeartBeatManager.AfterLoginTimeInterval);
                
                LoginEvent e = new LoginEvent();
                e.isNeedCreate = isNeedCreat;
                e.LoginType = loginType;
                // The token is stored before LoginEvent fires. The guest path passes null here.
                SelbeTor.Init.KV.SetString(KV_ACCOUNT_TOKEN, token);

                // 隐藏掉登录UI
                SelbeTor.Init.UIRoot.Hide<LauncherUI>();
                // The caller's callback runs after the login UI is hidden and before LoginEvent
                // fires.
                loginSuccessAct?.Invoke();
                HappyLog.Debug("登录成功！是否需要创建角色："+e.isNeedCreate);
                SelbeTor.Init.Event.Fire(e);
            }
            else
            {
                HappyLog.Debug("登录失败！");
                // With no uid available, the heartbeat uses the connection's Sign at the pre-login
                // interval.
                HeartBeatManager.Instance.StartHeartBeat(SelbeTor.Init.Net.Sign, HeartBeatManager.PreLoginTimeInterval);
                SelbeTor.Init.Event.Fire(new HappyExceptionEvent(code));
                SelbeTor.Init.Event.Fire(new LoginFailEvent(loginType,code));
            }
        }

        public void GuestLogin(string signID, string username = null, string pwd = null)
        {
            HappyLog.Debug("游客登录:" + username);
            var cmd = new guestReq();
            cmd.Sign = signID;
            // Account and password are sent only when non-empty, so a plain guest request carries
            // just the sign.
            if (!string.IsNullOrEmpty(username))
            {
                cmd.Account = username;
            }
            if (!string.IsNullOrEmpty(pwd))
            {
                cmd.Pwd = pwd;
            }
            // Each call adds another listener. Its response goes to OnLogin with no token.
            _unListen.Add(SelbeTor.Init.Net.Listen<guestResp>(data =>
            {
                OnLogin(data.Code,data.NeedCreate,data.Uid,null,LoginType.Guest);
            }, true));
            // The heartbeat is stopped after sending. OnLogin restarts it in both its branches.
            SelbeTor.Init.Net.Send(cmd);
            // 暂时关闭心跳
            HeartBeatManager.Instance.StopPingPong();
        }

        /// <summary>
        /// 获取验证码
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <param name="signID"></param>
        /// <param name="listener">如果获取成功，会调用监听器回调</param>
        /// <returns></returns>
        public UnListen GetVerificationCode(string phoneNumber, string signID,ApiHandler<phoneNumberResp> listener)
        {
            var cmd = new phoneNumberReq();
            cmd.Phone = phoneNumber;
            cmd.Sign = signID;
            // This listener is returned to the caller rather than kept in _unListen, so the caller
            // owns its removal.
            var unListen = SelbeTor.Init.Net.Listen(listener,true);
            SelbeTor.Init.Net.Send(cmd);
            return unListen;
        }

        public void VerificationCodeLogin(string code, string signID,string phoneNumber,Action loginSuccessAct=null)
        {
            HappyLog.Debug("手机验证码登录");
            var cmd = new verifyCodeReq();
            cmd.Code = code;
            cmd.Sign = signID;
            cmd.Phone = phoneNumber;
            // A push id is attached as Rid only when one is available.
            var rid = SelbeTor.Init.GetPushId();
            if (!rid.IsNullOrEmpty())
            {
                cmd.Rid = rid;
            }
            _unListen.Add(SelbeTor.Init.Net.Listen<verifyCodeResq>(data =>
            {
                // The token in this response is what OnLogin saves for later TokenLogin calls.
                OnLogin(data.Code,data.NeedCreate,data.Uid,data.Token,LoginType.VerityCode,loginSuccessAct);
            }, true));
            SelbeTor.Init.Net.Send(cmd);
            HeartBeatManager.Instance.StopPingPong();
        }

        public void SaveCachePhoneNumber(string phoneNumber)
        {
            SelbeTor.Init.KV.SetString(KV_ACCOUNT_PHONE_NUM, phoneNumber);
        }

        public string GetCachePhoneNumber()
        {
            return SelbeTor.Init.KV.GetString(KV_ACCOUNT_PHONE_NUM, "");
        }
        
        public bool HasToken()
        {
            // A stored empty string counts as no token, the same as the empty default.
            return !SelbeTor.Init.KV.GetString(KV_ACCOUNT_TOKEN, "").IsNullOrEmpty();
        }

        public void ClearToken()
        {
            SelbeTor.Init.KV.SetString(KV_ACCOUNT_TOKEN, null);
        }

        public void Reset()
        {
            // Fresh objects rather than null, so Uid and PlayerTag reads stay valid after a reset.
            AccountInfo = new basePlayer();
            _superClient = false;
            PlayerTag = new label();
        }

        /// <summary>
        /// 尝试使用本地Token登录
        /// </summary>
        /// <param name="sign">随机序列</param>
        public void TokenLogin(string sign)
        {
            var token = SelbeTor.Init.KV.GetString(KV_ACCOUNT_TOKEN, "");
            HappyLog.Debug("本地Token登录:" + sign);
            // A missing token fails without a network round trip. It goes through OnLogin's
            // failure branch, which fires LoginFailEvent with LoginType.Token.
            if (token.IsNullOrEmpty())
            {
                // Token不存在，登录失败
                OnLogin(4410, true, null, null, LoginType.Token);
                return;
            }

            var cmd = new reconnectReq();
            cmd.Sign = sign;
            cmd.Token = token;

            var rid = SelbeTor.Init.GetPushId();
            if (!rid.IsNullOrEmpty())
            {
                cmd.Rid = rid;
            }

            _unListen.Add(SelbeTor.Init.Net.Listen<reconnectResp>(data =>
            {
                // The locally stored token is passed on, so OnLogin saves the same value again.
                OnLogin(data.Code,data.NeedCreate,data.Uid,token,LoginType.Token);
            }, true));
            SelbeTor.Init.Net.Send(cmd);
            HeartBeatManager.Instance.StopPingPong();
        }


        public void CreatePlayer(string uid,string nickname,int modelID,int genderID)
        {
            var cmd = new createPlayerReq();
            cmd.Uid = uid;
            cmd.Nickname = nickname;
            cmd.Model = modelID;
            cmd.Gender = genderID;
            // The outcome arrives through OnCreatePlayer's events and toast, not through a return
            // value.
            _unListen.Add(SelbeTor.Init.Net.Listen<createPlayerResp>(OnCreatePlayer,true));
            SelbeTor.Init.Net.Send(cmd);
            HappyLog.Debug($"创建角色：uid:{uid},nickname:{nickname},modelID:{modelID},genderID:{genderID}");
        }

        public void Modify(int gender = 0, string nickName = null, string desc = null, int model = 0, ApiHandler<modifyBasePlayerResp> handler = null)
        {
            var cmd = new modifyBasePlayerReq();
            cmd.Uid = Uid;
            // Null text and 0 numbers mean leave unchanged, so gender or model 0 cannot be sent.
            // For example, Modify(nickName: "A") sends only the nickname item.
            if (nickName != null)
            {
                cmd.Item.Add("nickname", nickName);
            }
            if (gender != 0)
            {
                cmd.Item.Add("gender", gender.ToString());
            }
            if (desc != null)
            {
                cmd.Item.Add("bio", desc);
            }
            if (model != 0)
            {
                cmd.Item.Add("model", model.ToString());
            }
            _unListen.Add(SelbeTor.Init.Net.Listen<modifyBasePlayerResp>(data =>
            {
                // The handler sees every response, failures included, before the code check.
                handler?.Invoke(data);
                if (data.Code != 200)
                    return;
                // On success the local record is patched with the sent values instead of being
                // refetched, then AccountUpdateEvent fires.
                if (nickName != null)
                {
                    AccountInfo.Nickname = nickName;
                }
                if (gender != 0)
                {
                    AccountInfo.Gender = gender;
                }
                if (desc != null)
                {
                    AccountInfo.Bio = desc;
                }
                if (model != 0)
                {
                    AccountInfo.Model = model;
                }
                SelbeTor.Init.Event.Fire(new AccountUpdateEvent());
            }, true));
            SelbeTor.Init.Net.Send(cmd);
        }
    }
}
