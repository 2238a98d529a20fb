/*
 * Provides the guild side of the unified ranking API. Table, list, score-based and reward queries
 * go to UnionRank with RankType.Guild, and UnionRank does their validation and clamping. The
 * own-guild and named-guild rank lookups build their URLs here and clamp gap to 0..100. Writes are
 * passed to UnionRank.UpdateScore with one of two payloads: a "meta" table update carrying a
 * single key/value pair, or a "goods" table update tagged donate or use. Use amounts are negated
 * before they are sent.
 */
using BackEnd;
using BackEnd.Value;
using BackendAPI.Util;
using BackendAPI.Value;
using System.Text;

namespace BackendAPI.Game.URank
{
    public class GuildRank : Singleton<GuildRank>
    {
        /// <summary>
        /// The member names are turned into text with ToString and sent as the "type" field, so
        /// renaming a member changes the request payload.
        /// </summary>
        private enum GuildRankKind
        {
            donate,
            use
        }

        public GuildRank() { }

        /// <summary>
        /// 获取联盟排行榜列表
        /// </summary>
        public BackendReturnObject GetRankTableList()
        {
            // RankType.Guild picks the guild tables. UnionRank lowercases it for the URL and keeps
            // its original case for the FuncName label.
            return UnionRank.GetInstance.GetRankTableList(UnionRank.RankType.Guild);
        }

        /// <summary>
        /// 获取单个联盟排行榜
        /// </summary>
        /// <param name="rankUuid">排行榜uuid</param>
        public BackendReturnObject GetRankList(string rankUuid)
        {
            // Passing 0 for limit and offset means defaults: UnionRank turns limit 0 into 10 and
            // leaves offset at 0.
            return UnionRank.GetInstance.GetRankList(rankUuid, 0, 0);
        }
        /// <summary>
        /// 获取单个联盟排行榜
        /// </summary>
        /// <param name="rankUuid">排行榜uuid</param>
        /// <param name="limit">返回个数（1 ~ 100）</param>
        public BackendReturnObject GetRankList(string rankUuid, int limit)
        {
            return UnionRank.GetInstance.GetRankList(rankUuid, limit, 0);
        }
        /// <summary>
        /// 获取单个联盟排行榜
        /// </summary>
        /// <param name="rankUuid">排行榜uuid</param>
        /// <param name="limit">返回个数（1 ~ 100）</param>
        /// <param name="offset">偏移</param>
        public BackendReturnObject GetRankList(string rankUuid, int limit, int offset)
        {
            return UnionRank.GetInstance.GetRankList(rankUuid, limit, offset);
        }

