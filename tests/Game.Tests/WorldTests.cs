/*
 * Tests of movement and presence in the shared world. They cover the local avatar under the
 * joystick with the camera following it, and remote avatars appearing, walking and leaving from a
 * Peer's messages. Further tests cover portals and the head menu switching spaces, the square
 * map's markers, the circling heart gesture and the facing of avatars already present. The helpers
 * look avatars up by uid in the ECS world. Positions travel as ints scaled by 1000 through
 * Peer.Pos, and DataMapper.MapPos2Int does the same mapping on the client side for comparison.
 */
using System;
using Framework.Event.Args;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Entity;
using Game.Scripts.Tools;
using Game.Scripts.UI;
using Logical;
using Msg;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class WorldTests
    {
        /// <summary>
        /// Returns null when no entity has that uid, which StandsAt relies on to return false.
        /// </summary>
        internal static Transform Avatar(string uid) => Init.EcsWorld.GetEntityByNetID(uid)?.GetGameObject().transform;

        /// <summary>True once the avatar of uid stands within 0.1 of (x, 0, z).</summary>
        internal static bool StandsAt(string uid, float x, float z) => Avatar(uid) is { } a && Vector3.Distance(a.position, new Vector3(x, 0, z)) <= 0.1f;

        /// <summary>
        /// Assumes the entity and its model body exist, so it is only called after the avatar has
        /// been seen.
        /// </summary>
        static Animator Body(string uid) => Init.EcsWorld.GetEntityByNetID(uid).GetComponent<CharacterModelCom>().body.GetComponent<Animator>();

        [Fact]
        public void JoystickMovesOwnAvatarWithTheCameraAndSendsItsPositionsAndWalking()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800000101", "小明");
            var uid = Init.Account.Uid;
            Assert.True(game.Shows($"Player({uid})"));
            using var peer = new Peer(game.Port).Login(game.Server, "13800000102", "阿乙");
            peer.Enter("01", uid);

            game.Do("stick 0 1 1");
            // Holding the stick forward leaves the avatar at x 0 with z between 4 and 5. The y
            // value may print as -0.00.
            Assert.Matches($@"Player\({uid}\) \(0\.00, -?0\.00, [45]\.\d\d\)", game.Screen);
            var z = Avatar(uid).position.z;
            // The camera trails the avatar by AppConst.cameraToTargetDistance along z, to 2
            // decimal places.
            Assert.Equal(z - AppConst.cameraToTargetDistance, Camera.main.transform.position.z, 2);
            // The peer must receive walking status 1, then status 0, then a position push whose
            // last sample equals the avatar's final z mapped through MapPos2Int.
            peer.Wait<statusPush>(p => p.Uid == uid && p.ActionStatus == 1);
            peer.Wait<statusPush>(p => p.Uid == uid && p.ActionStatus == 0);
            peer.Wait<posPush>(p => p.Uid == uid && p.Allpos[^1].PosY == DataMapper.MapPos2Int(z));
            peer.Send(new OpenMapReq { Uid = peer.Uid, Open = true });
            // The map listing for the peer holds the local player at that same z.
            Assert.Contains(peer.Wait<OpenMapResp>().All, p => p.Uid == uid && p.PosY == DataMapper.MapPos2Int(z));
        }

        [Fact]
        public void OtherPlayerAppearsWalksToItsPositionsAndDisappearsWhenItLeaves()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800000201", "小明");
            var peer = new Peer(game.Port).Login(game.Server, "13800000202", "阿乙");
            peer.Enter("01", Init.Account.Uid);
            // Before any move, the peer's avatar appears at the origin.
            Assert.True(game.Shows($"Character({peer.Uid}) (0.00, 0.00, 0.00)"));

            peer.Status(1);
            // Status 1 starts the walk animation, and Pos(3, 4) sends 3000 and 4000.
            peer.Move(Peer.Pos(3, 4));
            Assert.True(TextPlayer.RunUntil(() => Body(peer.Uid).GetBool("IsWalk"), 5));
            // It walks until it is within 0.1 of the last position given.
            Assert.True(TextPlayer.RunUntil(() => StandsAt(peer.Uid, 3, 4), 5));
            // The walk stops once the avatar is within 0.1, so the shown coordinates read 2.9x and
            // 3.9x rather than 3.00 and 4.00.
            Assert.Matches($@"Character\({peer.Uid}\) \(2\.9\d, 0\.00, 3\.9\d\)", game.Screen);
            peer.Status(0);
            Assert.True(TextPlayer.RunUntil(() => !Body(peer.Uid).GetBool("IsWalk"), 5));

            // Closing the peer's connection must remove its character from the local scene.
            peer.Dispose();
            Assert.True(TextPlayer.RunUntil(() => !game.Screen.Contains($"Character({peer.Uid})"), 5));
        }

        [Fact]
        public void PortalAsksAndTakesThePlayerToTheSquareAndTheHeadMenuBringsItHome()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800000301", "小明");
            var uid = Init.Account.Uid;
            using var peer = new Peer(game.Port).Login(game.Server, "13800000302", "阿乙");
            peer.Enter("02");
            // The portal to the square, as the home scene would hold it ahead of the spawn.
            var portal = new GameObject("portal") { layer = 14 };
            // The portal is a box trigger on layer 14 at z 8, ahead of the spawn, targeting town
            // 02, the square.
            portal.transform.position = new Vector3(0, 0, 8);
            portal.AddComponent<BoxCollider>();
            var to = portal.AddComponent<PlayerColliderGoToSpace>();
            (to.targetTownId, to.targetSpaceId, to.targetScenceName) = ("02", "", "广场");

            // Walking forward reaches the portal, which asks for confirmation before going.
            game.Do("stick 0 1 1.5");
            Assert.True(game.Shows("去广场"));
            var blackMask = Init.UIRoot.transform.Find("BlackMaskPanel").gameObject;
            Assert.False(blackMask.activeSelf);
            game.Do("tap ConfirmItem(Clone)/_confirmBtn");
            bool loading = false, mask = false;
            // The loading panel and the black mask may each be up only briefly. Each is latched
            // with |= on any frame it is seen, and the non-short-circuit & evaluates all three
            // terms on every frame. The loop ends once the peer's character shows in the square.
            Assert.True(TextPlayer.RunUntil(() => (loading |= Init.UIRoot.GetTargetPanelIsOpen<LoadingPanel>())
                & (mask |= blackMask.activeSelf) & game.Screen.Contains($"Character({peer.Uid})"), 10));
            Assert.True(loading && mask);
            Assert.True(GameSpaceInfo.Instance.IsSquareSence());
            Assert.True(game.Shows("GamePanel/MapBut"));
            // The mask must clear after arrival.
            Assert.True(TextPlayer.RunUntil(() => !blackMask.activeSelf, 2));

            var at = Camera.main.WorldToScreenPoint(Avatar(uid).position);   // the head menu opens on the own avatar
            game.Do($"touch {at.x} {at.y}");
            Assert.True(game.Shows("userHomeButton_Game"));
            game.Do("tap userHomeButton_Game");
            Assert.True(game.Shows("回我的小屋"));
            game.Do("tap ConfirmItem(Clone)/_confirmBtn");
            // The peer, still in the square, receives a DelPlayer push for the local uid as it
            // leaves.
            peer.Wait<ScenePush>(p => p.Kind == ScenePushKind.DelPlayer && p.PlayerList[0].Base.Uid == uid);
            Assert.True(TextPlayer.RunUntil(() => GameSpaceInfo.Instance.IsMyHomeSence() && game.Screen.Contains($"Player({uid})"), 10));
            Assert.DoesNotContain($"Character({peer.Uid})", game.Screen);
        }

        [Fact]
        public void SquareMapShowsAMarkerPerPlayerOwnFirstAndTheCoffeeShopCount()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800000401", "小明");
            using var peer = new Peer(game.Port).Login(game.Server, "13800000402", "阿乙");
            peer.Enter("02");
            peer.Move(Peer.Pos(20, 10));
            using var guest = new Peer(game.Port).Login(game.Server, "13800000403", "阿丙");
            guest.Enter("03");
            Init.Event.Fire(new GoToSpaceCommand("02", "", "广场"));
            // A go-to declined while the square's request is out leaves the square as the target.
            Init.Event.Fire(new GoToSpaceCommand("03", "", "咖啡厅", true));
            // The true flag makes the coffee-shop go-to ask first. Cancelling it must leave the
            // square as the destination.
            Assert.True(game.Shows("去咖啡厅"));
            game.Do("tap ConfirmItem(Clone)/_cancelBtn");
            Assert.True(game.Shows("GamePanel/MapBut"));
            Assert.True(TextPlayer.RunUntil(() => GameSpaceInfo.Instance.IsSquareSence(), 5));

            game.Do("tap MapBut");
            // The coffee shop count is 1, from the guest that entered space 03.
            Assert.True(game.Shows("MapPanel/_coffeeCountText \"1\""));
            var markers = Init.UIRoot.transform.Find("MapPanel/_panel");
            // There are two markers because the guest is elsewhere. The own marker comes first and
            // carries MapPlayerPoint, and the peer's marker comes second.
            Assert.True(TextPlayer.RunUntil(() => markers.childCount == 2, 5));
            Assert.NotNull(markers.GetChild(0).GetComponent<MapPlayerPoint>());
            var other = markers.GetChild(1).GetComponent<RectTransform>();
            // The marker's x is the peer's x in thousandths divided by 110.544, minus 12. For
            // 20000 that gives about 180.92 − 12 = 168.92.
            Assert.Equal(20000 / 110.544f - 12, other.anchoredPosition.x, 2);
            peer.Move(Peer.Pos(30, 10));
            // After the move to 30 the marker follows: 30000 / 110.544 − 12 ≈ 259.39.
            Assert.True(TextPlayer.RunUntil(() => Math.Abs(other.anchoredPosition.x - (30000 / 110.544f - 12)) < 0.01f, 5));
            peer.Dispose();
            // Disposing the peer drops the count back to the own marker only.
            Assert.True(TextPlayer.RunUntil(() => markers.childCount == 1, 5));
        }

        [Fact]
        public void CirclingShowsTheHeartsToSelfAndToOthers()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800000501", "小明");
            var uid = Init.Account.Uid;
            using var peer = new Peer(game.Port).Login(game.Server, "13800000502", "阿乙");
            peer.Enter("01", uid);
            Assert.True(game.Shows($"Character({peer.Uid})"));

            game.Do("stick 1 0 0.5");   // off the spawn along x: the gesture judges the path against the origin
            var stick = GameETCJoystick.Init.ETCJ;
            stick.onMoveStart.Invoke();
            // The joystick events are invoked directly. A direction rotating clockwise with time
            // is fed every frame until a HeartEffect appears under the own avatar.
            Assert.True(TextPlayer.RunUntil(() =>
            {
                stick.onMove.Invoke(new Vector2(Mathf.Cos(Time.time * 10), -Mathf.Sin(Time.time * 10)));   // clockwise
                return Avatar(uid).GetComponentInChildren<HeartEffect>() != null;
            }, 5));
            // The heart is announced to others as WhirlOpen. Ending the move sends WhirlColse and
            // removes the effect.
            peer.Wait<statusPush>(p => p.Uid == uid && p.ActionStatus == (int)CharacterAniStateEnum.WhirlOpen);
            stick.onMoveEnd.Invoke();
            peer.Wait<statusPush>(p => p.Uid == uid && p.ActionStatus == (int)CharacterAniStateEnum.WhirlColse);
            Assert.Null(Avatar(uid).GetComponentInChildren<HeartEffect>());

            // The same two statuses sent by the peer show and then hide hearts on its avatar in
            // the local scene.
            peer.Status((int)CharacterAniStateEnum.WhirlOpen);
            Assert.True(TextPlayer.RunUntil(() => Avatar(peer.Uid).GetComponentInChildren<HeartEffect>() != null, 5));
            peer.Status((int)CharacterAniStateEnum.WhirlColse);
            Assert.True(TextPlayer.RunUntil(() => Avatar(peer.Uid).GetComponentInChildren<HeartEffect>() == null, 5));
        }

        [Fact]
        public void AvatarsOfPlayersAlreadyThereFaceTheWayTheServerHolds()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800000601", "小明");
            using var peer = new Peer(game.Port).Login(game.Server, "13800000602", "阿乙");
            peer.Enter("02");
            peer.Move(Peer.Pos(2, 3, 90));
            // The test waits for posResp so that the server holds the position and yaw before the
            // local client enters the square.
            peer.Wait<posResp>();
            Init.Event.Fire(new GoToSpaceCommand("02", "", "广场"));
            Assert.True(game.Shows($"Character({peer.Uid}) (2.00, 0.00, 3.00)"));
            // A yaw of 90, sent as 90000, must show as 90 degrees on the avatar, to within 1.
            Assert.Equal(90, Avatar(peer.Uid).eulerAngles.y, 1);
        }
    }
}
