/*
 * Plays a football match on the pitch in the square as a logged-in player would, with extra peers
 * joining the red or blue side over the network. WalkToThePitch gets the on-screen player next to
 * a pitch placed at a fixed spot, OnTheTeam puts a networked peer on a side, and Kick sends a
 * peer's step in thousandths of a unit. The first test covers watching, joining, voice marks,
 * moves, a goal and leaving; the second covers full sides, a chat hidden and brought back, and a
 * refused leave. Each test builds and disposes its own GameRun because the game state behind Init
 * is static.
 */
using System;
using System.IO;
using System.Linq;
using agora_gaming_rtc;
using Framework.Event.Args;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Entity;
using Msg;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class FootballTests
    {
        /// <summary>
        /// Screen path prefixes: Choice for the side-choice panel's buttons and Strip for the
        /// player icons in the pitch chat strip, to which a child name is appended.
        /// </summary>
        const string Choice = "ConfirmFootBallPanel/", Strip = "FootBallChatPanel/_itemParent/PlayerIconItem(Clone)/";

        /// <summary>Logs in, goes to the square, where its scene holds the pitch, and walks up to the pitch.</summary>
        static void WalkToThePitch(GameRun game, string phone, string name)
        {
            game.LoginNewPlayer(phone, name);
            // Space "02" is the square; the assertion then waits for the map button and the
            // player's own avatar, so the scene is loaded before the pitch is added.
            Init.Event.Fire(new GoToSpaceCommand("02", "", "广场"));
            Assert.True(game.Shows("GamePanel/MapBut") && game.Shows($"Player({Init.Account.Uid})"));
            // The pitch object is placed by hand at x 8.14, z 49.3; later ball positions use the
            // same x of 8.14 so the ball runs straight along z.
            new GameObject("FootBallField").AddComponent<FootBallField>().transform.position = new Vector3(8.14f, 0, 49.3f);
            // The interaction panel must be absent before the walk, so its later appearance proves
            // that coming close is what shows the enter button.
            Assert.DoesNotContain("PlayerInteractionPanel/", game.Screen);
            // The stick input walks the avatar towards the pitch until the enter button of the
            // interaction panel shows.
            game.Do("stick 0 1 8");
            Assert.True(game.Shows("PlayerInteractionPanel/_enterBtn"));
        }

        /// <summary>
        /// Logs a second client in through the in-process server, enters the square and asks to
        /// join red when red is true, otherwise blue, where a reply code of 200 means it was
        /// seated. The caller owns the returned peer, and disposing it is how the tests take a
        /// player off a side.
        /// </summary>
        static Peer OnTheTeam(GameRun game, string phone, string name, bool red)
        {
            var peer = new Peer(game.Port).Login(game.Server, phone, name);
            peer.Enter("02");
            peer.Send(new EnterSoccerGroundReq { Uid = peer.Uid, Red = red });
            Assert.Equal(200, peer.Wait<EnterSoccerGroundResp>().Code);
            return peer;
        }

        /// <summary>
        /// Positions go out as integers in thousandths, with world z sent in PosY: a step to (9,
        /// 44) goes out as PosX 9000, PosY 44000. The cast truncates rather than rounds.
        /// </summary>
        static void Kick(Peer peer, float x, float z) =>
            peer.Send(new SoccerMoveReq { Uid = peer.Uid, Sm = new SoccerMove { PosX = (int)(x * 1000), PosY = (int)(z * 1000) } });

        [Fact]
        public void TwoPlayersOnOppositeTeamsTalkMoveScoreAndOneLeavesThePitchAndItsStands()
        {
            using var game = new GameRun();
            WalkToThePitch(game, "13800003601", "小明");
            var uid = Init.Account.Uid;
            // The peer takes red, so blue is the side the player picks below.
            using var peer = OnTheTeam(game, "13800003602", "阿乙", true);

            // From the stands the player sees the one on the pitch run.
            Assert.True(TextPlayer.RunUntil(() => WorldTests.Avatar(peer.Uid) != null, 5));
            // The two steps are sent back to back, and the avatar must settle within 0.1 of the
            // second one, so the later step wins.
            Kick(peer, 9, 44);
            Kick(peer, 10, 44);
            Assert.True(TextPlayer.RunUntil(() => Vector3.Distance(WorldTests.Avatar(peer.Uid).position, new Vector3(10, 0, 44)) < 0.1f, 5));

            game.Do("tap PlayerInteractionPanel/_enterBtn");
            Assert.True(game.Shows(Choice + "_blueBtn"));
            game.Do($"tap {Choice}_blueBtn");
            Assert.True(game.Shows(Strip + "_name \"小明\""));
            Assert.Contains(Strip + "_name \"阿乙\"", game.Screen);
            // After joining, the side choice and the normal chat are both closed, and the pitch
            // strip stands in their place.
            Assert.False(Init.UIRoot.GetTargetPanelIsOpen<ConfirmFootBallPanel>());
            Assert.False(Init.UIRoot.GetTargetPanelIsOpen<PlayerChatSystem>());

            // The strip is the team's voice channel: a member who speaks gets the speaking mark; a
            // speaker whose voice id the game does not know is passed over.
            var team = Init.EcsWorld.GetPlayerEntity().GetComponent<FootBallFieldCom>().FootBallFieldTeam;
            // The team entry's voice id is cast to uint for the engine's volume info; 424242 is a
            // uid that matches no team member.
            var speaker = new AudioVolumeInfo { uid = (uint)team[peer.Uid].BasePlayer.Voiceid, volume = 100, channelId = "soccerground" };
            var stranger = new AudioVolumeInfo { uid = 424242, volume = 100, channelId = "soccerground" };
            // Single requires exactly one strip icon for the peer; its speaking mark is the child
            // _voiceBg.
            var mark = Init.UIRoot.GetComponentsInChildren<PlayerIconItem>().Single(i => i.FootBallFileldTeamInfo.BasePlayer.Uid == peer.Uid).transform.Find("_voiceBg").gameObject;
            Assert.True(TextPlayer.RunUntil(() =>
            {
                // The unknown speaker comes first, so the handler must skip it and still mark the
                // known one; the indication is sent again on each poll until the mark is active,
                // for up to 5 seconds.
                IRtcEngine.GetEngine("").OnVolumeIndication(new[] { stranger, speaker }, 2, 100);
                return mark.activeSelf;
            }, 5));

            // Moves show on both screens.
            game.Do("stick -1 0 0.5");
            // PosX under 5000 means world x below 5. The push must list the player's uid, so only
            // the player's own moves count.
            Assert.True(peer.Wait<SoccerMovePush>(p => p.Pids.Contains(uid) && p.Sms[0].PosX < 5000).Sms[0].PosX < 5000);
            Kick(peer, 8, 45);
            Assert.True(TextPlayer.RunUntil(() => Vector3.Distance(WorldTests.Avatar(peer.Uid).position, new Vector3(8, 0, 45)) < 0.1f, 5));

            // Running the ball over the blue goal line.
            var ball = Init.EcsWorld.GetEntityByNetID(FootBallControll.FootBallName).GetGameObject().transform;
            Kick(peer, 8.14f, 48.5f);
            // After the peer steps to z 48.5, the ball must rest at z 52.3 and 0.32 above the
            // ground, within 0.01.
            Assert.True(TextPlayer.RunUntil(() => Vector3.Distance(ball.position, new Vector3(8.14f, 0.32f, 52.3f)) < 0.01f, 5));
            // Three more steps at z 51.5, 54.5 and 57.5 carry the ball over the goal line, and
            // then the goal message must show.
            foreach (var z in new[] { 51.5f, 54.5f, 57.5f }) Kick(peer, 8.14f, z);
            Assert.True(game.Shows("球进了!"));

            // On the pitch the same enter button asks whether to leave, and confirming takes the
            // player off the pitch.
            game.Do("tap PlayerInteractionPanel/_enterBtn");
            Assert.True(game.Shows("是否退出足球场?"));
            game.Do("tap ConfirmItem(Clone)/_confirmBtn");
            Assert.True(TextPlayer.RunUntil(() => !game.Screen.Contains("FootBallChatPanel/"), 5));
            Assert.True(Init.UIRoot.GetTargetPanelIsOpen<PlayerChatSystem>());
            // After leaving, the avatar stands at x about 15.64, checked to one decimal place.
            Assert.Equal(15.64f, WorldTests.Avatar(uid).position.x, 1);
            // The place stays FootBallScope, so the player is still beside the pitch and still
            // sees the match.
            Assert.Equal(PlaceCom.PlayerPlace.FootBallScope, Init.EcsWorld.GetPlayerEntity().GetComponent<PlaceCom>().CurPlayerPlace);

            // Going away from the stands hides the button and the match.
            game.Do("stick 1 0 2");
            Assert.True(TextPlayer.RunUntil(() => !game.Screen.Contains("PlayerInteractionPanel/") && WorldTests.Avatar(peer.Uid) == null, 5));
        }

        [Fact]
        public void AFullSideIsRefusedAClosedChoiceBringsTheChatBackAndARefusedLeaveUnlocksTheMoves()
        {
            using var game = new GameRun();
            WalkToThePitch(game, "13800003701", "小明");
            // The team collection is read once; the tests poll its Count while peers join and
            // leave.
            var team = Init.EcsWorld.GetPlayerEntity().GetComponent<FootBallFieldCom>().FootBallFieldTeam;
            using var first = OnTheTeam(game, "13800003702", "阿乙", true);
            using var second = OnTheTeam(game, "13800003703", "阿丙", true);
            // Both peers are on red, so red has two of its places taken.
            Assert.True(TextPlayer.RunUntil(() => team.Count == 2, 5));

            // A player in the stands beside the player shares a team room and its chat.
            using var mate = new Peer(game.Port).Login(game.Server, "13800003705", "阿戊");
            mate.Enter("02");
            // The mate is moved one unit to the player's right, so it is close enough to share a
            // team room.
            var at = WorldTests.Avatar(Init.Account.Uid).position;
            mate.Move(Peer.Pos(at.x + 1, at.z));
            Assert.True(TextPlayer.RunUntil(() => WorldTests.StandsAt(mate.Uid, at.x + 1, at.z), 12));
            // The room request gives the mate's spot in thousandths, as the moves do. The push
            // with ChangeType 3 carries the room id that the team message below needs.
            mate.Send(new roomConnectReq { Uid = mate.Uid, PosX = (int)((at.x + 1) * 1000), PosY = (int)(at.z * 1000) });
            var room = mate.Wait<roomInfoPush>(p => p.ChangeType == 3);
            Assert.True(game.Shows("memberName \"阿戊\""));

            // What the player prints while the choice hides the chat.
            var printed = new StringWriter();
            var console = Console.Out;
            // Output may be written from other threads, so a synchronized writer takes it; the
            // original writer comes back in the finally, and afterwards no printed line may
            // contain "Exception".
            Console.SetOut(TextWriter.Synchronized(printed));
            // Declared outside the try so the later part of the test can dispose this peer.
            Peer third;
            try
            {
                game.Do("tap PlayerInteractionPanel/_enterBtn");
                Assert.True(game.Shows(Choice + "_redBtn"));
                Assert.DoesNotContain("ChatPanel(Clone)/", game.Screen);
                // A team message while the choice hides the chat waits for the chat's return.
                mate.Send(new talkInRoomReq { Uid = mate.Uid, Roomid = room.Roomid, Content = "嗨", Msgid = "1" });
                mate.Wait<talkInRoomResp>();
                // The mate's message is sent while the choice hides the chat. A third red then
                // fills red, so the tap on red, made with the choice still open, must be refused.
                third = OnTheTeam(game, "13800003704", "阿丁", true);
                game.Do($"tap {Choice}_redBtn");
                Assert.True(game.Shows("球场已满,过一会再来吧!"));
                Assert.False(Init.UIRoot.GetTargetPanelIsOpen<ConfirmFootBallPanel>());
                // The refusal closes the choice and reopens the chat, where the mate is still
                // listed and the waiting message shows once the chat button is tapped.
                Assert.True(Init.UIRoot.GetTargetPanelIsOpen<PlayerChatSystem>());
                Assert.True(game.Shows("memberName \"阿戊\""));
                game.Do("tap PlayerChatSystem/ChatPanel(Clone)/memberBar/chatButton");
                Assert.True(game.Shows("CharacterMsgInfo(Clone)/msgInfoText \"嗨\""));
            }
            finally { Console.SetOut(console); }
            // Checked after the console is restored, so the assertion's own output is not
            // captured.
            Assert.DoesNotContain("Exception", printed.ToString());

            // With red full only blue is offered; closing the choice brings the chat back.
            game.Do("tap PlayerInteractionPanel/_enterBtn");
            // With red full, only blue is offered; closing the choice must bring the chat back.
            Assert.True(game.Shows(Choice + "_blueBtn"));
            Assert.DoesNotContain(Choice + "_redBtn", game.Screen);
            game.Do($"tap {Choice}_closeBtn");
            Assert.True(Init.UIRoot.GetTargetPanelIsOpen<PlayerChatSystem>());

            // With both sides full the choice closes at once, and the chat stays.
            var blue = new[] { "蓝一", "蓝二", "蓝三" }.Select((name, i) => OnTheTeam(game, "1380000371" + i, name, false)).ToList();
            // Three red and three blue make six, which fills both sides. The wait also requires
            // the earlier full-pitch message to be gone, so the next one is freshly shown.
            Assert.True(TextPlayer.RunUntil(() => team.Count == 6 && !game.Screen.Contains("球场已满"), 5));
            game.Do("tap PlayerInteractionPanel/_enterBtn");
            Assert.True(game.Shows("球场已满,过一会再来吧!"));
            Assert.True(Init.UIRoot.GetTargetPanelIsOpen<PlayerChatSystem>());
            // The blue peers are disposed, which takes them off the pitch.
            blue.ForEach(p => p.Dispose());

            // A refused leave (the exit button locks the moves first) unlocks them again.
            Init.Event.FireNow(new FootBallMoveLockEvent(true));
            Init.Event.FireNow(new EQSoccerGroundReqEvent(false, false));
            Assert.True(game.Shows("你不在球场上"));

            // Once a red player has gone, the player joins red and its moves go out.
            third.Dispose();
            // With the third red gone, two reds remain and the blues have already left, so the
            // count falls to two and red has room.
            Assert.True(TextPlayer.RunUntil(() => team.Count == 2, 5));
            game.Do("tap PlayerInteractionPanel/_enterBtn");
            Assert.True(game.Shows(Choice + "_redBtn"));
            game.Do($"tap {Choice}_redBtn");
            Assert.True(game.Shows("FootBallChatPanel/"));
            game.Do("stick 1 0 0.5");
            // The first red peer receives a push naming the player, which proves the player's
            // moves go out once it has joined.
            first.Wait<SoccerMovePush>(p => p.Pids.Contains(Init.Account.Uid));
        }
    }
}
