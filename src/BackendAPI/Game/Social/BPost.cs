/*
 * Wraps the mail endpoints. Each method either packs its inputs into a Param body or folds them
 * into the URL, then passes the request to ServerBridge.GetInstance together with a FuncName label
 * that names the call. The class keeps no state between calls, so the methods can be called in any
 * order. List sizes are clamped on the client side before the request is built.
 */
using BackEnd;
using BackEnd.Value;
using BackendAPI.Util;
using BackendAPI.Value;

namespace BackendAPI.Game.Social
{
    public class BPost : Singleton<BPost>
    {
        public BPost() { }

        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="ReceiverIndate">收件人inDate</param>
        /// <param name="item">邮件附件</param>
        public BackendReturnObject SendPost(string ReceiverIndate, PostItem item)
        {
            // The receiver, title and attachment fields are always sent. Content is sent only when
            // it is non-empty.
            string requestUrl = URLS.SEND_POST;

            // item is read directly, so a null item throws here before any request is made.
            Param param = new Param();
            param.Add("receiverInDate", ReceiverIndate);
            param.Add("title", item.Title);
            if (!string.IsNullOrEmpty(item.Content))
            {
                param.Add("content", item.Content);
            }
            // The attachment is named by three values: a table name, a row inDate and a column.
            param.Add("table", item.TableName);
            param.Add("inDate", item.RowInDate);
            param.Add("column", item.Column);

            return ServerBridge.GetInstance.POST(requestUrl, FuncName.SEND_POST, param.GetValue());
        }

        /// <summary>
        /// 获取邮件列表 v2
        /// </summary>
        /// <param name="adminPost">系统邮件条数(0 ~ 100)</param>
        /// <param name="userPost">用户邮件条数(0 ~ 100)</param>
        public BackendReturnObject GetPostListV2(int adminPost = 10, int userPost = 10)
        {
            // A count of 0 or less becomes 10, not 0. A count above 100 becomes 100. For example,
            // -5 is sent as 10 and 250 is sent as 100.
            if (adminPost <= 0)
            {
                adminPost = 10;
            }
            else if (adminPost > 100)
            {
                adminPost = 100;
            }

            if (userPost <= 0)
            {
                userPost = 10;
            }
            else if (userPost > 100)
            {
                userPost = 100;
            }

            // The URL template takes the admin count at {0} and the user count at {1}.
            string commandURL = string.Format(URLS.GET_POST_LIST_V2, adminPost, userPost);
            return ServerBridge.GetInstance.GET(commandURL, FuncName.GET_POST_LIST_V2);
        }
        /// <summary>
        /// 获取邮件列表 v2
        /// </summary>
        public BackendReturnObject GetPostListV2()
        {
            return GetPostListV2(10, 10);
        }
        /// <summary>
        /// 获取邮件列表 v2
        /// </summary>
        /// <param name="adminPostLimit">系统邮件条数(0 ~ 100)</param>
        public BackendReturnObject GetPostListV2(int adminPostLimit)
        {
            // When only the admin count is given, the user count is fixed at 10.
            return GetPostListV2(adminPostLimit, 10);
        }

        /// <summary>
        /// （单件）领取一个用户邮件
        /// </summary>
        /// <param name="postIndate">要领取邮件的inDate</param>
        public BackendReturnObject ReceiveUserPostItem(string postIndate)
        {
            Param param = new Param();
            param.Add("postInDate", postIndate);

            // A single user post is claimed with PUT, and its inDate goes in the body rather than
            // in the URL.
            return ServerBridge.GetInstance.PUT(URLS.RECEIVE_POSTITEM_USER, FuncName.RECEIVE_POSTITEM_USER,
                param.GetValue());
        }

        /// <summary>
        /// （批量）领取用户邮件 v2
        /// </summary>
        public BackendReturnObject ReceiveUserPostAllV2()
        {
            // The bulk claim is a GET request with no parameters.
            return ServerBridge.GetInstance.GET(URLS.RECEIVE_ALL_USER_POST_V2, FuncName.RECEIVE_ALL_USER_POST_V2);
        }

        /// <summary>
        /// 删除领取的用户物品
        /// </summary>
        /// <param name="postIndate">要删除邮件的inDate</param>
        public BackendReturnObject DeleteUserPostItem(string postIndate)
        {
            // The inDate is added to the end of the path as it is, with no URL encoding.
            string requestUrl = URLS.DELETE_POSTITEM + postIndate;

            return ServerBridge.GetInstance.DELETE(requestUrl, FuncName.DELETE_POSTITEM);
        }

        /// <summary>
        /// （单件）领取一个管理员的邮件 V2
        /// </summary>
        /// <param name="postIndate">要领取邮件的inDate</param>
        public BackendReturnObject ReceiveAdminPostItemV2(string postIndate)
        {
            Param param = new Param();
            param.Add("postInDate", postIndate);

            // Same shape as ReceiveUserPostItem, but it uses the admin endpoint and the admin
            // label.
            return ServerBridge.GetInstance.PUT(URLS.RECEIVE_POSTITEM_ADMIN_V2, FuncName.RECEIVE_POSTITEM_ADMIN_V2,
                param.GetValue());
        }

        /// <summary>
        /// （批量）领取管理员邮件 v2
        /// </summary>
        public BackendReturnObject ReceiveAdminPostAllV2()
        {
            return ServerBridge.GetInstance.GET(URLS.RECEIVE_ALL_ADMIN_POST_V2, FuncName.RECEIVE_ALL_ADMIN_POST_V2);
        }
    }
}
