/*
 * Provides the user side of the unified ranking API, in the same way GuildRank does for guilds.
 * Table, list, score-based and reward queries go to UnionRank with RankType.User, which handles
 * validation and the limit/offset defaults. Lookups of the caller's own rank and of another
 * gamer's rank build their URLs here, and gap is clamped to 0..100. Score updates wrap the
 * caller's Param with the table name and row inDate and send it through UnionRank.UpdateScore,
 * which adds the "rankData" envelope and posts it.
 */
using BackEnd;
using BackEnd.Value;
using BackendAPI.Util;
using BackendAPI.Value;
using System.Text;

namespace BackendAPI.Game.URank
{
    public class UserRank : Singleton<UserRank>
    {
        public UserRank() { }

        /// <summary>
        /// 获取个人排行榜列表
        /// </summary>
        public BackendReturnObject GetRankTableList()
        {
            // RankType.User becomes "user" in the URL and "User" in the label.
            return UnionRank.GetInstance.GetRankTableList(UnionRank.RankType.User);
        }

        /// <summary>
        /// 获取单个个人排行榜
        /// </summary>
        /// <param name="rankUuid">排行榜uuid</param>
        public BackendReturnObject GetRankList(string rankUuid)
        {
            // With 0 for both, UnionRank sends limit=10 and offset=0.
            return UnionRank.GetInstance.GetRankList(rankUuid, 0, 0);
        }
        /// <summary>
        /// 获取单个个人排行榜
        /// </summary>
        /// <param name="rankUuid">排行榜uuid</param>
        /// <param name="limit">返回个数（1 ~ 100）</param>
        public BackendReturnObject GetRankList(string rankUuid, int limit)
        {
            // offset is 0, and UnionRank applies the limit clamp of 10 for 0 or less and 100 at
            // most.
            return UnionRank.GetInstance.GetRankList(rankUuid, limit, 0);
        }
        /// <summary>
        /// 获取单个个人排行榜
        /// </summary>
        /// <param name="rankUuid">排行榜uuid</param>
        /// <param name="limit">返回个数（1 ~ 100）</param>
        /// <param name="offset">偏移</param>
        public BackendReturnObject GetRankList(string rankUuid, int limit, int offset)
        {
            return UnionRank.GetInstance.GetRankList(rankUuid, limit, offset);
        }

