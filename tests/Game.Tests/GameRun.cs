extern alias server;
using System;
using System.IO;
using Game.Script.Launcher.SelbeTor;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// The game as a player starts it: the server stand-in in this process on a free port, a data
    /// folder of its own, and the hub's object made as the first scene makes it; driven with the
    /// player's screen and input commands.
    /// </summary>
    public sealed class GameRun : IDisposable
    {
        public readonly server::GameServer.Server Server = new server::GameServer.Server();
        public readonly int Port;
        readonly string _dataDir = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));

        public GameRun()
        {
            Port = Server.Start();
            AppConst.SocketPort = Port;
            Engine.Reset();
            Engine.PersistentDataPath = _dataDir;
            Launch();
        }

        /// <summary>Starts the game again on the same data folder, as a new launch does.</summary>
        public void Launch()
        {
            Init.Net?.Close();
            Engine.Reset();
            new GameObject("Init").AddComponent<Init>();
        }

        public string Do(string command) => TextPlayer.Apply(command);

        public string Screen => TextPlayer.Screen();

        public bool Shows(string text, float seconds = 10) => TextPlayer.RunUntil(() => TextPlayer.Screen().Contains(text), seconds);

        /// <summary>Says yes to the privacy prompt of a first launch and waits for the login page.</summary>
        public void OpenLoginPage()
        {
            Assert.True(Shows("PrivacyPanel/yesBtn"));
            Do("tap PrivacyPanel/yesBtn");
            Assert.True(Shows("LoginPanel/verificationCodeButton"));
        }

        /// <summary>From a first launch, logs the phone number in with the SMS code the server printed.</summary>
        public void LoginBySms(string phone)
        {
            OpenLoginPage();
            Do("tap LoginPanel/verificationCodeButton");
            Do("type _phoneNumberInput " + phone);
            Do("tap _getCodeBtn");
            Assert.True(Shows("重新发送("));
            Do("type _verificationCodeInput " + Server.CodeFor("+86" + phone));
            Do("tap _fakeAgreeBtn");
            Do("tap _loginBtn");
        }

        /// <summary>From a first launch, logs a new phone number in, makes its character and waits for the home space.</summary>
        public void LoginNewPlayer(string phone, string name)
        {
            LoginBySms(phone);
            Assert.True(Shows("新居民登记"));
            Do("tap confirmPlayerModel");
            Do("type playerName " + name);
            Do("tap ConfirmNamePanel/confirmBtn");
            Assert.True(Shows("GamePanel/"));
        }

        public void Dispose()
        {
            Engine.Reset();
            Server.Stop();
            try { Directory.Delete(_dataDir, true); } catch (IOException) { }
        }
    }
}