        /// <summary>
        /// 获取自己联盟排名
        /// </summary>
        /// <param name="rankUuid">排行榜uuid</param>
        /// <param name="gap">显示自己排名基准上下的个数（0 ~ 100）</param>
        public BackendReturnObject GetMyGuildRank(string rankUuid, int gap)
        {
            // An empty rankUuid returns a local 400 response before any URL is built.
            if (string.IsNullOrEmpty(rankUuid))
            {
                BackendReturnObject sbro = new BackendReturnObject();
                sbro.SetErrorCode("ValidationException");
                sbro.SetMessage("rankUuid is null or empty");
                sbro.SetStatusCode(400);
                return sbro;
            }

            StringBuilder sb = new StringBuilder(string.Format(URLS.GET_URANK_MY_GUILD_RANK, rankUuid));
            // gap is clamped to 0..100. For example, 150 becomes 100 and -3 becomes 0. It is then
            // added after "?", which starts the query string.
            if (gap > 100)
            {
                gap = 100;
            }
            else if (gap < 0)
            {
                gap = 0;
            }
            sb.Append("?gap=").Append(gap);

            return ServerBridge.GetInstance.GET(sb.ToString(), FuncName.GET_URANK_MY_GUILD_RANK);
        }
        /// <summary>
        /// 获取自己联盟排名
        /// </summary>
        /// <param name="rankUuid">排行榜uuid</param>
        public BackendReturnObject GetMyGuildRank(string rankUuid)
        {
            // Uses gap 0.
            return GetMyGuildRank(rankUuid, 0);
        }
        /// <summary>
        /// 获取指定联盟排名
        /// </summary>
        /// <param name="rankUuid">排行榜Uuid</param>
        /// <param name="guildIndate">联盟InDate</param>
        /// <param name="gap">显示查询联盟排名基准上下的个数（0 ~ 100）</param>
        public BackendReturnObject GetGuildRank(string rankUuid, string guildIndate, int gap)
        {
            if (string.IsNullOrEmpty(rankUuid))
            {
                BackendReturnObject sbro = new BackendReturnObject();
                sbro.SetErrorCode("ValidationException");
                sbro.SetMessage("rankUuid is null or empty");
                sbro.SetStatusCode(400);
                return sbro;
            }
            // rankUuid is checked first, so when both strings are empty only the rankUuid message
            // is returned.
            if (string.IsNullOrEmpty(guildIndate))
            {
                BackendReturnObject sbro = new BackendReturnObject();
                sbro.SetErrorCode("ValidationException");
                sbro.SetMessage("guildIndate is null or empty");
                sbro.SetStatusCode(400);
                return sbro;
            }

            // The template takes the rank id at {0} and the guild inDate at {1}. The clamped gap
            // is added as a query string afterwards.
            StringBuilder sb = new StringBuilder(string.Format(URLS.GET_URANK_GUILD_RANK, rankUuid, guildIndate));
            if (gap > 100)
            {
                gap = 100;
            }
            else if (gap < 0)
            {
                gap = 0;
            }
            sb.Append("?gap=").Append(gap);
            return ServerBridge.GetInstance.GET(sb.ToString(), FuncName.GET_URANK_GUILD_RANK);
        }
        /// <summary>
        /// 获取指定联盟排名
        /// </summary>
        /// <param name="rankUuid">排行榜Uuid</param>
        /// <param name="guildIndate">联盟InDate</param>
        public BackendReturnObject GetGuildRank(string rankUuid, string guildIndate)
        {
            return GetGuildRank(rankUuid, guildIndate, 0);
        }

        /// <summary>
        /// 通过分数获取联盟排行榜
        /// </summary>
        /// <param name="score">联盟分数</param>
        public BackendReturnObject GetRankListByScore(string rankUuid, int score)
        {
            // The int score is widened to long, because UnionRank has only the long overload.
            return UnionRank.GetInstance.GetRankListByScore(rankUuid, UnionRank.RankType.Guild, score);
        }
        /// <summary>
        /// 通过分数获取联盟排行榜
        /// </summary>
        /// <param name="score">联盟分数</param>
        public BackendReturnObject GetRankListByScore(string rankUuid, long score)
        {
            return UnionRank.GetInstance.GetRankListByScore(rankUuid, UnionRank.RankType.Guild, score);
        }

        /// <summary>
        /// 获取对应排行榜奖励
        /// </summary>
        /// <param name="rankUuid">排行榜id</param>
        public BackendReturnObject GetRankRewardList(string rankUuid)
        {
            return UnionRank.GetInstance.GetRankRewardList(rankUuid);
        }

