/*
 * Tests login and character creation, each on a fresh GameRun with its own data folder. The cases
 * are SMS login of a new number, refusal of a malformed number, the password path, a saved token
 * reused on the next launch, name rules and the two agreement texts. The screen is read as text
 * and driven with tap and type commands.
 */
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.UI;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class LoginTests
    {
        [Fact]
        public void SmsLoginOfNewNumberMakesCharacterAndEntersHome()
        {
            using var game = new GameRun();
            game.LoginBySms("13800000001");
            Assert.True(game.Shows("新居民登记"));
            game.Do("tap confirmPlayerModel");
            game.Do("type playerName 小明");
            game.Do("tap ConfirmNamePanel/confirmBtn");
            bool loading = false;
            // The flag is ORed in on each poll, so the loading panel only has to show in some
            // frame before the avatar appears; after the wait it must be closed again.
            Assert.True(TextPlayer.RunUntil(() => (loading |= Init.UIRoot.GetTargetPanelIsOpen<LoadingPanel>()) && game.Screen.Contains($"Player({Init.Account.Uid})"), 10));
            Assert.Contains("GamePanel/", game.Screen);
            Assert.DoesNotContain("新居民登记", game.Screen);
            Assert.False(Init.UIRoot.GetTargetPanelIsOpen<LoadingPanel>());
        }

        [Fact]
        public void MalformedPhoneNumberGetsNoCode()
        {
            using var game = new GameRun();
            game.OpenLoginPage();
            game.Do("tap LoginPanel/verificationCodeButton");
            game.Do("type _phoneNumberInput 12345678901");
            game.Do("tap _getCodeBtn");
            Assert.True(game.Shows("请输入正确的手机号"));
            // The server holds no code for the malformed number, so no SMS was asked for.
            Assert.Null(game.Server.CodeFor("+8612345678901"));
        }

        [Fact]
        public void ReviewAccountLogsInByPasswordAndWrongPasswordIsRefused()
        {
            using var game = new GameRun();
            game.OpenLoginPage();
            Assert.DoesNotContain("pwdLoginButton", game.Screen);
            // As LoginPanel's password button does; the button stays hidden without the review config.
            Init.UIRoot.Show<PwdLoginPanel>();
            Init.UIRoot.Hide<LoginPanel>();
            game.Do("type _phoneNumberInput 18888888888");
            game.Do("type _pwdInput 4321");
            game.Do("tap _fakeAgreeBtn");
            game.Do("tap _loginBtn");
            // A wrong password is refused and the page stays open, so the right one can be typed
            // into the same field.
            Assert.True(game.Shows("账号或密码错误"));
            game.Do("type _pwdInput 1234");
            game.Do("tap _loginBtn");
            Assert.True(game.Shows("新居民登记"));
        }

        [Fact]
        public void SavedTokenLogsInOnLaterStartAndBadTokenFallsBackToLoginPage()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800000002", "小红");
            // Launching again keeps the data folder and the token saved in it; either screen ends
            // the wait, and the login page must not be the one shown.
            game.Launch();
            Assert.True(TextPlayer.RunUntil(() => game.Screen.Contains("GamePanel/") || game.Screen.Contains("LoginPanel/"), 10));
            Assert.DoesNotContain("LoginPanel/", game.Screen);

            // Overwriting the saved token makes the next launch fall back to the login page, with
            // the phone field filled from the earlier login.
            Init.KV.SetString("KV_ACCOUNT_TOKEN", "bad");
            game.Launch();
            Assert.True(game.Shows("LoginPanel/verificationCodeButton"));
            game.Do("tap LoginPanel/verificationCodeButton");
            Assert.Contains("_phoneNumberInput [input] \"13800000002\"", game.Screen);
        }

        [Fact]
        public void CharacterNameMustBeGivenInEnglishOrChinese()
        {
            using var game = new GameRun();
            game.LoginBySms("13800000003");
            // Tapping the boy's unselected button selects the boy, which leaves the girl's button
            // as the unselected one.
            Assert.True(game.Shows("BoyBtn/UnSelectedBtn"));
            game.Do("tap BoyBtn/UnSelectedBtn");
            Assert.True(game.Shows("GirlBtn/UnSelectedBtn"));
            game.Do("tap confirmPlayerModel");
            game.Do("tap ConfirmNamePanel/confirmBtn");
            Assert.True(game.Shows("名字不可以为空哦"));
            // A name with digits is refused, as the empty name was, before any character is made.
            game.Do("type playerName abc123");
            game.Do("tap ConfirmNamePanel/confirmBtn");
            Assert.True(game.Shows("名字只能包含英文和中文"));
        }

        [Fact]
        public void BothAgreementsShowTheirTexts()
        {
            using var game = new GameRun();
            game.OpenLoginPage();
            game.Do("tap LoginPanel/verificationCodeButton");
            game.Do("tap _privacyBtn");
            // Text configs 1 and 2 hold the privacy and service agreement texts. The second page
            // must replace the first, so the first title is gone.
            Assert.True(game.Shows(TableData.TextConfigs.Get(1).content));
            Assert.Contains("隐私协议", game.Screen);
            game.Do("tap AgreementPanel/_returnBtn");
            game.Do("tap _serviceBtn");
            Assert.True(game.Shows(TableData.TextConfigs.Get(2).content));
            Assert.Contains("用户协议", game.Screen);
            Assert.DoesNotContain("隐私协议", game.Screen);
        }
    }
}
