using BackEnd;
using BackendAPI.Game;
using BackendAPI.Game.Social;
using BackendAPI.Game.URank;

namespace Example
{
    /// <summary>
    /// Calls a handful of the library's jobs as a caller would and prints each result. The server
    /// is the one BACKEND_SERVER_URL names (see README.md).
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Debug.Log(UnionRank.GetInstance.User.GetRankList("season1", 20, 40));
            Debug.Log(GuildRank.GetInstance.GetMyGuildRank("guild-season", 150));

            Debug.Log(BSocial.GetInstance.GetUserInfoByNickName("blue fox"));
            // An empty nickname is refused by the library itself; nothing is sent.
            Debug.Log(BSocial.GetInstance.GetUserInfoByNickName(""));

            PostItem item = new PostItem
            {
                Title = "Welcome",
                Content = "A gift for you",
                TableName = "items",
                RowInDate = "2026-12-01T10:00:00.000Z",
                Column = "sword",
            };
            Debug.Log(BSocial.GetInstance.Post.SendPost("2026-11-30T09:00:00.000Z", item));
            Debug.Log(BSocial.GetInstance.Guild.ContributeGoodsV3(goodsType.goods2, 30));
        }
    }
}
