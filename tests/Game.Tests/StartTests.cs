/*
 * Tests of start-up and the connection. They cover privacy consent on first launch and its memory
 * across another Launch, quitting on decline, and the restart prompt when the server goes away.
 * They also cover heartbeat timing, read from console output, and being logged out when the same
 * account verifies from another connection. A last test checks the toast and confirm helpers. Each
 * test runs in a fresh GameRun, which shows the privacy panel until consent is given.
 */
extern alias server;
using System;
using System.IO;
using Framework.Event.Args;
using Msg;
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

            // Launching again in the same run must skip the privacy panel, because the earlier yes
            // was stored.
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
            // Declining only sets Engine.Quitting, which the test reads.
            Assert.True(Engine.Quitting);
        }

        [Fact]
        public void LostConnectionAsksToRestartAndRestartReconnects()
        {
            using var game = new GameRun();
            game.Do("tap PrivacyPanel/yesBtn");
            Assert.True(game.Shows("LoginPanel/verificationCodeButton"));
            // Stopping the server cuts the connection and brings up the disconnect dialog.
            game.Server.Stop();
            Assert.True(game.Shows("网络断开了"));

            // A new server is started on the same port so that the restart from the dialog can
            // reconnect. It is stopped in finally.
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
            // Console output is captured through a synchronized writer, because log lines may be
            // written from other threads while the test reads it.
            Console.SetOut(TextWriter.Synchronized(log));
            try
            {
                game.Do("tap PrivacyPanel/yesBtn");
                Assert.True(game.Shows("LoginPanel"));
                // No heartbeat send line may appear within the first 9 seconds. A received
                // heartbeat must then be logged within 3 more.
                game.Do("wait 9");
                Assert.DoesNotContain("\n发送心跳", log.ToString());
                Assert.True(TextPlayer.RunUntil(() => log.ToString().Contains("收到心跳"), 3));
            }
            finally { Console.SetOut(console); }
        }

        [Fact]
        public void SameAccountLoggedInElsewhereGetsPong4404AndIsLoggedOut()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800000009", "小九");
            using var other = new Peer(game.Port);
            // The other connection verifies the same account, using the +86 form of the number the
            // local client logged in with.
            other.Send(new phoneNumberReq { Phone = "+8613800000009" });
            other.Wait<phoneNumberResp>();
            other.Send(new verifyCodeReq { Phone = "+8613800000009", Code = game.Server.CodeFor("+8613800000009") });
            Assert.Equal(200, other.Wait<verifyCodeResq>().Code);
            // The local client learns of this through a pong carrying 4404, so up to 20 seconds
            // are allowed for the next heartbeat.
            Assert.True(game.Shows("LoginPanel/verificationCodeButton", 20));
            Assert.Contains("账号已在其他地方登录", game.Screen);
            Assert.DoesNotContain("GamePanel/", game.Screen);
        }

        [Fact]
        public void ToastsAndConfirmDialogsShowAndClose()
        {
            using var game = new GameRun();
            game.Do("tap PrivacyPanel/yesBtn");
            Assert.True(game.Shows("LoginPanel"));
            Init.UIToast.Toast("你好");
            Assert.True(game.Shows("你好"));
            // The toast must disappear by itself within 5 seconds.
            Assert.True(TextPlayer.RunUntil(() => !game.Screen.Contains("你好"), 5));

            bool yes = false;
            Init.UIToast.ShowConfirmPanel(new ConfirmItem.ConfirmPanelConfig("确定吗", () => yes = true));
            Assert.True(game.Shows("确定吗"));
            game.Do("tap ConfirmItem(Clone)/_confirmBtn");
            // Confirming runs the callback and closes the dialog.
            Assert.True(TextPlayer.RunUntil(() => yes, 2));
            Assert.DoesNotContain("确定吗", game.Screen);
        }
    }
}
