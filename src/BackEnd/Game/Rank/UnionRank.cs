/*
 * Builds request URLs for union ranking queries and score saves, and sends them through the shared
 * ServerBridge, which returns each result as a task of BackendReturnObject. Each method that takes
 * a rank uuid checks it first. An empty or null uuid gets a locally built 400 validation response
 * that goes to ServerBridge.Error instead of a GET or POST. The constructor caches the UserRank
 * and GuildRank singletons in public fields.
 */
using System.Threading.Tasks;
using System.Text;
using BackEnd.Util;

namespace BackEnd.Game.Rank
{
    public class UnionRank : Singleton<UnionRank>
    {
        internal enum RankType
        {
            User,
            Guild
        }

        public UserRank User;
        public GuildRank Guild;

        public UnionRank()
        {
            User = UserRank.GetInstance;
            Guild = GuildRank.GetInstance;
        }

        internal Task<BackendReturnObject> GetRankTableListAsync(RankType rankType)
        {           
            // The enum name is lowercased before it goes into the URL template, so User becomes
            // "user" and Guild becomes "guild".
            return ServerBridge.GetInstance.GET(string.Format(Value.URLS.GET_URANK_TABLE_LIST, rankType.ToString().ToLower()), Value.BFuncGroup.GET_URANK_TABLE_LIST);
        }

        internal Task<BackendReturnObject> GetRankListAsync(string rankUuid, int limit, int offset)
        {
            if (string.IsNullOrEmpty(rankUuid))
            {
                return RankUuidIsNullOrEmpty(Value.URLS.GET_URANK_LIST, Value.BFuncGroup.GET_URANK_LIST);
            }

            // Unlike the other endpoints, this URL constant is used as a prefix and the uuid is
            // appended to it, not formatted in.
            var sb = new StringBuilder(Value.URLS.GET_URANK_LIST);
            {
                sb.Append(rankUuid);

                // Limit is clamped into 1..100 and offset floors at 0, so limit 250 becomes 100,
                // limit 0 or -5 becomes 10, and offset -3 becomes 0, giving "?limit=100&offset=0".
                if(limit > 100)
                {
                    limit = 100;
                }
                else if(limit <= 0)
                {
                    limit = 10;
                }

                if(offset < 0)
                {
                    offset = 0;
                }

                sb.Append("?limit=").Append(limit);
                sb.Append("&offset=").Append(offset);
            }
          
            return ServerBridge.GetInstance.GET(sb.ToString(), Value.BFuncGroup.GET_URANK_LIST);
        }

        internal Task<BackendReturnObject> GetRankListByScoreAsync(string rankUuid, RankType rankType, long score)
        {
            // The function group is chosen before the uuid check, so even the validation error is
            // reported under the user or guild group.
            var bFunc = Value.BFuncGroup.GET_URANK_SCORE_RANK_USER;
            if (rankType == RankType.Guild)
            {
                bFunc = Value.BFuncGroup.GET_URANK_SCORE_RANK_GUILD;
            }

            if (string.IsNullOrEmpty(rankUuid))
            {
                return RankUuidIsNullOrEmpty(Value.URLS.GET_URANK_SCORE_RANK, bFunc);
            }
            

            // Template arguments are, in order, the uuid, the lowercased rank type and the score.
            return ServerBridge.GetInstance.GET(string.Format(Value.URLS.GET_URANK_SCORE_RANK, rankUuid, rankType.ToString().ToLower(), score), bFunc);
        }

        internal Task<BackendReturnObject> UpdateScoreAsync(string rankUuid, Value.BFunc bFunc, Param param)
        {
            if (string.IsNullOrEmpty(rankUuid))
            {
                return RankUuidIsNullOrEmpty(Value.URLS.POST_URANK_SAVE_SCORE, bFunc);
            }

            // The caller's fields are nested under a single "rankData" key, not sent at the top
            // level.
            var sendParam = new Param();
            sendParam.Add("rankData", param);
            return ServerBridge.GetInstance.POST(string.Format(Value.URLS.POST_URANK_SAVE_SCORE, rankUuid), bFunc, sendParam.GetValue());
        }

        internal Task<BackendReturnObject> GetRankRewardListAsync(string rankUuid)
        {
            if (string.IsNullOrEmpty(rankUuid))
            {
                return RankUuidIsNullOrEmpty(Value.URLS.GET_URANK_REWARD_LIST, Value.BFuncGroup.GET_URANK_REWARD_LIST);
            }

            return ServerBridge.GetInstance.GET(string.Format(Value.URLS.GET_URANK_REWARD_LIST, rankUuid) , Value.BFuncGroup.GET_URANK_REWARD_LIST);
        }

        /// <summary>
        /// The error is built locally with a ValidationException code and status 400, and the
        /// unformatted URL template is passed along with it.
        /// </summary>
        internal Task<BackendReturnObject> RankUuidIsNullOrEmpty(string requestUrl, Value.BFunc bFunc)
        {
            var bro = new BackendReturnObject();
            bro.SetErrorCode("ValidationException");
            bro.SetMessage("rankUuid is null or empty");
            bro.SetStatusCode(400);

            return ServerBridge.GetInstance.Error(requestUrl, bFunc, bro);
        }

        /// <summary>
        /// Same response shape as the rank uuid check, with only the message changed.
        /// </summary>
        internal Task<BackendReturnObject> UserIndateIsNullOrEmpty(string requestUrl, Value.BFunc bFunc)
        {
            var bro = new BackendReturnObject();
            bro.SetErrorCode("ValidationException");
            bro.SetMessage("userIndate is null or empty");
            bro.SetStatusCode(400);

            return ServerBridge.GetInstance.Error(requestUrl, bFunc, bro);
        }

        internal Task<BackendReturnObject> GuildIndateIsNullOrEmpty(string requestUrl, Value.BFunc bFunc)
        {
            var bro = new BackendReturnObject();
            bro.SetErrorCode("ValidationException");
            bro.SetMessage("guildIndate is null or empty");
            bro.SetStatusCode(400);

            return ServerBridge.GetInstance.Error(requestUrl, bFunc, bro);
        }
    }
}
