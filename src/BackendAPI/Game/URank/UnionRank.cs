/*
 * Holds the shared core for ranking requests that the user and guild facades call. Each internal
 * method returns a local 400 ValidationException result when rankUuid is empty, clamps paging
 * values where it has any, formats the URL and sends the request through ServerBridge. RankType is
 * turned into text in two ways: lowercased for URLs and in its original case for FuncName labels.
 * UpdateScore is the single write path, and the facades supply both the payload and the label.
 */
using BackEnd;
using BackEnd.Value;
using System.Text;
using BackendAPI.Util;
using BackendAPI.Value;

namespace BackendAPI.Game.URank
{
    public class UnionRank : Singleton<UnionRank>
    {
        /// <summary>
        /// The member names are used as strings in URLs and labels, so renaming them changes the
        /// requests.
        /// </summary>
        internal enum RankType : int
        {
            User,
            Guild,
        }

        /// <summary>
        /// These are set from the UserRank and GuildRank GetInstance accessors in the constructor.
        /// </summary>
        public UserRank User;
        public GuildRank Guild;
        public UnionRank()
        {
            User = UserRank.GetInstance;
            Guild = GuildRank.GetInstance;
        }

        /// <summary>
        /// 获取统一版排行榜列表
        /// </summary>
        /// <param name="rankType">排行榜类型</param>
        internal BackendReturnObject GetRankTableList(RankType rankType)
        {
            // For example, Guild becomes "guild" in the URL and "Guild" in the label template.
            return ServerBridge.GetInstance.GET(string.Format(URLS.GET_URANK_TABLE_LIST, rankType.ToString().ToLower()),
                string.Format(FuncName.GET_URANK_TABLE_LIST, rankType.ToString()));
        }
        /// <summary>
        /// 获取统一版排行榜列表
        /// </summary>
        /// <param name="rankUuid">排行榜Uuid</param>
        /// <param name="limit">返回个数（1 ~ 100）</param>
        /// <param name="offset">偏移</param>
        internal BackendReturnObject GetRankList(string rankUuid, int limit, int offset)
        {
            if (string.IsNullOrEmpty(rankUuid))
            {
                BackendReturnObject bro = new BackendReturnObject();
                bro.SetErrorCode("ValidationException");
                bro.SetMessage("rankUuid is null or empty");
                bro.SetStatusCode(400);
                return bro;
            }

            // rankUuid is added to the end of the path unencoded. Paging values follow as a query
            // string.
            StringBuilder sb = new StringBuilder(URLS.GET_URANK_LIST);
            sb.Append(rankUuid);
            // A limit above 100 becomes 100, and a limit of 0 or less becomes 10. A negative
            // offset becomes 0. For example, (0, -5) produces "?limit=10&offset=0".
            if (limit > 100)
            {
                limit = 100;
            }
            else if (limit <= 0)
            {
                limit = 10;
            }
            if (offset < 0)
            {
                offset = 0;
            }
            sb.Append("?limit=").Append(limit);
            sb.Append("&offset=").Append(offset);

            return ServerBridge.GetInstance.GET(sb.ToString(), FuncName.GET_URANK_LIST);
        }

        /// <summary>
        /// 通过分数获取统一版排行榜
        /// </summary>
        /// <param name="rankUuid">排行榜id</param>
        /// <param name="rankType">排行榜类型</param>
        /// <param name="score">设置的分数</param>
        internal BackendReturnObject GetRankListByScore(string rankUuid, RankType rankType, long score)
        {
            if (string.IsNullOrEmpty(rankUuid))
            {
                BackendReturnObject bro = new BackendReturnObject();
                bro.SetErrorCode("ValidationException");
                bro.SetMessage("rankUuid is null or empty");
                bro.SetStatusCode(400);
                return bro;
            }

            // The template takes the rank id, the lowercased type and the score at {0}, {1} and
            // {2}.
            return ServerBridge.GetInstance.GET(string.Format(URLS.GET_URANK_SCORE_RANK, rankUuid,
                rankType.ToString().ToLower(), score), string.Format(FuncName.GET_URANK_SCORE_RANK, rankType.ToString()));
        }

        /// <summary>
        /// 更新排行榜分数
        /// </summary>
        /// <param name="rankUuid">排行榜id</param>
        /// <param name="funcName">调用方的函数名（FuncName）</param>
        /// <param name="param">要保存的param对象</param>
        internal BackendReturnObject UpdateScore(string rankUuid, string funcName, Param param)
        {
            // Only rankUuid is validated here. The payload is trusted as the caller built it.
            if (string.IsNullOrEmpty(rankUuid))
            {
                BackendReturnObject bro = new BackendReturnObject();
                bro.SetErrorCode("ValidationException");
                bro.SetMessage("rankUuid is null or empty");
                bro.SetStatusCode(400);
                return bro;
            }

            // The caller's Param is nested under "rankData". The endpoint is the same for user
            // score saves, guild meta and guild goods, and only the payload and funcName differ.
            Param postParam = new Param();
            postParam.Add("rankData", param);
            return ServerBridge.GetInstance.POST(string.Format(URLS.POST_URANK_SAVE_SCORE, rankUuid),
                funcName, postParam.GetValue());
        }

        /// <summary>
        /// 获取对应排行榜奖励
        /// </summary>
        /// <param name="rankUuid">排行榜id</param>
        internal BackendReturnObject GetRankRewardList(string rankUuid)
        {
            if (string.IsNullOrEmpty(rankUuid))
            {
                BackendReturnObject bro = new BackendReturnObject();
                bro.SetErrorCode("ValidationException");
                bro.SetMessage("rankUuid is null or empty");
                bro.SetStatusCode(400);
                return bro;
            }

            // The reward list needs only the rank id in the URL template.
            return ServerBridge.GetInstance.GET(string.Format(URLS.GET_URANK_REWARD_LIST, rankUuid),
                FuncName.GET_URANK_REWARD_LIST);
        }
    }
}
