/*
 * Calls given an empty or null identifier, or a goods amount of zero or less, return an error
 * result of their own. Each check expects the error code and message that the call itself
 * produces.
 */
using BackendAPI.Game;
using BackendAPI.Game.Social;
using BackendAPI.Game.URank;
using Xunit;
using static BackendClient.Tests.StandInServer;

namespace BackendClient.Tests
{
    /// <summary>
    /// The calls that check their input answer their own 400 and send nothing. They run beside
    /// the stand-in, so that a call that did send would get its echo, not the internet.
    /// </summary>
    [Collection("server")]
    public class RefusalTests
    {
        private const string Validation = "ValidationException";

        [Fact]
        public void EmptyIdentifiersAreRefused()
        {
            const string uuid = "rankUuid is null or empty";
            // The rank calls check the rank identifier, and empty and null are refused with the
            // same message.
            AssertRefused(UserRank.GetInstance.GetRankList(""), Validation, uuid);
            AssertRefused(UserRank.GetInstance.GetMyRank(null), Validation, uuid);
            AssertRefused(UserRank.GetInstance.GetUserRank("", "u1"), Validation, uuid);
            AssertRefused(UserRank.GetInstance.GetRankListByScore("", 10), Validation, uuid);
            // The score update is refused on the empty rank identifier even though the Param is
            // null.
            AssertRefused(UserRank.GetInstance.UpdateUserScore("", "stats", "row1", null), Validation, uuid);
            AssertRefused(UserRank.GetInstance.GetRankRewardList(""), Validation, uuid);
            AssertRefused(GuildRank.GetInstance.GetMyGuildRank(""), Validation, uuid);
            AssertRefused(GuildRank.GetInstance.GetGuildRank("", "gd1"), Validation, uuid);
            AssertRefused(GuildRank.GetInstance.UpdateGuildMetaData("", "power", 1), Validation, uuid);
            // Once the rank identifier is valid, the user or guild identifier is checked next,
            // each with its own message.
            AssertRefused(UserRank.GetInstance.GetUserRank("r1", ""), Validation, "userIndate is null or empty");
            AssertRefused(GuildRank.GetInstance.GetGuildRank("g1", null), Validation, "guildIndate is null or empty");
            AssertRefused(BSocial.GetInstance.GetUserInfoByNickName(""), Validation, "nickName is null or empty");
            AssertRefused(BSocial.GetInstance.GetUserInfoByInDate(null), Validation, "gamerInDate is null or empty");
        }

        [Fact]
        public void GuildGoodsOfZeroOrLessAreRefused()
        {
            // Zero is refused as well as negatives, and under a different error code from the
            // identifier checks.
            AssertRefused(GuildRank.GetInstance.ContributeGuildGoods("g1", goodsType.goods1, 0), "PreconditionFailed",
                "value only allow more than 0");
            AssertRefused(GuildRank.GetInstance.UseGuildGoods("g1", goodsType.goods1, -2), "PreconditionFailed",
                "value only allow more than 0");
        }
    }
}
