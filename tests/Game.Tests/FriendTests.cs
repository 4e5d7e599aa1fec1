/*
 * Tests making and dropping friends from the team chat's portraits and from the friend list.
 * TeamUp brings a networked peer into the player's home, next to the player, and into the same
 * team room, and waits until the chat lists the peer. Each test then sends a friend request in one
 * direction and checks both the messages the peer receives and the game's FriendManager. Bar and
 * Action are screen path prefixes for the chat panel and for the friend action panel mounted
 * inside it.
 */
using Game.Script.Launcher.SelbeTor;
using Framework.Event.Args;
using Framework.Tool;
using Logical;
using Msg;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class FriendTests
    {
        /// <summary>
        /// Full path from the scene root, so taps and lookups reach the chat panel under
        /// PlayerChatSystem.
        /// </summary>
        const string Bar = "Init/UIRoot/PlayerChatSystem/ChatPanel(Clone)/";
        const string Action = Bar + "memberInfoMountPoint/FriendActionPanel(Clone)/";

        // The game and a peer standing close share a team room, so the chat shows both portraits.
        static Peer TeamUp(GameRun game, string phone, string name)
        {
            var peer = new Peer(game.Port).Login(game.Server, phone, name);
            // Space "01" with the player's uid is the player's home.
            peer.Enter("01", Init.Account.Uid);
            peer.Move(Peer.Pos(2, 0));
            Assert.True(game.Shows($"Character({peer.Uid})"));
            // The room request gives the peer's spot at (2, 0) in thousandths, so PosX is 2000; a
            // reply code of 200 means the room was joined.
            peer.Send(new roomConnectReq { Uid = peer.Uid, PosX = 2000, PosY = 0 });
            Assert.Equal(200, peer.Wait<roomConnectResp>().Code);
            // The wait ends only when the peer's name is in the chat, so portrait taps made
            // afterwards find its portrait.
            Assert.True(TextPlayer.RunUntil(() => game.Screen.Contains($"memberName \"{name}\""), 5));
            return peer;
        }

        [Fact]
        public void AskingFromTheTeamChatPortraitMakesFriendsOnceAccepted()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800002801", "小明");
            var uid = Init.Account.Uid;
            using var peer = TeamUp(game, "13800002802", "阿乙");

            // The first portrait is the peer's, a stranger's, so it opens the add-friend panel.
            game.Do($"tap {Bar}memberBar/memberHeadPortraitMountPoint/MemberPortraitInfo(Clone)/profileBut");
            // The peer is not yet a friend, so the portrait opens the add view with its send
            // button and not the request view.
            Assert.True(game.Shows(Action + "addFriendOperateBar/addFriendOperationDescribe \"向他发送好友申请\""));
            game.Do($"tap {Action}addFriendOperateBar/sendFriendApplyBut");
            // The peer receives the request with the player's uid as its origin and accepts it by
            // echoing its ApplyId.
            var ask = peer.Wait<followUPush>();
            Assert.Equal(uid, ask.OriginId);
            peer.Send(new followUApplyReq { Uid = peer.Uid, ApplyId = ask.ApplyId, Apply = true });
            Assert.Equal(200, peer.Wait<followUApplyResp>().Code);
            // Relation 1 for the player in the accept push marks the two as friends; the game must
            // show the new friendship and FriendManager must agree.
            Assert.Contains(peer.Wait<followUApplyPush>().NewRelationList, f => f.Base.Uid == uid && f.Relation == 1);
            Assert.True(game.Shows("和阿乙成为了好友"));
            Assert.True(Init.FriendManager.GetEntityIDIsMyFriend(peer.Uid));
        }

        [Fact]
        public void ARequestFromThePeerShowsOnlyTheRequestViewAndIsIgnored()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800002803", "小明");
            var uid = Init.Account.Uid;
            using var peer = TeamUp(game, "13800002804", "阿丙");
            // The add view opened and closed again on the peer's portrait.
            const string Portrait = Bar + "memberBar/memberHeadPortraitMountPoint/MemberPortraitInfo(Clone)/profileBut";
            // A first tap opens the add view and a second tap closes it, so the request view below
            // opens on its own and not over the add view.
            game.Do("tap " + Portrait);
            Assert.True(game.Shows("向他发送好友申请"));
            game.Do("tap " + Portrait);

            peer.Send(new followUReq { Uid = peer.Uid, TargetId = uid });
            Assert.Equal(200, peer.Wait<followUResp>().Code);
            // The peer's request replaces the portrait's view with agree and ignore buttons, and
            // the add view's button and text must be absent.
            Assert.True(game.Shows(Action + "applyFriendOperateBar/agreeFriendApplyBut"));
            Assert.DoesNotContain("sendFriendApplyBut", game.Screen);
            Assert.DoesNotContain("向他发送好友申请", game.Screen);
            // Ignoring the request reaches the peer as relation 5 for the player.
            game.Do($"tap {Action}applyFriendOperateBar/neglectFriendApplyBut");
            Assert.Contains(peer.Wait<followUApplyPush>().NewRelationList, f => f.Base.Uid == uid && f.Relation == 5);
            // A few frames run first, so a late friend update would already show before the
            // negative checks are made.
            TextPlayer.RunFrames(0.3f);
            Assert.False(Init.FriendManager.GetEntityIDIsMyFriend(peer.Uid));
            Assert.DoesNotContain("成为了好友", game.Screen);
        }

        [Fact]
        public void FriendsShowInTheMineSheetAndListWithTheirPlaceAndUnfriendingDropsThem()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800002701", "小明");
            var uid = Init.Account.Uid;
            using var peer = TeamUp(game, "13800002702", "阿丁");
            // The peer asks this time, and the player agrees from the request view, which makes
            // them friends.
            peer.Send(new followUReq { Uid = peer.Uid, TargetId = uid });
            Assert.True(game.Shows(Action + "applyFriendOperateBar/agreeFriendApplyBut"));
            game.Do($"tap {Action}applyFriendOperateBar/agreeFriendApplyBut");
            Assert.True(game.Shows("和阿丁成为了好友"));

            // The peer stands in the player's home, so the sheet's place card names it and the peer.
            Init.UIRoot.Show<MinePanel>(null);
            // One of one friends is online, and the place card names the player's home and the
            // peer who is in it.
            Assert.True(game.Shows("MinePanel/_onlineText \"1/1\""));
            Assert.True(game.Shows("SenceOnlineCard_Small(Clone)/_firstText \"小明的小屋\""));
            Assert.True(game.Shows("SenceOnlineCard_Small(Clone)/_secondText \"阿丁\""));
            game.Do("tap SenceOnlineCard_Small(Clone)/_cardBtn");
            Assert.True(game.Shows("FriendListPanel/_onlineFriendDesc \"1 位好友在小明的小屋\""));

            game.Do("tap MinePanel/_onlineBtn");
            Assert.True(game.Shows("_content/FriendOnlineCardItem(Clone)/_onlinePlaceItem/_placeText \"小明的小屋\""));

            // In the square, with the friend gone home, the detail shows who is at the friend's home.
            Init.UIRoot.Hide<FriendListPanel>();
            Init.UIRoot.Hide<MinePanel>();
            // The player goes to the square and waits up to 10 seconds for the square scene and
            // its own avatar.
            Init.Event.Fire(new GoToSpaceCommand("02", "", "广场"));
            Assert.True(TextPlayer.RunUntil(() => Singleton<GameSpaceInfo>.Instance.IsSquareSence() && game.Screen.Contains($"Player({uid})"), 10));
            // The peer moves into its own home, so the player's friend detail must now point
            // there.
            peer.Enter("01", peer.Uid);
            Init.UIRoot.Show<MinePanel>(null);
            Assert.True(game.Shows("SenceOnlineCard_Small(Clone)/_firstText \"阿丁的小屋\""));
            game.Do("tap MinePanel/_onlineBtn");
            Assert.True(game.Shows("FriendOnlineCardItem(Clone)/_onlinePlaceItem/_placeText \"阿丁的小屋\""));
            game.Do("tap FriendListPanel/_content/FriendOnlineCardItem(Clone)/_firendOnlineBtn");
            Assert.True(game.Shows("_myHomeCard/_firstText \"阿丁的小屋\""));
            Assert.True(game.Shows("_myHomeCard/_secondText \"阿丁\""));

            // The home card takes the player to the friend's home.
            game.Do("tap FriendListPanel/_friendDetailPanel/_myHomeCard/_cardBtn");
            // The home card moves the player into the friend's home; the wait ends when that home
            // scene is loaded and the peer's character shows.
            Assert.True(TextPlayer.RunUntil(() => Singleton<GameSpaceInfo>.Instance.IsHomeSence(Singleton<GameSpaceInfo>.Instance.GetCurrentTownId()) && game.Screen.Contains($"Character({peer.Uid})"), 10));

            // There, unfriending from the detail drops the friend from the list.
            Init.UIRoot.Show<MinePanel>(null);
            Assert.True(game.Shows("SenceOnlineCard_Small(Clone)/_firstText \"阿丁的小屋\""));
            game.Do("tap MinePanel/_onlineBtn");
            Assert.True(game.Shows("FriendListPanel/_content/FriendOnlineCardItem(Clone)/_firendOnlineBtn"));
            game.Do("tap FriendListPanel/_content/FriendOnlineCardItem(Clone)/_firendOnlineBtn");
            Assert.True(game.Shows("_myHomeCard/_secondText"));
            // The detail's more button leads to the unfriend confirmation.
            game.Do("tap FriendListPanel/_friendDetailPanel/_moreBtn");
            Assert.True(game.Shows("解除好友关系吗"));
            game.Do("tap ConfirmItem(Clone)/_confirmBtn");
            Assert.True(game.Shows("解除好友关系成功"));
            Assert.True(TextPlayer.RunUntil(() => !game.Screen.Contains("FriendOnlineCardItem(Clone)"), 5));
            // The wait skips pushes until one whose first entry is relation 5, the same relation
            // that an ignored request gave.
            Assert.Contains(peer.Wait<followUApplyPush>(p => p.NewRelationList[0].Relation == 5).NewRelationList, f => f.Base.Uid == uid);
            Assert.False(Init.FriendManager.GetEntityIDIsMyFriend(peer.Uid));
            // Both the friend count and the online count must be zero once the only friend is
            // dropped.
            Assert.Equal((0, 0), (Init.FriendManager.FriendsCount, Init.FriendManager.OnlineFriendsCount));
        }
    }
}
