extern alias server;
using System;
using System.IO;
using Framework.Event.Args;
using Game.Script.Launcher.SelbeTor;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstLaunchAsksForPrivacyThenLogsInPageAndRemembersYes()
        {
            using var game = new GameRun();
            Assert.True(game.Shows("PrivacyPanel/yesBtn"));
            Assert.True(game.Shows("启动游戏"));
            game.Do("tap PrivacyPanel/yesBtn");
            Assert.True(game.Shows("LoginPanel/verificationCodeButton"));
            Assert.DoesNotContain("PrivacyPanel", game.Screen);

            game.Launch();
            Assert.True(game.Shows("LoginPanel/verificationCodeButton"));
            Assert.DoesNotContain("PrivacyPanel", game.Screen);
        }

        [Fact]
        public void DecliningPrivacyQuits()
        {
            using var game = new GameRun();
            Assert.True(game.Shows("PrivacyPanel/noBtn"));
            game.Do("tap PrivacyPanel/noBtn");
            Assert.True(Engine.Quitting);
        }

        [Fact]
        public void LostConnectionAsksToRestartAndRestartReconnects()
        {
            using var game = new GameRun();
            game.Do("tap PrivacyPanel/yesBtn");
            Assert.True(game.Shows("LoginPanel/verificationCodeButton"));
            game.Server.Stop();
            Assert.True(game.Shows("网络断开了"));

            var again = new server::GameServer.Server();
            again.Start(game.Port);
            try
            {
                game.Do("tap ConfirmItem(Clone)/_confirmBtn");
                Assert.True(TextPlayer.RunUntil(() => !game.Screen.Contains("网络断开了"), 5));
                Assert.True(game.Shows("LoginPanel/verificationCodeButton"));
            }
            finally { again.Stop(); }
        }

        [Fact]
        public void PingsGoOutOnTheirTimerAndPongsAreTaken()
        {
            using var game = new GameRun();
            var log = new StringWriter();
            var console = Console.Out;
            Console.SetOut(TextWriter.Synchronized(log));
            try
            {
                game.Do("tap PrivacyPanel/yesBtn");
                Assert.True(game.Shows("LoginPanel"));
                game.Do("wait 9");
                Assert.DoesNotContain("\n发送心跳", log.ToString());
                Assert.True(TextPlayer.RunUntil(() => log.ToString().Contains("收到心跳"), 3));
            }
            finally { Console.SetOut(console); }
        }

        [Fact]
        public void ToastsAndConfirmDialogsShowAndClose()
        {
            using var game = new GameRun();
            game.Do("tap PrivacyPanel/yesBtn");
            Assert.True(game.Shows("LoginPanel"));
            Init.UIToast.Toast("你好");
            Assert.True(game.Shows("你好"));
            Assert.True(TextPlayer.RunUntil(() => !game.Screen.Contains("你好"), 5));

            bool yes = false;
            Init.UIToast.ShowConfirmPanel(new ConfirmItem.ConfirmPanelConfig("确定吗", () => yes = true));
            Assert.True(game.Shows("确定吗"));
            game.Do("tap ConfirmItem(Clone)/_confirmBtn");
            Assert.True(TextPlayer.RunUntil(() => yes, 2));
            Assert.DoesNotContain("确定吗", game.Screen);
        }
    }
}
