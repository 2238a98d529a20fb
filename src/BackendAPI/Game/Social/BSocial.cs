/*
 * Serves as the social entry point. It exposes the mail and guild helpers as fields and provides
 * three user lookups: by nickname, by inDate, and a random sample. When a required string is
 * empty, the lookup builds a BackendReturnObject locally with status 400 and ValidationException
 * and returns it without contacting the server. Callers therefore read local failures and server
 * replies through the same result type. The random lookups clamp limit and gap before formatting
 * the URL.
 */
using BackEnd;
using BackEnd.Value;
using BackendAPI.Util;
using BackendAPI.Value;

namespace BackendAPI.Game.Social
{
    public class BSocial : Singleton<BSocial>
    {
        /// <summary>
        /// These are set from BPost.GetInstance and BGuild.GetInstance in the constructor, so both
        /// helpers are reachable through a BSocial instance.
        /// </summary>
        public BPost Post;
        public BGuild Guild;
        public BSocial()
        {
            Post = BPost.GetInstance;
            Guild = BGuild.GetInstance;
        }

        /// <summary>
        /// 通过昵称获取用户信息V3
        /// </summary>
        /// <param name="nickName">玩家昵称</param>
        public BackendReturnObject GetUserInfoByNickName(string nickName)
        {
            // A null or empty nickname is turned into a local 400 response, and no request is
            // sent.
            if (string.IsNullOrEmpty(nickName))
            {
                BackendReturnObject ex_sbro = new BackendReturnObject();
                ex_sbro.SetStatusCode(400);
                ex_sbro.SetErrorCode("ValidationException");
                ex_sbro.SetMessage("nickName is null or empty");
                return ex_sbro;
            }
            // The nickname is URL-encoded before it is formatted into the template, because it is
            // free-form text placed in the URL.
            string requestURL = string.Format(URLS.GET_USER_BY_NICKNAME, OAUTH.UrlEncode(nickName));
            return ServerBridge.GetInstance.GET(requestURL, FuncName.GET_USER_BY_NICKNAME);
        }

        /// <summary>
        /// 通过 玩家inDate 获取用户信息 V3
        /// </summary>
        /// <param name="gamerInDate">玩家 inDate</param>
        public BackendReturnObject GetUserInfoByInDate(string gamerInDate)
        {
            if (string.IsNullOrEmpty(gamerInDate))
            {
                BackendReturnObject ex_sbro = new BackendReturnObject();
                ex_sbro.SetStatusCode(400);
                ex_sbro.SetErrorCode("ValidationException");
                ex_sbro.SetMessage("gamerInDate is null or empty");
                return ex_sbro;
            }
            // Unlike the nickname, the inDate is formatted into the URL without encoding.
            string requestURL = string.Format(URLS.GET_USER_BY_INDATE, gamerInDate);
            return ServerBridge.GetInstance.GET(requestURL, FuncName.GET_USER_BY_INDATE);
        }

        /// <summary>
        /// 获取随机用户信息 V3
        /// </summary>
        /// <param name="limit">返回随机条数(0 ~ 100)</param>
        public BackendReturnObject GetRandomUserInfo(int limit)
        {
            // A limit of 0 or less becomes 1, and a limit above 100 becomes 100. For example, 0 is
            // sent as 1 and 500 is sent as 100.
            if (limit <= 0)
            {
                limit = 1;
            }
            else if (limit > 100)
            {
                limit = 100;
            }

            return ServerBridge.GetInstance.GET(string.Format(URLS.GET_RANDOM_USER, limit), FuncName.GET_RANDOM_USER);
        }

        /// <summary>
        /// 获取随机用户信息 V3
        /// </summary>
        /// <param name="tableName">数据表名</param>
        /// <param name="column">栏名</param>
        /// <param name="value">查询值</param>
        /// <param name="gap">查询筛选范围（0 ~ 100）</param>
        /// <param name="limit">返回随机条数(0 ~ 100)</param>
        public BackendReturnObject GetRandomUserInfo(string tableName, string column, int value, int gap, int limit)
        {
            if (limit <= 0)
            {
                limit = 1;
            }
            else if (limit > 100)
            {
                limit = 100;
            }
            // A negative gap is raised to 0. There is no upper cap on gap in this method.
            if (gap <= 0)
            {
                gap = 0;
            }

            // For this GET request, these five values are turned into a query string by GetQuery
            // and formatted into the table-filtered URL template.
            Param param = new Param();
            param.Add("table", tableName);
            param.Add("column", column);
            param.Add("value", value);
            param.Add("gap", gap);
            param.Add("limit", limit);

            return ServerBridge.GetInstance.GET(string.Format(URLS.GET_RANDOM_USER_WITH_TABLE, param.GetQuery()),
                FuncName.GET_RANDOM_USER);
        }
        /// <summary>
        /// 获取随机用户信息 V3
        /// </summary>
        /// <param name="tableName">数据表名</param>
        /// <param name="column">栏名</param>
        /// <param name="value">查询值</param>
        /// <param name="gap">查询筛选范围（0 ~ 100）</param>
        /// <param name="limit">返回随机条数(0 ~ 100)</param>
        public BackendReturnObject GetRandomUserInfo(string tableName, string column, long value, long gap, int limit)
        {
            // Same clamping and payload as the int overload, but value and gap are long so that
            // larger scores can be used.
            if (limit <= 0)
            {
                limit = 1;
            }
            else if (limit > 100)
            {
                limit = 100;
            }
            if (gap <= 0)
            {
                gap = 0;
            }

            Param param = new Param();
            param.Add("table", tableName);
            param.Add("column", column);
            param.Add("value", value);
            param.Add("gap", gap);
            param.Add("limit", limit);

            return ServerBridge.GetInstance.GET(string.Format(URLS.GET_RANDOM_USER_WITH_TABLE, param.GetQuery()),
                FuncName.GET_RANDOM_USER);
        }
    }
}
