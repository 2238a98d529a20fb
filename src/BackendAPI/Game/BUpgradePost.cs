namespace BackendAPI.Game
{
    using BackEnd;
    using BackEnd.Value;
    using BackendAPI.Util;
    using BackendAPI.Value;

    /// <summary>
    /// 유저가 자신의 친구 혹은 다른 유저에게 게임내에서 선물을 보낼수 있으며 SendUserPost 함수를 통해  
    /// 유저간 포스트를 전달할수 있습니다.
    /// 이때 포스트로 전달할수 있는 아이템은 Table/Column/InDate로 규정된 값입니다.
    /// File/서버 메모리에 저장된 아이템을 전달하고자 할때는 Post/SendAdminToUserPost 함수를 이용해 주십시요.
    /// </summary>
    public class BUpgradePost : Singleton<BUpgradePost>
    {
        public BackendReturnObject SendUserPost(string ReceiverIndate, PostItem item)
        {
            Param param = new Param();
            string url = URLS.SEND_POST;

            param.Add("receiverInDate", ReceiverIndate);
            param.Add("title", item.Title);

            // Content is optional, so the key is left out entirely when it is null or empty rather
            // than sent blank.
            if (string.IsNullOrEmpty(item.Content) == false)
            {
                param.Add("content", item.Content);
            }

            // Table, row inDate and column name the stored item to be sent.
            param.Add("table", item.TableName);
            param.Add("inDate", item.RowInDate);
            param.Add("column", item.Column);
            
            return ServerBridge.GetInstance.POST(url, FuncName.SEND_POST, param.GetValue());
        }

        /// <summary>
        /// 게시물을 인 데이트를 통해 삭제합니다
        /// </summary>
        public BackendReturnObject DeleteUserPost(string postIndate)
        {
            // The post inDate is appended straight onto the path as given.
            string url = URLS.DELETE_POSTITEM + postIndate;

            return ServerBridge.GetInstance.DELETE(url, FuncName.DELETE_POSTITEM);
        }

        /// <summary>
        /// 게시물 리스트를 가져옴니다.
        /// 게시물이 많을 시 시간이 오래 걸릴 수 있습니다 
        /// </summary>
        /// <param name="postType">가져올 게시물 타입</param>
        /// <param name="limit">쿼리할 제한치(개수) 1~100</param>
        public BackendReturnObject GetPostList(PostType postType, int limit)
        {
            // Limit is clamped to 1..100 instead of rejected: 0 or -5 becomes 1, 250 becomes 100,
            // 50 is sent as is.
            if (limit <= 0)
            {
                limit = 1;
            }

            else if (limit > 100)
            {
                limit = 100;
            }

            // The enum name is lowercased for the query string, e.g. a member named User would be
            // sent as postType=user.
            string url = $"{URLS.GET_UPOST_LIST}?postType={postType.ToString().ToLower()}&limit={limit}";

            return ServerBridge.GetInstance.GET(url, FuncName.GET_UPOST_LIST);
        }

        /// <summary>
        /// 게시물 리스트를 가져옴니다.
        /// 게시물이 많을 시 시간이 오래 걸릴 수 있습니다
        /// </summary>
        /// <param name="postType">가져올 게시물 타입</param>
        public BackendReturnObject GetPostList(PostType postType)
        {
            // Without a limit, ten posts are requested.
            return GetPostList(postType, 10); // default :10
        }

        /// <summary>
        /// postType과 postInDate를 통해 게시물을 수령할 수 있습니다
        /// postInDate는 null 일수 없습니다. 널일 경우 ""으로 치환됩니다.
        /// postInDate가 빈 스트링 일 경우 postType에 지정된 일괄 수령을 합니다.
        /// 단 1000개가 넘는 우편물이 있으면 우편물의 수는 줄어들지 않기 때문에 반복호출해 주시기 바랍니다
        /// postInDate가 빈 스트링이 아닐 경우 postType에 관련 없이 지정된 포스트를 수령합니다
        /// </summary>
        public BackendReturnObject ReceivePostItem(PostType postType, string postIndate)
        {
            Param param = new Param();

            param.Add("postType", postType.ToString().ToLower());

            // Null and empty both send an empty postInDate, which the server reads as a claim of
            // every post of postType; a non-empty value claims just that post whatever its type.
            if (string.IsNullOrEmpty(postIndate))
            {
                param.Add("postInDate", "");
            }

            else
            {
                param.Add("postInDate", postIndate);
            }

            return ServerBridge.GetInstance.PUT(
                URLS.UPOST_RECEIVE_POSTITEM,
                FuncName.UPOST_RECEIVE_POSTITEM, param.GetValue());
        }

        /// <summary>
        /// postType을 통해 게시물을 일괄 수령할 수 있습니다.
        /// 단 1000개가 넘는 우편물이 있으면 우편물의 수는 줄어들지 않기 때문에 반복호출해 주시기 바랍니다
        /// </summary>
        public BackendReturnObject ReceivePostItemAll(PostType postType)
        {
            Param param = new Param();

            // Only postType is sent, with no postInDate key, and the call is tagged
            // UPOST_RECEIVE_POSTITEM_ALL on the same URL as the single claim.
            param.Add("postType", postType.ToString().ToLower());

            return ServerBridge.GetInstance.PUT(
                URLS.UPOST_RECEIVE_POSTITEM,
                FuncName.UPOST_RECEIVE_POSTITEM_ALL, param.GetValue());
        }
    }

}
