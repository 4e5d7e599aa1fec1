extern alias server;
using Framework.Event.Args;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Entity;
using Game.UI.Setting;
using Msg;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class RoomTests
    {
        [Fact]
        public void StandingCloseFormsATeamRoomWithChatAndMicAndWalkingApartLeavesIt()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800002901", "小明");
            var uid = Init.Account.Uid;
            using var peer = new Peer(game.Port).Login(game.Server, "13800002902", "阿乙");
            // The peer's bio is set first so that the member info panel can show it at the end.
            peer.Send(new modifyBasePlayerReq { Uid = peer.Uid, Item = { { "bio", "爱喝咖啡" } } });
            peer.Wait<modifyBasePlayerResp>();
            // The peer joins town 01 in the local player's space, because the local uid is passed
            // as the extra uid.
            peer.Enter("01", uid);
            peer.Move(Peer.Pos(4, 0));
            // Pos(4, 0) goes out as 4000 and 0. The test waits until the local client shows the
            // peer standing there before walking toward it along +x.
            Assert.True(TextPlayer.RunUntil(() => WorldTests.StandsAt(peer.Uid, 4, 0), 5));

            // Walking up to the other player and stopping asks for the room.
            game.Do("stick 1 0 0.5");
            // The peer waits for the room push with ChangeType 3. Other roomInfoPush messages are
            // left in its queue.
            var room = peer.Wait<roomInfoPush>(p => p.ChangeType == 3);
            // Common path prefix of the chat bar's widgets under the UI root.
            const string Bar = "Init/UIRoot/PlayerChatSystem/ChatPanel(Clone)/";
            Assert.True(TextPlayer.RunUntil(() => game.Screen.Contains("memberName \"阿乙\"") && game.Screen.Contains("memberName \"小明\""), 5));

            game.Do($"tap {Bar}memberBar/chatButton");
            game.Do($"type {Bar}chatMsgBar/inputField 你好");
            game.Do($"tap {Bar}chatMsgBar/sendButton");
            var said = peer.Wait<talkInRoomPush>();
            // The peer receives the local message with the local uid as its sender.
            Assert.Equal(("你好", uid), (said.Content, said.Uid));
            Assert.True(game.Shows("PlayerMsgInfo(Clone)/msgInfoText \"你好\""));
            // The peer's reply must appear as a CharacterMsgInfo line, while the local message was
            // a PlayerMsgInfo line.
            peer.Send(new talkInRoomReq { Uid = peer.Uid, Roomid = room.Roomid, Content = "嗨", Msgid = "1" });
            Assert.True(game.Shows("CharacterMsgInfo(Clone)/msgInfoText \"嗨\""));

            // The mic button waits for the team voice channel, then switches the local stream.
            var roomCom = Init.EcsWorld.GetEntityByNetID(uid).GetComponent<PlayerRoomCom>();
            // The toggle is only checked after the team voice state reaches Joined.
            Assert.True(TextPlayer.RunUntil(() => roomCom.teamVoiceRoomState == PlayerRoomCom.VoiceRoomState.Joined, 5));
            // Tapping twice must flip the local push state and then restore it, whatever it was at
            // the start.
            var pushing = Init.Voice.GetLocalAudioStreamIsPush();
            game.Do($"tap {Bar}memberBar/voiceButton");
            Assert.NotEqual(pushing, Init.Voice.GetLocalAudioStreamIsPush());
            game.Do($"tap {Bar}memberBar/voiceButton");
            Assert.Equal(pushing, Init.Voice.GetLocalAudioStreamIsPush());

            // The other's portrait shows its member info.
            game.Do($"tap {Bar}memberBar/memberHeadPortraitMountPoint/MemberPortraitInfo(Clone)/profileBut");
            // Tapping the peer's portrait opens its member info, which shows the bio set at the
            // start.
            Assert.True(game.Shows("MemberInfoPanel(Clone)/memberSignature \"爱喝咖啡\""));

            game.Do("stick 0 -1 2");
            // Walking away along -z leaves the room, and the chat panel disappearing shows it.
            Assert.True(TextPlayer.RunUntil(() => !game.Screen.Contains("ChatPanel(Clone)/"), 5));
        }

        [Fact]
        public void PublicMicShowsTheAnchorForTheListenerWhoMutesItAndASuperClientLocksTheMicAndTakesItDown()
        {
            using var game = new GameRun();
            // SuperClients is static on the server type. The name is added before login and
            // removed in finally so that other tests are unaffected.
            server::GameServer.Server.SuperClients.Add("店长");
            try
            {
                game.LoginNewPlayer("13800003001", "店长");
                Init.Event.Fire(new GoToSpaceCommand("03", "", "咖啡厅"));
                // As a super client, the local player sees the anchor panel with its lock button
                // in the coffee shop.
                Assert.True(game.Shows("PublicMicAnchorPanel/LockBtn") && game.Shows($"Player({Init.Account.Uid})"));
                // The public mic, as the coffee shop's scene holds it: its listen range around the spawn, its stage apart.
                var mic = new GameObject("PublicMic");
                // Both ranges are spheres of radius 3 on layer 14. The listen range sits at the
                // origin around the spawn and the stage sits at z 20, so the player is inside the
                // listen range but off stage.
                mic.AddComponent<PublicMic>().MicID = "7";
                foreach (var (range, z) in new[] { ("PublicMicListenRange", 0f), ("PublicMicStageRange", 20f) })
                {
                    var o = new GameObject(range) { layer = 14 };
                    o.transform.SetParent(mic.transform);
                    o.transform.position = new Vector3(0, 0, z);
                    o.AddComponent<SphereCollider>().radius = 3;
                }
                var roomCom = Init.EcsWorld.GetEntityByNetID(Init.Account.Uid).GetComponent<PlayerRoomCom>();
                // Being inside the listen range fills nationalRoomID, which the peer names below.
                Assert.True(TextPlayer.RunUntil(() => !string.IsNullOrEmpty(roomCom.nationalRoomID), 5));

                using var peer = new Peer(game.Port).Login(game.Server, "13800003002", "阿乙");
                peer.Enter("03");
                // The peer enters the mic range by that room id and then asks for the mic. Code
                // 200 means it was granted and shows up on the anchor strip.
                peer.Send(new EnterOpenMcRangeReq { Uid = peer.Uid, Mcid = roomCom.nationalRoomID });
                peer.Send(new OpenMCReq { Uid = peer.Uid, Want = true });
                Assert.Equal(200, peer.Wait<OpenMCResp>().Code);
                const string Strip = "PublicMicAnchorPanel/anchorBar/anchorListRoot/PublicMicAnchorInfo(Clone)/";
                Assert.True(game.Shows(Strip + "_playerNameItem/_nameText \"阿乙\""));

                var anchor = Init.UIRoot.GetComponentInChildren<PublicMicAnchorInfo>();
                // The anchor's mute mark starts hidden. It appears once the local player, already
                // inside the mic's voice room, taps the anchor's listen button.
                Assert.False(anchor.voiceClose.gameObject.activeSelf);
                Assert.True(TextPlayer.RunUntil(() => Init.Voice.IsInPubMicVoiceRoom(), 5));
                game.Do($"tap {Strip}voiceListenBut");
                Assert.True(anchor.voiceClose.gameObject.activeSelf);

                game.Do("tap PublicMicAnchorPanel/LockBtn");
                Assert.True(game.Shows("锁定麦克风成功"));
                // The test waits for both the block flag and the lock toast to clear, so the
                // unlock toast can be told apart from it.
                Assert.True(TextPlayer.RunUntil(() => roomCom.IsMicBlock && !game.Screen.Contains("锁定麦克风成功"), 5));
                game.Do("tap PublicMicAnchorPanel/LockBtn");
                Assert.True(game.Shows("解锁麦克风成功"));
                // Only the second click's response speaks: the first click's listener is gone.
                Assert.DoesNotContain("锁定麦克风成功", game.Screen);

                // A long press on the anchor raises this event.
                anchor.voiceListenBut.GetComponent<LongClick>().OnLongClick.Invoke();
                // The long press asks for confirmation, naming the peer.
                Assert.True(game.Shows("将阿乙下麦？"));
                game.Do("tap ConfirmItem(Clone)/_confirmBtn");
                // The predicate skips any other OpenMCResp. The peer must receive one with Want
                // false.
                Assert.False(peer.Wait<OpenMCResp>(r => !r.Want).Want);
                Assert.True(TextPlayer.RunUntil(() => !game.Screen.Contains(Strip), 5));

                // Out of the listen range and back: the mic's room is entered again.
                mic.transform.position = new Vector3(0, 0, 50);
                // Moving the mic to z 50 takes its listen range, of radius 3, away from the
                // player, and the room id empties. Moving it back to the origin fills it again.
                Assert.True(TextPlayer.RunUntil(() => roomCom.nationalRoomID == "", 5));
                mic.transform.position = Vector3.zero;
                Assert.True(TextPlayer.RunUntil(() => roomCom.nationalRoomID != "", 5));
            }
            finally
            {
                server::GameServer.Server.SuperClients.Remove("店长");
            }
        }
    }
}