        /// <summary>
        /// 获取自己排名
        /// </summary>
        /// <param name="rankUuid">排行榜uuid</param>
        /// <param name="gap">显示自己排名基准上下的个数（0 ~ 100）</param>
        public BackendReturnObject GetMyRank(string rankUuid, int gap)
        {
            // An empty rankUuid returns a local 400 response without building a URL.
            if (string.IsNullOrEmpty(rankUuid))
            {
                BackendReturnObject bro = new BackendReturnObject();
                bro.SetErrorCode("ValidationException");
                bro.SetMessage("rankUuid is null or empty");
                bro.SetStatusCode(400);
                return bro;
            }

            StringBuilder sb = new StringBuilder(string.Format(URLS.GET_URANK_MY_RANK, rankUuid));
            // The checks run in the opposite order from GuildRank, but the result range is the
            // same 0..100. For example, -1 is sent as 0 and 101 is sent as 100.
            if (gap < 0)
            {
                gap = 0;
            }
            else if (gap > 100)
            {
                gap = 100;
            }
            sb.Append("?gap=").Append(gap);

            return ServerBridge.GetInstance.GET(sb.ToString(), FuncName.GET_URANK_MY_RANK);
        }
        /// <summary>
        /// 获取自己排名
        /// </summary>
        /// <param name="rankUuid">排行榜uuid</param>
        public BackendReturnObject GetMyRank(string rankUuid)
        {
            // Uses gap 0.
            return GetMyRank(rankUuid, 0);
        }
        /// <summary>
        /// 获取指定玩家排名
        /// </summary>
        /// <param name="rankUuid">排行榜Uuid</param>
        /// <param name="userIndate">玩家InDate</param>
        /// <param name="gap">显示查询个人排名基准上下的个数（0 ~ 100）</param>
        public BackendReturnObject GetUserRank(string rankUuid, string userIndate, int gap)
        {
            if (string.IsNullOrEmpty(rankUuid))
            {
                BackendReturnObject bro = new BackendReturnObject();
                bro.SetErrorCode("ValidationException");
                bro.SetMessage("rankUuid is null or empty");
                bro.SetStatusCode(400);
                return bro;
            }
            // rankUuid is checked first, so when both are empty the rankUuid message wins.
            if (string.IsNullOrEmpty(userIndate))
            {
                BackendReturnObject bro = new BackendReturnObject();
                bro.SetErrorCode("ValidationException");
                bro.SetMessage("userIndate is null or empty");
                bro.SetStatusCode(400);
                return bro;
            }

            // The template takes the rank id at {0} and the gamer inDate at {1}. The clamped gap
            // is added after "?".
            StringBuilder sb = new StringBuilder(string.Format(URLS.GET_URANK_GAMER_RANK, rankUuid, userIndate));
            if (gap < 0)
            {
                gap = 0;
            }
            else if (gap > 100)
            {
                gap = 100;
            }
            sb.Append("?gap=").Append(gap);

            return ServerBridge.GetInstance.GET(sb.ToString(), FuncName.GET_URANK_GAMER_RANK);
        }
        /// <summary>
        /// 获取指定玩家排名
        /// </summary>
        /// <param name="rankUuid">排行榜Uuid</param>
        /// <param name="userIndate">玩家InDate</param>
        public BackendReturnObject GetUserRank(string rankUuid, string userIndate)
        {
            return GetUserRank(rankUuid, userIndate, 0);
        }

        /// <summary>
        /// 通过分数获取个人排行榜
        /// </summary>
        /// <param name="score">玩家分数</param>
        public BackendReturnObject GetRankListByScore(string rankUuid, int score)
        {
            // The int score is widened to long for UnionRank's single long overload.
            return UnionRank.GetInstance.GetRankListByScore(rankUuid, UnionRank.RankType.User, score);
        }
        /// <summary>
        /// 通过分数获取个人排行榜
        /// </summary>
        /// <param name="score">玩家分数</param>
        public BackendReturnObject GetRankListByScore(string rankUuid, long score)
        {
            return UnionRank.GetInstance.GetRankListByScore(rankUuid, UnionRank.RankType.User, score);
        }

        /// <summary>
        /// 更新用户排行榜分数
        /// </summary>
        /// <param name="rankUuid">排行榜id</param>
        /// <param name="tableName">数据表名</param>
        /// <param name="param">要修改数值的Param对象</param>
        public BackendReturnObject UpdateUserScore(string rankUuid, string tableName, string rowIndate, Param param)
        {
            // Builds {table: tableName, params: param, inDate: rowIndate}, which UpdateScore then
            // nests under "rankData". For example, a param holding {score: 10} is sent as rankData
            // {table, params: {score: 10}, inDate}.
            Param paramAll = new Param();
            paramAll.Add("table", tableName);
            paramAll.Add("params", param);
            paramAll.Add("inDate", rowIndate);
            // POST_URANK_SAVE_SCORE labels user score saves, separate from the guild meta and
            // goods labels that use the same endpoint.
            return UnionRank.GetInstance.UpdateScore(rankUuid, FuncName.POST_URANK_SAVE_SCORE, paramAll);
        }

        /// <summary>
        /// 获取对应排行榜奖励
        /// </summary>
        /// <param name="rankUuid">排行榜id</param>
        public BackendReturnObject GetRankRewardList(string rankUuid)
        {
            // Validation of rankUuid happens in UnionRank.
            return UnionRank.GetInstance.GetRankRewardList(rankUuid);
        }
    }
}
