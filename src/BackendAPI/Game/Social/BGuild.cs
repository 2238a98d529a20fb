using BackEnd;
using BackEnd.Value;
using BackendAPI.Util;
using BackendAPI.Value;
using System;

namespace BackendAPI.Game.Social
{
    /// <summary>
    /// Guild operations on the V3 endpoints; these go straight to ServerBridge and are independent
    /// of the URank guild goods calls.
    /// </summary>
    public class BGuild : Singleton<BGuild>
    {
        public BGuild() { }

        /// <summary>
        /// 获取全部联盟列表V3
        /// </summary>
        /// <param name="limit">返回数量（1 ~ 50）不能大于默认值</param>
        /// <param name="firstKey">开始位置</param>
        public BackendReturnObject GetGuildListV3(int limit, string firstKey)
        {
            // The first parameter gets "?" and any second one "&", so which separator limit uses
            // depends on whether firstKey is present.
            string requestUrl = URLS.GET_GUILD_LIST_V3;
            if (!string.IsNullOrEmpty(firstKey))
            {
                requestUrl += "?firstKey=" + firstKey;
                // Limit is omitted entirely when 0 or less, letting the server default apply;
                // there is no upper clamp here despite the documented 1..50.
                if (limit > 0)
                {
                    requestUrl += "&limit=" + limit.ToString();
                }
            }
            else if (limit > 0)
            {
                requestUrl += "?limit=" + limit.ToString();
            }

            return ServerBridge.GetInstance.GET(requestUrl, FuncName.GET_GUILD_LIST_V3);
        }
        /// <summary>
        /// 获取全部联盟列表V3
        /// </summary>
        /// <param name="limit">返回数量（1 ~ 50）不能大于默认值</param>
        public BackendReturnObject GetGuildListV3(int limit)
        {
            return GetGuildListV3(limit, string.Empty);
        }
        /// <summary>
        /// 获取全部联盟列表V3
        /// </summary>
        /// <param name="firstKey">开始位置</param>
        public BackendReturnObject GetGuildListV3(string firstKey)
        {
            // Zero limit means no limit parameter is sent.
            return GetGuildListV3(0, firstKey);
        }
        /// <summary>
        /// 获取全部联盟列表V3
        /// </summary>
        public BackendReturnObject GetGuildListV3()
        {
            return GetGuildListV3(0, string.Empty);
        }

        /// <summary>
        /// 获取我的联盟信息V3
        /// </summary>
        public BackendReturnObject GetMyGuildInfoV3()
        {
            return ServerBridge.GetInstance.GET(URLS.GET_MY_GUILD_INFO_V3, FuncName.GET_MY_GUILD_INFO_V3);
        }

        /// <summary>
        /// 修改联盟信息V3
        /// </summary>
        /// <param name="param">修改内容 ： maxMemberCount可修改上限人数 ， guildPicture可修改联盟图章图片 ， description可修改简介，
        /// condition可修改申请条件 ， requestWithoutConfirm默认否（N-不允许 ， Y-允许） ， customData联盟自定义的key，value</param>
        public BackendReturnObject ModifyGuildV3(Param param)
        {
            // The Param is sent as-is with PUT; which keys it holds is left to the caller.
            return ServerBridge.GetInstance.PUT(URLS.MODIFIY_GUILD_V3, FuncName.MODIFIY_GUILD_V3, param.GetValue());
        }

        /// <summary>
        /// 贡献物资
        /// </summary>
        /// <param name="type">贡献的物资类型</param>
        /// <param name="amount">所贡献的数量（大于0）</param>
        public BackendReturnObject ContributeGoodsV3(goodsType type, int amount)
        {
            Param param = new Param();
            // The enum name is lower-cased for this endpoint, and amount is not validated locally.
            param.Add("goodsType", type.ToString().ToLower());
            param.Add("amount", amount);
            param.Add("type", "donate");

            // Donation and use share one endpoint and differ in the "type" field and the function
            // name; amount stays positive for both.
            return ServerBridge.GetInstance.POST(URLS.USE_GOODS_V3, FuncName.CONTRIBUTE_GOODS_V3,
                param.GetValue());
        }
        /// <summary>
        /// 使用物资
        /// </summary>
        /// <param name="type">贡献的物资类型</param>
        /// <param name="amount">所使用的数量（大于0）</param>
        public BackendReturnObject UseGoodsV3(goodsType type, int amount)
        {
            Param param = new Param();
            param.Add("goodsType", type.ToString().ToLower());
            param.Add("amount", amount);
            param.Add("type", "use");

            return ServerBridge.GetInstance.POST(URLS.USE_GOODS_V3, FuncName.USE_GOODS_V3,
                param.GetValue());
        }
        /// <summary>
        /// 获取本联盟所有物资
        /// </summary>
        public BackendReturnObject GetMyGuildGoodsV3()
        {
            return ServerBridge.GetInstance.GET(URLS.GET_MY_GUILD_GOODS_V3, FuncName.GET_MY_GUILD_GOODS_V3);
        }
    }
}
