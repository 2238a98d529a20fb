using BackendAPI.Game.Social;
using Xunit;
using static BackendClient.Tests.StandInServer;

namespace BackendClient.Tests
{
    /// <summary>
    /// Jobs 6 and 7: finding players.
    /// </summary>
    [Collection("server")]
    public class SocialTests
    {
        [Fact]
        public void FindsPlayerByPercentEncodedNicknameAndByInDate()
        {
            // The space becomes %20, the ampersand %26 so it cannot split the query, and the
            // non-ASCII character becomes its UTF-8 bytes.
            AssertSent(BSocial.GetInstance.GetUserInfoByNickName("blue fox&小"), "GET", "/data/gamer/v3.1/nickname",
                "nickname=blue%20fox%26%E5%B0%8F", "Backend.Social.GetUserInfoByNickName");
            AssertSent(BSocial.GetInstance.GetUserInfoByInDate("2026-01-02T03:04:05.000Z"), "GET", "/data/gamer/v3.1/inDate",
                "inDate=2026-01-02T03:04:05.000Z", "Backend.Social.GetUserInfoByInDate");
        }

        [Fact]
        public void DrawsRandomPlayersPlainAndByColumn()
        {
            AssertSent(BSocial.GetInstance.GetRandomUserInfo(5), "GET", "/data/gamer/v3.1/random", "limit=5",
                "Backend.Social.GetRandomUserInfo");
            AssertSent(BSocial.GetInstance.GetRandomUserInfo("player stats", "level", 10, 3, 20), "GET",
                "/data/gamer/v3.1/randomTable", "column=level&gap=3&limit=20&table=player%20stats&value=10",
                "Backend.Social.GetRandomUserInfo");
            // 5000000000 is larger than Int32.MaxValue, so this checks that the long overload
            // sends the full value.
            AssertSent(BSocial.GetInstance.GetRandomUserInfo("stats", "power", 5000000000L, 7L, 2), "GET",
                "/data/gamer/v3.1/randomTable", "column=power&gap=7&limit=2&table=stats&value=5000000000",
                "Backend.Social.GetRandomUserInfo");
        }
    }
}
