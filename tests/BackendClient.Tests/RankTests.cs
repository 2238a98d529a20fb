/*
 * Sends the user and guild ranking calls to the echoing server and checks the method, path, query,
 * function name and body of each request. Reads are GETs whose identifiers go into the path and
 * whose counts go into the query. Writes are POSTs to one path per ranking, with the data nested
 * under rankData. The guild-goods cases show that a use is sent as a negative change.
 */
using BackEnd;
using BackendAPI.Game;
using BackendAPI.Game.URank;
using Xunit;
using static BackendClient.Tests.StandInServer;

namespace BackendClient.Tests
{
    /// <summary>
    /// Jobs 1 to 5: user and guild rankings, through UnionRank as a caller reaches them.
    /// </summary>
    [Collection("server")]
    public class RankTests
    {
        private const string Union = "/data/rank/union";

        [Fact]
        public void ReadsUserRankings()
        {
            UserRank user = UnionRank.GetInstance.User;
            // GetRankTableList uses one path for both ranking kinds; only the rankType query value
            // differs.
            AssertSent(user.GetRankTableList(), "GET", Union + "/v1", "rankType=user", "Backend.URank.User.GetRankTableList");
            // User and guild lists report the same shared function name,
            // Backend.URank.GetRankList.
            AssertSent(user.GetRankList("r1", 20, 40), "GET", Union + "/v1.3/r1", "limit=20&offset=40", "Backend.URank.GetRankList");
            AssertSent(user.GetMyRank("r1", 5), "GET", Union + "/v1.3/r1/gamer", "gap=5", "Backend.URank.User.GetMyRank");
            AssertSent(user.GetUserRank("r1", "u1", 3), "GET", Union + "/v1.3/r1/gamer/u1", "gap=3", "Backend.URank.User.GetUserRank");
            // The score goes into the path. 5000000000 is beyond int range, so the test shows the
            // value is carried as a long without truncation.
            AssertSent(user.GetRankListByScore("r1", 5000000000L), "GET", Union + "/v1.3/r1/user/score/5000000000", "",
                "Backend.URank.User.GetRankListByScore");
            // Reward lists use the v1 rankreward path rather than v1.3.
            AssertSent(user.GetRankRewardList("r1"), "GET", Union + "/v1/rankreward/r1", "", "Backend.URank.GetRankRewardList");
        }

        [Fact]
        public void RecordsUserScore()
        {
            Param param = new Param();
            param.Add("score", 1200);
            // The Param is nested under rankData.params, next to the table name and the row's
            // inDate.
            AssertSent(UserRank.GetInstance.UpdateUserScore("r1", "stats", "row1", param), "POST", Union + "/v1.1/r1", "",
                "Backend.URank.User.UpdateUserScore",
                """{"rankData":{"table":"stats","params":{"score":1200},"inDate":"row1"}}""");
        }

        [Fact]
        public void ReadsGuildRankings()
        {
            GuildRank guild = UnionRank.GetInstance.Guild;
            AssertSent(guild.GetRankTableList(), "GET", Union + "/v1", "rankType=guild", "Backend.URank.Guild.GetRankTableList");
            // When left out, the limit defaults to 10 and the offset to 0, and both are still
            // sent.
            AssertSent(guild.GetRankList("g1"), "GET", Union + "/v1.3/g1", "limit=10&offset=0", "Backend.URank.GetRankList");
            AssertSent(guild.GetMyGuildRank("g1", 7), "GET", Union + "/v1.3/g1/guild", "gap=7", "Backend.URank.Guild.GetMyGuildRank");
            // When left out, the gap defaults to 0 and is still sent in the query.
            AssertSent(guild.GetGuildRank("g1", "gd1"), "GET", Union + "/v1.3/g1/guild/gd1", "gap=0",
                "Backend.URank.Guild.GetGuildRank");
            AssertSent(guild.GetRankListByScore("g1", 300), "GET", Union + "/v1.3/g1/guild/score/300", "",
                "Backend.URank.Guild.GetRankListByScore");
            AssertSent(guild.GetRankRewardList("g1"), "GET", Union + "/v1/rankreward/g1", "", "Backend.URank.GetRankRewardList");
        }

        [Fact]
        public void UpdatesGuildMetaDataOfEachNumberType()
        {
            // There is one overload per number type. Each value must arrive as the same JSON
            // number: -3, the long beyond int range, the double 2.25, and the float 1.5 written as
            // 1.5.
            GuildRank guild = GuildRank.GetInstance;
            (BackendReturnObject bro, string value)[] sent =
            {
                (guild.UpdateGuildMetaData("g1", "power", -3), "-3"),
                (guild.UpdateGuildMetaData("g1", "power", 5000000000L), "5000000000"),
                (guild.UpdateGuildMetaData("g1", "power", 2.25), "2.25"),
                (guild.UpdateGuildMetaData("g1", "power", 1.5f), "1.5"),
            };
            foreach ((BackendReturnObject bro, string value) in sent)
            {
                // Metadata goes to the same path as scores, under table "meta" and with no inDate.
                AssertSent(bro, "POST", Union + "/v1.1/g1", "", "Backend.URank.Guild.UpdateGuildMetaData",
                    "{\"rankData\":{\"table\":\"meta\",\"params\":{\"power\":" + value + "}}}");
            }
        }

        [Fact]
        public void ContributesAndUsesGuildGoodsWithTheUseNegated()
        {
            // Goods are keyed by the enum name inside params, and the body's type is "donate".
            AssertSent(GuildRank.GetInstance.ContributeGuildGoods("g1", goodsType.goods2, 7), "POST", Union + "/v1.1/g1", "",
                "Backend.URank.Guild.ContributeGuildGoods",
                """{"rankData":{"table":"goods","type":"donate","params":{"goods2":7}}}""");
            // Using 7 sends -7, so the server receives a use as a negative change. The amount
            // passed in must still be positive, as the refusal tests check.
            AssertSent(GuildRank.GetInstance.UseGuildGoods("g1", goodsType.goods2, 7), "POST", Union + "/v1.1/g1", "",
                "Backend.URank.Guild.UseGuildGoods",
                """{"rankData":{"table":"goods","type":"use","params":{"goods2":-7}}}""");
        }
    }
}
