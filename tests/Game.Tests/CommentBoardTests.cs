/*
 * Message board tests: the client player 阿甲 hosts, a peer 阿乙 enters that home and posts through
 * the server directly, and the board is checked both on screen and through the peer's own fetches,
 * covering posting, likes, deletion and paging.
 */
using System.Linq;
using Game.Script.Launcher.SelbeTor;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class CommentBoardTests
    {
        /// <summary>
        /// Fetches the peer's view of the board, with page -1 unless given, and fails the test on
        /// any code but 200.
        /// </summary>
        static getMessageBoardResp Board(Peer peer, int page = -1)
        {
            peer.Send(new getMessageBoardReq { Uid = peer.Uid, Page = page });
            var r = peer.Wait<getMessageBoardResp>();
            Assert.Equal(200, r.Code);
            return r;
        }

        static string[] Texts(getMessageBoardResp r) => r.MesList.Select(m => m.MesContent).ToArray();

        [Fact]
        public void TwoPlayersInOneHomePostLikeAndDeleteOnItsBoard()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800003101", "阿甲");
            using var peer = new Peer(game.Port).Login(game.Server, "13800003102", "阿乙");
            peer.Enter("01", Init.Account.Uid);
            using var elsewhere = new Peer(game.Port).Login(game.Server, "13800003103", "阿丙");
            elsewhere.Enter("01");
            peer.Send(new createMessageReq { Uid = peer.Uid, Content = "来串门啦" });
            Assert.Equal(200, peer.Wait<createMessageResp>().Code);

            game.Do("tap GamePanel/noticeBut");
            // Two online: the host and 阿乙; 阿丙 entered 01 without the host's uid.
            Assert.True(game.Shows("_onlineCountText \"2 人在线\""));
            Assert.True(game.Shows("CommentItem0/_contentText \"来串门啦\""));
            Assert.Contains("_titleText \"阿甲的小屋\"", game.Screen);

            // Sending with the field empty shows a refusal toast.
            game.Do("tap CommentBoardPanel/_sendBtn");
            Assert.True(game.Shows("输入不可以为空哦"));
            game.Do("type CommentBoardPanel/_inputField 欢迎");
            game.Do("tap CommentBoardPanel/_sendBtn");
            Assert.True(game.Shows("留言了哦"));
            Assert.True(game.Shows("CommentItem1/_contentText \"欢迎\""));
            var board = Board(peer);
            Assert.Equal(new[] { "来串门啦", "欢迎" }, Texts(board));
            // MesList runs oldest first, so theirs is 阿乙's post and mine the host's.
            string theirs = board.MesList[0].MesId, mine = board.MesList[1].MesId;

            // A like counts for both: the liker's count at once, the other's on the next fetch.
            game.Do("tap CommentItem0/_likeToggle");
            Assert.True(game.Shows("CommentItem0/_likeCountText \"1\""));
            // Polls the server while frames run, for up to 5 seconds.
            Assert.True(TextPlayer.RunUntil(() => Board(peer).MesList[0].MesLikesNum == 1, 5));
            peer.Send(new messageLikeReq { Uid = peer.Uid, MesId = mine, Page = -1, Like = true });
            Assert.Equal(200, peer.Wait<messageLikeResp>().Code);
            // Tapping the board button again fetches the board, where 阿乙's like on the host's post
            // now shows.
            game.Do("tap GamePanel/noticeBut");
            Assert.True(game.Shows("CommentItem1/_likeCountText \"1\""));

            // Only the author deletes: the other's delete button does nothing.
            game.Do("tap CommentItem0/_delBtn");
            game.Do("wait 0.3");
            Assert.False(Init.UIRoot.GetTargetPanelIsOpen<SecondaryConfirmationPanel>());

            game.Do("tap CommentItem1/_delBtn");
            Assert.True(game.Shows("你的留言：欢迎"));
            // Deleting takes two confirmations: the secondary panel, then the confirm item in the
            // panel titled 删除你的留言.
            game.Do("tap SecondaryConfirmationPanel/_confirmationBtn");
            Assert.True(game.Shows("_title \"删除你的留言\""));
            game.Do("tap ConfirmItem(Clone)/_confirmBtn");
            Assert.True(game.Shows("删除了留言"));
            // Single fails if the deletion notice shows on more than one line, or on none.
            Assert.Single(game.Screen.Split('\n'), l => l.Contains("删除了留言"));
            Assert.DoesNotContain("\"欢迎\"", game.Screen);
            Assert.Contains("CommentItem0/_contentText \"来串门啦\"", game.Screen);
            Assert.Equal(new[] { "来串门啦" }, Texts(Board(peer)));
            // The remaining message keeps its id, so the other one was removed.
            Assert.Equal(theirs, Board(peer).MesList[0].MesId);
        }

        [Fact]
        public void PagesComeNewestFirstAndOlderOnesLoadAtTheTopUntilNoMore()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800003201", "阿甲");
            using var peer = new Peer(game.Port).Login(game.Server, "13800003202", "阿乙");
            peer.Enter("01", Init.Account.Uid);
            for (var i = 1; i <= 23; i++)
            {
                peer.Send(new createMessageReq { Uid = peer.Uid, Content = $"第{i}条" });
                peer.Wait<createMessageResp>();
            }

            // The board: the newest page, the newest at the bottom; scrolling to the top loads older ones.
            game.Do("tap GamePanel/noticeBut");
            // The first fetch holds 10: item 9 is 第23条 and item 0 第14条, so item i holds 第(i+14)条.
            Assert.True(game.Shows("CommentItem9/_contentText \"第23条\""));
            Assert.Contains("CommentItem0/_contentText \"第14条\"", game.Screen);
            Assert.DoesNotContain("第13条", game.Screen);
            var list = Object.FindObjectOfType<LoopVerticalScrollRect>();
            list.verticalNormalizedPosition = 0;
            // The next load brings 10 older, so item i now holds 第(i+4)条 and item 19 is still
            // 第23条.
            Assert.True(TextPlayer.RunUntil(() => list.TotalCount == 20, 5));
            Assert.Contains("CommentItem19/_contentText \"第23条\"", game.Screen);
            list.verticalNormalizedPosition = 0;
            // This load brings the last 3; the end notice waits for one more request.
            Assert.True(TextPlayer.RunUntil(() => list.TotalCount == 23, 5));
            Assert.Contains("_contentText \"第13条\"", game.Screen);
            Assert.DoesNotContain("没有更多了", game.Screen);

            // Leaving and returning to 0 asks again; nothing older remains, so both end notices
            // show and item 0 is 第1条.
            list.verticalNormalizedPosition = 0.5f;
            list.verticalNormalizedPosition = 0;
            Assert.True(game.Shows("没有更多了"));
            Assert.Contains("CommentItem0/_contentText \"第1条\"", game.Screen);
            Assert.Contains("CommentLoadingCard(Clone)/Text \"- 到顶了 -\"", game.Screen);
        }
    }
}
