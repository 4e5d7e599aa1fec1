using System.IO;
using System.Linq;
using Framework.Config;
using Framework.Event.Args;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Entity;
using Logical;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ProfileTests
    {
        [Fact]
        public void MineSheetShowsNameResidentNumberBioPromptAndFriendCount()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800000101", "小明");
            // As the head menu's info button does.
            Init.UIRoot.Show<MinePanel>(null);
            // Asserting Shows first lets the panel fill in. The Contains checks that follow only
            // read the current screen. A new account has no friends, so the online line shows the
            // empty-friends text.
            Assert.True(game.Shows("_onlineText \"暂无好友\""));
            Assert.Contains("_playerNameItem/_nameText \"小明\"", game.Screen);
            // The resident number comes from the account the client holds, so the test does not
            // depend on which number the server hands out.
            Assert.Contains($"_thirdText \"第 {Init.Account.AccountInfo.Idcard} 号居民\"", game.Screen);
            Assert.Contains("_desc \"添加个性签名吧~\"", game.Screen);
        }

        [Fact]
        public void EmptyNameIsRefusedAndEditedBioShowsOnTheCard()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800000102", "小明");
            Init.UIRoot.Show<MinePanel>(null);
            game.Do("tap _nameBtn");
            // The name field opens prefilled with the current name. Clearing it and sending must
            // be refused with the empty-input toast, and the panel stays open, which is why
            // _closeBtn is tapped afterwards.
            Assert.True(game.Shows("_inputField [input] \"小明\""));
            game.Do("type _inputField ");
            game.Do("tap _sendBtn");
            Assert.True(game.Shows("输入不可以为空哦"));
            game.Do("tap _closeBtn");
            // Tapping the card's description opens the same MotifyAccountPanel, this time under
            // the signature title.
            game.Do("tap _mineInfoCard/_desc");
            Assert.True(game.Shows("MotifyAccountPanel/_title \"个性签名\""));
            game.Do("type _inputField 今天也要开心");
            game.Do("tap _sendBtn");
            Assert.True(game.Shows("修改成功"));
            // After the success toast, the card shows the new bio and the edit panel has closed.
            Assert.Contains("_desc \"今天也要开心\"", game.Screen);
            Assert.DoesNotContain("MotifyAccountPanel", game.Screen);
        }

        [Fact]
        public void LookChangesTheModelAtHomeAndIsRefusedInTheSquare()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800000103", "小明");
            // Changing the model is only allowed at home, so the test waits for the home scene
            // before it opens the panel.
            Assert.True(TextPlayer.RunUntil(() => GameSpaceInfo.Instance.IsMyHomeSence(), 5));
            Init.UIRoot.Show<MinePanel>(null);
            game.Do("tap _myModelBtn");
            Assert.True(game.Shows("更换形象"));
            game.Do("tap BoyBtn/UnSelectedBtn");
            game.Do("tap confirmPlayerModel");
            Assert.True(game.Shows("更换了形象"));
            // The model swap can take several frames, so RunUntil polls until the body object's
            // name starts with Boy101. The null-conditional and == true treat a missing body as
            // not yet swapped.
            Assert.True(TextPlayer.RunUntil(() => Init.EcsWorld.GetPlayerEntity().GetComponent<CharacterModelCom>().body?.name.StartsWith("Boy101") == true, 5));

            // As a portal's confirm does.
            Init.Event.Fire(new GoToSpaceCommand("02", "", "广场", false));
            // The test waits for both the square scene and GamePanel so that the panel opened next
            // belongs to a loaded square.
            Assert.True(TextPlayer.RunUntil(() => GameSpaceInfo.Instance.IsSquareSence() && game.Screen.Contains("GamePanel/"), 10));
            Init.UIRoot.Show<MinePanel>(null);
            game.Do("tap _myModelBtn");
            Assert.True(game.Shows("回小屋才能换装哦"));
            // In the square, the refusal toast is the only result, and the model-choice panel
            // never opens.
            Assert.False(Init.UIRoot.GetTargetPanelIsOpen<ChoicePlayerModelPanel>());
        }

        [Fact]
        public void SettingsShowVersionSendDeletionAndLogOutToLoginPage()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800000104", "小明");
            // As the head menu's setting button does.
            Init.UIRoot.Show<SettingPanel>(null);
            game.Do("tap _aboutUsBtn");
            // The About panel must show the pinned version string, build 104, and must not show
            // the push-ID line.
            Assert.True(game.Shows("_versionName \"版本 1.2.1(104)\""));
            Assert.DoesNotContain("推送ID", game.Screen);
            game.Do("tap AboutUsPanel/_backBtn");

            // The settings panel is shown again so that this part starts from it.
            Init.UIRoot.Show<SettingPanel>(null);
            // Both taps use the same button name, so each is scoped by its panel. The first opens
            // DeleteAccountPanel and the second confirms there.
            game.Do("tap SettingPanel/_deleteAccountBtn");
            game.Do("tap DeleteAccountPanel/_deleteAccountBtn");
            Assert.True(game.Shows("注销申请已发送"));
            Assert.True(TextPlayer.RunUntil(() => game.Server.DeletionAsked(Init.Account.Uid), 5));

            Init.UIRoot.Show<SettingPanel>(null);
            game.Do("tap _logoutBtn");
            Assert.True(game.Shows("退出登录吗"));
            game.Do("tap _confirmBtn");
            // Confirming the logout lands on the login page, recognised by its verification-code
            // button.
            Assert.True(game.Shows("LoginPanel/verificationCodeButton"));
        }

        [Fact]
        public void FeedbackMustNotBeEmptyAndReachesTheServer()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800000105", "小明");
            Init.UIRoot.Show<SettingPanel>(null);
            game.Do("tap _feedBackBtn");
            Assert.True(game.Shows("BuglyPanel/pushButton"));
            game.Do("tap pushButton");
            // Empty feedback is refused with the same empty-input toast as the empty name.
            Assert.True(game.Shows("输入不可以为空哦"));
            game.Do("type BuglyPanel/inputField 地图加载有点慢");
            game.Do("tap pushButton");
            // The feedback text is matched as a substring of a longer line that the server stored.
            Assert.True(TextPlayer.RunUntil(() => game.Server.Feedback().Any(f => f.Contains("用户反馈 =地图加载有点慢")), 5));
            Assert.DoesNotContain("BuglyPanel", game.Screen);
        }

        [Fact]
        public void LaunchConfigNamingNewerVersionStopsTheStartAtUpdatePanel()
        {
            // The temp config names versionCode 105, one above the build's 104 checked in the
            // settings test. That makes the launch treat it as a newer version.
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "{\"versionCode\":105,\"downloadMsg\":\"发现新版本，请更新\",\"downloadURL\":\"https://example.org/app\"}");
            var url = AppConst.LaunchConfigUrl;
            // The URL must be set before GameRun is constructed, because the launch reads the
            // config as it starts.
            AppConst.LaunchConfigUrl = file;
            try
            {
                using var game = new GameRun();
                // The start stops at the update panel with the config's message and never reaches
                // the privacy prompt.
                Assert.True(game.Shows("UpdateVersionPanel/_text \"发现新版本，请更新\""));
                Assert.DoesNotContain("PrivacyPanel", game.Screen);
            }
            finally
            {
                // AppConst.LaunchConfigUrl is static, so it is restored in finally and the temp
                // file deleted, even when an assertion fails.
                AppConst.LaunchConfigUrl = url;
                File.Delete(file);
            }
        }
    }
}
