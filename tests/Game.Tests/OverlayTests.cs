/*
 * Tests what shows above avatars: names, state icons, mood bubbles, chat bubbles and the head
 * menu, plus reporting another player. Together logs the player in at home and brings a peer there
 * to (3, 4), optionally running a setup on the peer before it enters. The helpers read overlay
 * components straight from the scene, so the checks count only visible icons, active mood bubbles
 * and the bubble texts of one sender.
 */
extern alias server;
using System;
using System.IO;
using System.Linq;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Entity;
using Game.Scripts.UI;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class OverlayTests
    {
        /// <summary>Logs a new player in at home and brings a second player, standing at (3, 4), into that home.</summary>
        static Peer Together(GameRun game, string phone, string name, Action<Peer> before = null)
        {
            // The player's and the peer's phone numbers are the given prefix ending in 1 and in 2.
            game.LoginNewPlayer(phone + "1", "小明");
            var peer = new Peer(game.Port).Login(game.Server, phone + "2", name);
            // The setup runs after the peer logs in but before it enters, so anything it sets is
            // already on the peer when the player first sees it.
            before?.Invoke(peer);
            peer.Enter("01", Init.Account.Uid);
            peer.Move(Peer.Pos(3, 4));
            Assert.True(TextPlayer.RunUntil(() => WorldTests.StandsAt(peer.Uid, 3, 4), 5));
            return peer;
        }

        /// <summary>Taps the screen where the avatar of uid stands.</summary>
        static void TouchAvatar(GameRun game, string uid)
        {
            // The avatar's world position is turned into screen pixels, and the touch lands at
            // those coordinates.
            var p = Camera.main.WorldToScreenPoint(WorldTests.Avatar(uid).position);
            game.Do($"touch {p.x} {p.y}");
        }

        /// <summary>
        /// First throws if no name overlay belongs to the uid, which fails the test.
        /// </summary>
        static CharacterNameUI Name(string uid) => UnityEngine.Object.FindObjectsOfType<CharacterNameUI>().First(n => n.UID == uid);

        /// <summary>
        /// Only active icons count; an icon without a sprite is reported as an empty name.
        /// </summary>
        static string[] Icons(string uid) => Name(uid)._stateIconParent.Cast<Transform>()
            .Where(t => t.gameObject.activeSelf).Select(t => t.GetComponent<Image>().sprite?.name ?? "").ToArray();

        /// <summary>
        /// Only mood bubbles active in the hierarchy count, so hidden ones drop out of the count.
        /// </summary>
        static MoodBubbleUI[] Moods() => UnityEngine.Object.FindObjectsOfType<MoodBubbleUI>().Where(m => m.gameObject.activeInHierarchy).ToArray();

        /// <summary>
        /// Returns the texts of every bubble under the sender's bubble root, so a duplicated
        /// message shows as two entries.
        /// </summary>
        static string[] Bubbles(string uid) => UnityEngine.Object.FindObjectsOfType<BubbleMsgRootUI>().First(b => b.uid == uid)
            .GetComponentsInChildren<BubbleMsgInfo>().Select(b => b.infoText.text).ToArray();

        [Fact]
        public void NamesStarIconsAndMoodsShowAboveAvatars()
        {
            using var game = new GameRun();
            // Putting the name on the server's celebrity list before the peer logs in gives the
            // peer the star icon.
            server::GameServer.Server.Celebrities.Add("星星");
            using var peer = Together(game, "1380000210", "星星", p =>
            {
                p.Send(new emoChangeReq { Uid = p.Uid, Emoji = "3", Content = "晒太阳" });
                p.Wait<emoChangeResp>();
            });
            Assert.True(game.Shows("nameText \"星星\""));
            Assert.Contains("nameText \"小明\"", game.Screen);
            // Exactly one star icon is on the peer, and none is on the player.
            Assert.Equal(new[] { "Orange_StarShadow" }, Icons(peer.Uid));
            Assert.Empty(Icons(Init.Account.Uid));
            var mood = Assert.Single(Moods());
            // The edit button of another player's mood stays hidden; on the player's own mood it
            // shows.
            Assert.False(mood.featureBut.gameObject.activeSelf);
            // Mood emoji "3" selects a sprite whose name starts with "3".
            Assert.StartsWith("3", mood.moodImage.sprite.name);
            game.Do("tap MoodBubbleUI(Clone)/bubbleBut");
            Assert.Contains("moodMsg \"晒太阳\"", game.Screen);
        }

        [Fact]
        public void TouchOnOwnAvatarOpensTheHeadMenuWhoseEntriesOpenTheirPanels()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800002201", "小明");
            var uid = Init.Account.Uid;
            Assert.True(game.Shows("nameText \"小明\""));
            Assert.DoesNotContain("userSettingButton", game.Screen);

            // Each entry is tapped on a freshly opened menu, because tapping an entry closes the
            // menu as it opens its panel.
            foreach (var (button, panel) in new[] { ("userSettingButton_Home", "SettingPanel/"), ("userMoodButton_Home", "MoodMsgInputPanel/"), ("userInfoButton_Home", "MinePanel/") })
            {
                TouchAvatar(game, uid);
                Assert.True(game.Shows("userInHomeButtons/" + button));
                Assert.DoesNotContain("nameText", game.Screen);
                Assert.DoesNotContain("userInGameButtons", game.Screen);
                game.Do("tap " + button);
                Assert.True(game.Shows(panel));
                Assert.DoesNotContain("userInHomeButtons", game.Screen);
            }
        }

        [Fact]
        public void OpenHeadMenuHidesOwnOverlaysAndAnyTapClosesItWithoutReopening()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800002301", "小明");
            var uid = Init.Account.Uid;
            // The player's own mood and bubble are set first, so the check can see the menu hide
            // them.
            Init.Event.Fire(new Framework.Event.Args.ChangeEmotionCommand { emoji = "1", content = "在家" });
            Assert.True(TextPlayer.RunUntil(() => Moods().Length == 1, 5));
            Init.Event.Fire(new Game.Scripts.BubbleMsg.AddPlayerBubbleMsgEvent { uid = uid, msgInfo = "嗨" });
            Assert.True(game.Shows("infoText \"嗨\""));

            TouchAvatar(game, uid);
            Assert.True(game.Shows("userInHomeButtons/bannedHomeBtn"));
            // While the menu is open, the player's mood, name and bubble text are all hidden.
            Assert.Empty(Moods());
            Assert.DoesNotContain("nameText", game.Screen);
            Assert.DoesNotContain("infoText", game.Screen);
            TouchAvatar(game, uid);
            // The short wait gives a reopen the time to happen, so its absence is what proves the
            // second touch only closed the menu.
            game.Do("wait 0.1");
            Assert.DoesNotContain("userInHomeButtons", game.Screen);
            Assert.Single(Moods());
            TouchAvatar(game, uid);
            Assert.True(game.Shows("userInHomeButtons/bannedHomeBtn"));
            // A touch on empty screen also closes the menu.
            game.Do("touch 10 10");
            game.Do("wait 0.1");
            Assert.DoesNotContain("userInHomeButtons", game.Screen);
        }

        [Fact]
        public void MoodWithAnEmojiShowsToOthersAndAnEmptyOneIsRefused()
        {
            using var game = new GameRun();
            using var peer = Together(game, "1380000230", "阿乙");
            var uid = Init.Account.Uid;
            Init.UIRoot.Show<MoodMsgInputPanel>();
            // An empty mood is refused, and the panel closes.
            game.Do("tap MoodMsgInputPanel/confirmBut");
            Assert.True(game.Shows("心情输入不能为空"));
            Assert.False(Init.UIRoot.GetTargetPanelIsOpen<MoodMsgInputPanel>());

            Init.UIRoot.Show<MoodMsgInputPanel>();
            game.Do("type MoodMsgInputPanel/inputField 好开心");
            Assert.DoesNotContain("emojiPanel", game.Screen);
            game.Do("tap MoodMsgInputPanel/emojiBut");
            Assert.True(game.Shows("emojiPanel/_panel/ImageButton(Clone)"));
            // The second emoji button is invoked directly; the push below shows that it sets emoji
            // "2".
            Init.UIRoot.transform.Find("MoodMsgInputPanel/emojiPanel/_panel").GetComponentsInChildren<Button>()[1].onClick.Invoke();
            game.Do("tap MoodMsgInputPanel/confirmBut");
            var push = peer.Wait<emoChangePush>(p => p.Uid == uid);
            Assert.Equal(("2", "好开心"), (push.Emotion.Emoji, push.Emotion.Content));
            Assert.True(TextPlayer.RunUntil(() => Moods().Length == 1, 5));
            Assert.True(Moods()[0].featureBut.gameObject.activeSelf);
            Assert.StartsWith("2", Moods()[0].moodImage.sprite.name);

            // The peer's mood makes two bubbles on the player's screen.
            peer.Send(new emoChangeReq { Uid = peer.Uid, Emoji = "5", Content = "忙" });
            Assert.True(TextPlayer.RunUntil(() => Moods().Length == 2, 5));

            // The edit button on the player's own mood opens the input with the current text
            // already filled in.
            game.Do("tap MoodBubbleUI(Clone)/featureBut");
            Assert.True(game.Shows("MoodMsgInputPanel/inputField [input] \"好开心\""));
            game.Do("tap MoodMsgInputPanel/deleteMoodMsgBut");
            // Deleting the mood reaches the peer as empty content, and only the peer's bubble
            // remains.
            Assert.Equal("", peer.Wait<emoChangePush>(p => p.Uid == uid).Emotion.Content);
            Assert.True(TextPlayer.RunUntil(() => Moods().Length == 1, 5));
        }

        [Fact]
        public void DoNotDisturbTogglesFromTheHeadMenuAndShowsToOthersAsAStateIcon()
        {
            using var game = new GameRun();
            using var peer = Together(game, "1380000240", "阿乙");
            var uid = Init.Account.Uid;
            TouchAvatar(game, uid);
            // The button toggles: the first tap turns the mode on and the peer receives Open true,
            // and the second turns it off.
            game.Do("tap bannedHomeBtn");
            Assert.True(game.Shows("不和其他人聊天"));
            Assert.True(peer.Wait<LeaveMeAlonePush>(p => p.Uid == uid).Open);
            game.Do("tap bannedHomeBtn");
            Assert.True(game.Shows("已关闭勿扰模式"));
            Assert.False(peer.Wait<LeaveMeAlonePush>(p => p.Uid == uid).Open);

            peer.Send(new LeaveMeAloneReq { Uid = peer.Uid, Open = true });
            // The peer's mode shows to the player as one state icon and goes away when it is
            // turned off.
            Assert.True(TextPlayer.RunUntil(() => Icons(peer.Uid).Length == 1, 5));
            peer.Send(new LeaveMeAloneReq { Uid = peer.Uid, Open = false });
            Assert.True(TextPlayer.RunUntil(() => Icons(peer.Uid).Length == 0, 5));
        }

        [Fact]
        public void BubbleMessageShowsOnceAboveTheSenderOnBothScreens()
        {
            using var game = new GameRun();
            using var peer = Together(game, "1380000250", "阿乙");
            var uid = Init.Account.Uid;
            game.Do("tap GamePanel/bubbleMsgBtn");
            game.Do("type BubbleMsgInputPanel/inputField 大家好");
            game.Do("tap BubbleMsgInputPanel/sendBut");
            Assert.Equal("大家好", peer.Wait<BubblePush>(p => p.Uid == uid).Content);
            Assert.True(TextPlayer.RunUntil(() => Bubbles(uid).Length == 1, 5));
            // After half a second there must still be exactly one bubble, so the message is not
            // shown twice.
            game.Do("wait 0.5");
            Assert.Equal(new[] { "大家好" }, Bubbles(uid));

            peer.Send(new SendBubbleReq { Uid = peer.Uid, Content = "你好呀" });
            // The peer's bubble must show once and hold only its own text.
            Assert.True(TextPlayer.RunUntil(() => Bubbles(peer.Uid).SequenceEqual(new[] { "你好呀" }), 5));
            game.Do("tap GamePanel/bubbleMsgBtn");
            Assert.False(Init.UIRoot.GetTargetPanelIsOpen<BubbleMsgInputPanel>());
        }

        [Fact]
        public void TouchOnAnotherAvatarLeadsThroughTheConfirmationToAReport()
        {
            using var game = new GameRun();
            using var peer = Together(game, "1380000260", "阿乙");
            var log = new StringWriter();
            var was = Console.Out;
            // The report is checked through console output, so the output is captured here and
            // restored in the finally.
            Console.SetOut(TextWriter.Synchronized(log));
            try
            {
                TouchAvatar(game, peer.Uid);
                Assert.True(game.Shows("\"举报该用户\""));
                game.Do("tap _confirmationBtn");
                Assert.True(game.Shows("BuglyPanel/_titleText \"举报原因\""));
                game.Do("type BuglyPanel/inputField 骂人");
                game.Do("tap BuglyPanel/pushButton");
                // The printed line names the reporter's uid and the reported peer's uid, and the
                // report panel closes after sending.
                Assert.True(TextPlayer.RunUntil(() => log.ToString().Contains($"Report by {Init.Account.Uid} of {peer.Uid}"), 5));
                Assert.False(Init.UIRoot.GetTargetPanelIsOpen<BuglyPanel>());
            }
            finally { Console.SetOut(was); }
        }
    }
}