        /// <summary>
        /// Wraps a single key/value pair as {table: "meta", params: {metaKey: value}}, and
        /// UpdateScore nests that under "rankData". For example, key "score" with value 5 is sent
        /// as rankData {table: meta, params: {score: 5}}. value is object so that the int, long,
        /// double and float overloads can all share this path.
        /// </summary>
        private BackendReturnObject UpdateGuildMetaDatas(string rankUuid, string metaKey, object value)
        {
            Param param = new Param();
            param.Add(metaKey, value);

            Param paramAll = new Param();
            paramAll.Add("table", "meta");
            paramAll.Add("params", param);

            return UnionRank.GetInstance.UpdateScore(rankUuid, FuncName.POST_URANK_SAVE_META, paramAll);
        }
        /// <summary>
        /// 修改当前联盟分数数据
        /// 必须放入数值类型（int）
        /// metaData 中必须已经创建出该value的key值
        /// </summary>
        /// <param name="rankUuid">排行榜id</param>
        /// <param name="metaKey">创建的 key 值</param>
        /// <param name="value">要增减的值（+ - 0 都行）</param>
        public BackendReturnObject UpdateGuildMetaData(string rankUuid, string metaKey, int value)
        {
            // The value is boxed to object. The numeric overloads differ only in the type that
            // gets boxed.
            return UpdateGuildMetaDatas(rankUuid, metaKey, value);
        }
        /// <summary>
        /// 修改当前联盟分数数据
        /// 必须放入数值类型（long）
        /// metaData 中必须已经创建出该value的key值
        /// </summary>
        /// <param name="rankUuid">排行榜id</param>
        /// <param name="metaKey">创建的 key 值</param>
        /// <param name="value">要增减的值（+ - 0 都行）</param>
        public BackendReturnObject UpdateGuildMetaData(string rankUuid, string metaKey, long value)
        {
            return UpdateGuildMetaDatas(rankUuid, metaKey, value);
        }
        /// <summary>
        /// 修改当前联盟分数数据
        /// 必须放入数值类型（double）
        /// metaData 中必须已经创建出该value的key值
        /// </summary>
        /// <param name="rankUuid">排行榜id</param>
        /// <param name="metaKey">创建的 key 值</param>
        /// <param name="value">要增减的值（+ - 0 都行）</param>
        public BackendReturnObject UpdateGuildMetaData(string rankUuid, string metaKey, double value)
        {
            return UpdateGuildMetaDatas(rankUuid, metaKey, value);
        }
        /// <summary>
        /// 修改当前联盟分数数据
        /// 必须放入数值类型（float）
        /// metaData 中必须已经创建出该value的key值
        /// </summary>
        /// <param name="rankUuid">排行榜id</param>
        /// <param name="metaKey">创建的 key 值</param>
        /// <param name="value">要增减的值（+ - 0 都行）</param>
        public BackendReturnObject UpdateGuildMetaData(string rankUuid, string metaKey, float value)
        {
            return UpdateGuildMetaDatas(rankUuid, metaKey, value);
        }

        /// <summary>
        /// Shared path for donate and use. A value of 0 or less is rejected locally with status 400
        /// and PreconditionFailed before anything is sent.
        /// </summary>
        private BackendReturnObject UpdateGuildGoods(string rankUuid, string goodsType, GuildRankKind rankKind, int value)
        {
            if (value <= 0)
            {
                BackendReturnObject bro = new BackendReturnObject();
                bro.SetStatusCode(400);
                bro.SetErrorCode("PreconditionFailed");
                bro.SetMessage("value only allow more than 0");
                return bro;
            }

            // The outer Param holds the table and kind. The inner Param, keyed by goods type, is
            // added to it under "params".
            Param param = new Param();
            param.Add("table", "goods");
            param.Add("type", rankKind.ToString());

            Param paramAll = new Param();
            // Use sends the negated amount, and donate sends it unchanged. For example,
            // UseGuildGoods(id, type, 30) sends -30 tagged "use", while ContributeGuildGoods sends
            // +30 tagged "donate". Because value is already known to be positive, the negation
            // cannot overflow.
            if (rankKind == GuildRankKind.use)
            {
                paramAll.Add(goodsType, value * -1);
                param.Add("params", paramAll);

                // Each kind gets its own FuncName label, so the caller can tell use and donate
                // results apart even though both go through UpdateScore.
                return UnionRank.GetInstance.UpdateScore(rankUuid, FuncName.POST_URANK_USE_GOODS, param);
            }
            else
            {
                paramAll.Add(goodsType, value);
                param.Add("params", paramAll);

                return UnionRank.GetInstance.UpdateScore(rankUuid, FuncName.POST_URANK_CONTRIBUTE_GOODS, param);
            }
        }
        /// <summary>
        /// 贡献物资
        /// </summary>
        /// <param name="rankUuid">排行榜id</param>
        /// <param name="goodsType">物资类型</param>
        /// <param name="value">贡献的数目（大于0）</param>
        public BackendReturnObject ContributeGuildGoods(string rankUuid, goodsType goodsType, int value)
        {
            // The goods enum name is passed with ToString and no lowercasing, and it becomes the
            // key inside params.
            return UpdateGuildGoods(rankUuid, goodsType.ToString(), GuildRankKind.donate, value);
        }
        /// <summary>
        /// 使用物资
        /// </summary>
        /// <param name="rankUuid">排行榜id</param>
        /// <param name="goodsType">物资类型</param>
        /// <param name="value">减少的数目（大于0）</param>
        public BackendReturnObject UseGuildGoods(string rankUuid, goodsType goodsType, int value)
        {
            return UpdateGuildGoods(rankUuid, goodsType.ToString(), GuildRankKind.use, value);
        }
    }
}
