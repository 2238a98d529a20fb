/*
 * Sends each guild call to the echoing server and checks what arrived: method, path, query,
 * function-name header and, where one exists, the JSON body. The tests cover listing, reading and
 * changing one's own guild, and the goods calls. Contributing and using goods share one path and
 * one body shape, and are told apart by the body's type field.
 */
using BackEnd;
using BackendAPI.Game;
using BackendAPI.Game.Social;
using Xunit;
using static BackendClient.Tests.StandInServer;

namespace BackendClient.Tests
{
    /// <summary>
    /// Jobs 12 to 14: guilds.
    /// </summary>
    [Collection("server")]
    public class GuildTests
    {
        private const string Guild = "/data/social/guild";

        [Fact]
        public void ListsGuildsWithLimitAndStartKey()
        {
            BGuild guild = BSocial.GetInstance.Guild;
            const string name = "Backend.Social.Guild.GetGuildListV3";
            // With no arguments, no query is sent; each optional argument adds only its own key.
            AssertSent(guild.GetGuildListV3(), "GET", Guild + "/v3.1", "", name);
            AssertSent(guild.GetGuildListV3(20), "GET", Guild + "/v3.1", "limit=20", name);
            AssertSent(guild.GetGuildListV3("k1"), "GET", Guild + "/v3.1", "firstKey=k1", name);
            // Both keys appear in alphabetical order, firstKey before limit, whatever order the
            // arguments are passed in.
            AssertSent(guild.GetGuildListV3(20, "k1"), "GET", Guild + "/v3.1", "firstKey=k1&limit=20", name);
        }

        [Fact]
        public void ReadsAndChangesMyGuild()
        {
            AssertSent(BGuild.GetInstance.GetMyGuildInfoV3(), "GET", Guild + "/v3/myGuild", "", "Backend.Social.Guild.GetMyGuildInfoV3");
            Param param = new Param();
            param.Add("description", "We raid at dawn");
            param.Add("maxMemberCount", 30);
            // The Param's pairs become the whole PUT body, and the integer stays a JSON number
            // rather than text.
            AssertSent(BGuild.GetInstance.ModifyGuildV3(param), "PUT", Guild + "/v3", "", "Backend.Social.Guild.ModifyGuildV3",
                """{"description":"We raid at dawn","maxMemberCount":30}""");
        }

        [Fact]
        public void ContributesUsesAndReadsGuildGoods()
        {
            // The enum name goes into the body unchanged, as goods3.
            AssertSent(BGuild.GetInstance.ContributeGoodsV3(goodsType.goods3, 40), "POST", Guild + "/v3.1/goods", "",
                "Backend.Social.Guild.ContributeGoodsV3", """{"goodsType":"goods3","amount":40,"type":"donate"}""");
            // Using goods sends the amount as a positive number with type "use". By contrast,
            // UseGuildGoods in the rank tests negates the amount.
            AssertSent(BGuild.GetInstance.UseGoodsV3(goodsType.goods3, 15), "POST", Guild + "/v3.1/goods", "",
                "Backend.Social.Guild.UseGoodsV3", """{"goodsType":"goods3","amount":15,"type":"use"}""");
            AssertSent(BGuild.GetInstance.GetMyGuildGoodsV3(), "GET", Guild + "/v3.1/myGuildGoods", "",
                "Backend.Social.Guild.GetMyGuildGoodsV3");
        }
    }
}
