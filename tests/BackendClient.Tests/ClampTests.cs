/*
 * Each clamping call is sent to the echoing server, and the test reads back the query that
 * arrived. A clamp therefore shows up as the number actually sent rather than the number passed
 * in. Cases cover values both below and above the allowed range.
 */
using System.Text.Json.Nodes;
using BackEnd;
using BackendAPI.Game;
using BackendAPI.Game.Social;
using BackendAPI.Game.URank;
using Xunit;

namespace BackendClient.Tests
{
    /// <summary>
    /// The limit, gap and offset clamps of the calls that take them.
    /// </summary>
    [Collection("server")]
    public class ClampTests
    {
        private static string Query(BackendReturnObject bro)
        {
            // Reads the "query" field of the echoed reply body. A non-success reply leaves
            // returnValue empty, so the parse throws and the test fails rather than comparing
            // against nothing.
            return (string)JsonNode.Parse(bro.returnValue)["query"];
        }

        [Fact]
        public void OutOfRangeCountsAreClamped()
        {
            // Limits cap at 100 and offsets floor at 0, so 500 becomes 100 and -5 becomes 0.
            Assert.Equal("limit=100&offset=0", Query(UserRank.GetInstance.GetRankList("r1", 500, -5)));
            // A guild limit below range becomes 10, not 1, while an in-range offset of 3 passes
            // through unchanged.
            Assert.Equal("limit=10&offset=3", Query(GuildRank.GetInstance.GetRankList("g1", -1, 3)));
            Assert.Equal("gap=0", Query(UserRank.GetInstance.GetMyRank("r1", -1)));
            Assert.Equal("gap=100", Query(UserRank.GetInstance.GetUserRank("r1", "u1", 150)));
            Assert.Equal("gap=100", Query(GuildRank.GetInstance.GetMyGuildRank("g1", 250)));
            Assert.Equal("gap=0", Query(GuildRank.GetInstance.GetGuildRank("g1", "gd1", -3)));
            // An admin post limit of 0 turns into 10, while a user post limit of 101 caps at 100.
            Assert.Equal("limitForAdminPost=10&limitForUserPost=100", Query(BPost.GetInstance.GetPostListV2(0, 101)));
            // This list's limit floors at 1 rather than at the 10 used by the admin post limit
            // above.
            Assert.Equal("postType=admin&limit=1", Query(BUpgradePost.GetInstance.GetPostList(PostType.Admin, 0)));
            Assert.Equal("postType=admin&limit=100", Query(BUpgradePost.GetInstance.GetPostList(PostType.Admin, 250)));
            Assert.Equal("limit=1", Query(BSocial.GetInstance.GetRandomUserInfo(-4)));
            Assert.Equal("limit=100", Query(BSocial.GetInstance.GetRandomUserInfo(500)));
            Assert.Equal("column=c&gap=0&limit=100&table=t&value=1", Query(BSocial.GetInstance.GetRandomUserInfo("t", "c", 1, -2, 101)));
        }
    }
}
