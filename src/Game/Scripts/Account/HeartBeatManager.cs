/*
 * Sends ping messages carrying a sign on a timer and handles the pong replies. StartHeartBeat
 * swaps in a fresh pong listener, stops any running timer, stores the sign and starts a timer
 * whose callback sends each ping. AccountManager calls it with the connection sign and
 * PreLoginTimeInterval before login, and with the uid and AfterLoginTimeInterval after.
 * StopPingPong and Reset stop only the timer, so the pong listener stays.
 */
using Framework.Event.Args;
using Framework.Log;
using Framework.Net;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Entity;
using Msg;
using SelbeTor = Game.Script.Launcher.SelbeTor;

namespace Game.Scripts.Account
{
    public sealed class HeartBeatManager : Singleton<HeartBeatManager>
    {
        public const int PreLoginTimeInterval= 10;
        public const int AfterLoginTimeInterval = 15;
        
        private string _sign;
        private uint _timeId;
        private UnListen _pongListen;

        private HeartBeatManager()
        {

        }
        public void StartHeartBeat(string sign,int timeInterval)
        {
            HappyLog.Debug("开始循环发送心跳！");
            // Removing the previous listener first keeps at most one pong listener registered by
            // this manager.
            _pongListen?.Invoke();
            _pongListen = SelbeTor.Init.Net.Listen<pong>(OnPong,false);
            // Stopping any running timer before starting a new one keeps a single ping timer.
            StopPingPong();
            _sign = sign;
            StartPingPong(timeInterval);
        }
        /// <summary>
        /// 默认是15秒发送一次
        /// </summary>
        /// <param name="timeInterval"></param>
        private void StartPingPong(int timeInterval)
        {
            _timeId = SelbeTor.Init.TimerMgr.CreateTimer(timeInterval, true, false, StartPingPongTimerCallBack);
            SelbeTor.Init.TimerMgr.StartTimer(_timeId);
        }

        private void StartPingPongTimerCallBack(uint timerId, object[] args)
        {
            HappyLog.Debug("发送心跳！");
            Ping();
        }

        public void Reset()
        {
            StopPingPong();
            _sign = null;
        }

        public void StopPingPong()
        {
            // A zero id means no timer. Setting it back to zero makes repeated stops do nothing.
            if (_timeId != 0)
            {
                SelbeTor.Init.TimerMgr.DestroyTimer(_timeId);
                _timeId = 0;
            }
        }
        private void Ping()
        {
            var cmd = new ping();
            // Sends whichever sign the last StartHeartBeat stored.
            cmd.Sign = _sign;
            SelbeTor.Init.Net.Send(cmd);
        }

        private void OnPong(pong pong)
        {
            // Every non-200 pong fires HappyExceptionEvent, whether or not it also logs out.
            if (pong.Code != 200)
            {
                // 4404 means the sign is gone, for example after a login somewhere else. It forces
                // a logout, and the login page toasts the code.
                if (pong.Code == 4404)
                {
                    //重复登录导致签名不存在
                    SelbeTor.Init.Logout(pong.Code);
                }
                SelbeTor.Init.Event.Fire(new HappyExceptionEvent(pong.Code));
                return;
            }
            HappyLog.Debug("收到心跳！");
        }
    }
}
