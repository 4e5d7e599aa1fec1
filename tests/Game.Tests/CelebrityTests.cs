/*
 * Celebrity feature tests: the client plays one player through GameRun's typed commands while a
 * Peer logs a second player into the same server and sends protocol requests directly, so each
 * side's actions are checked from the other. The constructor adds the name 星星 to the server's
 * Celebrities before each test, as xUnit builds a new instance per test, and the player named 星星
 * is the one listed as celebrity. Following, posting, liking, deleting and paging are covered.
 */
extern alias server;
using System.Collections.Generic;
using System.Linq;
using Game.Script.Launcher.SelbeTor;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class CelebrityTests
    {
        /// <summary>
        /// Lastindex sent when asking for the newest posts; Posts uses it unless a caller passes
        /// another.
        /// </summary>
        const long FirstPage = 1999999999;

        public CelebrityTests() => server::GameServer.Server.Celebrities.Add("星星");

        /// <summary>
        /// Posts as the given peer and returns the created post, whose MesId later deletes it; any
        /// code but 200 fails the test.
        /// </summary>
        static hgMes Post(Peer star, string text)
        {
            star.Send(new StarFeelingReq { Uid = star.Uid, Content = text });
            var r = star.Wait<StarFeelingResp>();
            Assert.Equal(200, r.Code);
            return r.SingleMes;
        }

        static List<hgMes> Posts(Peer peer, string starId, long lastIndex = FirstPage)
        {
            peer.Send(new StarFeelingListReq { Uid = peer.Uid, Starid = starId, Lastindex = lastIndex });
            var r = peer.Wait<StarFeelingListResp>();
            Assert.Equal(200, r.Code);
            return r.FeelingList.ToList();
        }

        static int Fans(Peer star)
        {
            star.Send(new StarsReq { Uid = star.Uid });
            // Single throws unless the reply lists exactly one star, so these tests expect 星星 to
            // be the only one.
            return star.Wait<StarResp>().Allstars.Single().FollowNums;
        }

        /// <summary>
        /// Leaves the client on the first celebrity's profile, opened afresh: from an open profile
        /// it first closes back to the list, which the tests rely on to see changes made through a
        /// peer.
        /// </summary>
        static void OpenProfile(GameRun game)
        {
            if (!Init.UIRoot.GetTargetPanelIsOpen<CelebrityPanel>()) game.Do("tap GamePanel/_celebrityBtn");
            else game.Do("tap CelebrityInfoPanel/_closeBtn");
            Assert.True(game.Shows("CelebrityItem0/_itemBtn"));
            game.Do("tap CelebrityItem0/_itemBtn");
            Assert.True(game.Shows("_attentionNum"));
            game.Do("wait 0.3");
        }

        [Fact]
        public void AFollowerSeesTheCelebrityFollowsUnfollowsAndLikesTheirPost()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800003301", "小明");
            using var star = new Peer(game.Port).Login(game.Server, "13800003302", "星星");

            game.Do("tap GamePanel/_celebrityBtn");
            Assert.True(game.Shows("CelebrityPanel/CommentLoadingCard(Clone)/Text \"- 缓缓星球已有 1 颗小星星 -\""));
            Assert.Contains("CelebrityItem0/_playerNameItem/_nameText \"星星\"", game.Screen);
            game.Do("tap CelebrityItem0/_itemBtn");
            Assert.True(game.Shows("CelebrityInfoPanel/_attentionNum \"0 人关注\""));
            // Opening a profile hides the list, and a follower's view has no input bar, unlike the
            // celebrity's own.
            Assert.DoesNotContain("CelebrityPanel/", game.Screen);
            Assert.DoesNotContain("_inputBar/", game.Screen);

            game.Do("tap CelebrityInfoPanel/_attentionBtn");
            Assert.True(game.Shows("_attentionNum \"1 人关注\""));
            Assert.True(game.Shows("Ta 上线会通知你哦"));
            Assert.Equal(1, Fans(star));
            game.Do("tap CelebrityInfoPanel/_hasAttentionBtn");
            Assert.True(game.Shows("_attentionNum \"0 人关注\""));
            Assert.True(game.Shows("已取消关注"));
            Assert.Equal(0, Fans(star));

            // The celebrity posts; the follower sees it, may like it and has no delete button.
            var post = Post(star, "今天好开心");
            OpenProfile(game);
            Assert.True(game.Shows("CelebrityFeelingItem0/_contentText \"今天好开心\""));
            Assert.DoesNotContain("_delBtn", game.Screen);
            game.Do("tap CelebrityFeelingItem0/_likeToggle");
            Assert.True(game.Shows("CelebrityFeelingItem0/_likeCountText \"1\""));
            // The like reaches the server after the tap, so the server count is polled while
            // frames run, for up to 5 seconds.
            Assert.True(TextPlayer.RunUntil(() => Posts(star, star.Uid)[0].MesLikesNum == 1, 5));

            // The celebrity deletes it: gone on the next opening.
            star.Send(new StarFeelingDelReq { Uid = star.Uid, Mid = post.MesId });
            Assert.Equal(200, star.Wait<StarFeelingDelResp>().Code);
            OpenProfile(game);
            Assert.DoesNotContain("今天好开心", game.Screen);
        }

        [Fact]
        public void ACelebrityPostsOnTheirProfileAndDeletesAPostLiked()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800003401", "星星");
            using var fan = new Peer(game.Port).Login(game.Server, "13800003402", "小明");

            OpenProfile(game);
            Assert.Contains("CelebrityInfoPanel/_inputBar/_sendBtn", game.Screen);
            // Matches both _attentionBtn and _hasAttentionBtn: a celebrity's own profile shows
            // neither follow nor unfollow.
            Assert.DoesNotContain("ttentionBtn", game.Screen);
            game.Do("type _inputBar/_inputField 今天好开心");
            game.Do("tap _inputBar/_sendBtn");
            Assert.True(game.Shows("发布成功"));
            Assert.True(game.Shows("CelebrityFeelingItem0/_contentText \"今天好开心\""));

            // Init.Account.Uid is the client player's id, so the fan reads the celebrity's list;
            // Single also proves the send made exactly one post.
            var post = Posts(fan, Init.Account.Uid).Single();
            Assert.Equal("今天好开心", post.MesContent);
            fan.Send(new LikeStarFeelingReq { Uid = fan.Uid, Mid = post.MesId, Sid = Init.Account.Uid, Like = true });
            Assert.Equal(200, fan.Wait<LikeStarFeelingResp>().Code);
            OpenProfile(game);
            Assert.True(game.Shows("CelebrityFeelingItem0/_likeCountText \"1\""));

            game.Do("tap CelebrityFeelingItem0/_delBtn");
            Assert.True(game.Shows("删除成功"));
            Assert.DoesNotContain("今天好开心", game.Screen);
            Assert.Empty(Posts(fan, Init.Account.Uid));
        }

        [Fact]
        public void PostsPageNewestFirstAndOlderOnesLoadAtTheTopUntilTheEnd()
        {
            using var game = new GameRun();
            game.LoginNewPlayer("13800003501", "小明");
            using var star = new Peer(game.Port).Login(game.Server, "13800003502", "星星");
            for (var i = 1; i <= 23; i++) Post(star, $"第{i}条");

            // The profile: the newest at the bottom; scrolling to the top loads older ones.
            // A first page that fits on the screen asks for the one before it at once.
            OpenProfile(game);
            var list = Object.FindObjectOfType<LoopVerticalScrollRect>();
            Assert.True(TextPlayer.RunUntil(() => list.TotalCount == 20, 5));
            // Items count from the oldest loaded post: item 19 holds 第23条 and item 10 第14条, so
            // item i holds 第(i+4)条 and 第13条 is item 9, loaded but not on screen.
            Assert.True(game.Shows("CelebrityFeelingItem19/_contentText \"第23条\""));
            Assert.Contains("CelebrityFeelingItem10/_contentText \"第14条\"", game.Screen);
            Assert.DoesNotContain("\"第13条\"", game.Screen);
            // Setting the position to 0 loads the 3 oldest, bringing TotalCount to 23.
            list.verticalNormalizedPosition = 0;
            Assert.True(TextPlayer.RunUntil(() => list.TotalCount == 23, 5));
            list.verticalNormalizedPosition = 0;
            Assert.True(game.Shows("CelebrityFeelingItem0/_contentText \"第1条\""));
            game.Do("wait 0.5");
            // Moving away and back to 0 after the wait asks for older posts once more; none
            // remain, so the top card appears and the count stays 23.
            list.verticalNormalizedPosition = 0.5f;
            list.verticalNormalizedPosition = 0;
            Assert.True(game.Shows("CommentLoadingCard(Clone)/Text \"- 到顶了 -\""));
            Assert.Equal(23, list.TotalCount);
        }
    }
}
