/*
 * Checks that each post call reaches the echoing server with the expected method, path, query,
 * function name and body. The older post calls and the upgraded ones are compared side by side.
 * Sending and deleting through the upgraded set produce exactly the older request, down to the
 * function name. The upgraded list and receive calls instead use the v4 path with a lower-cased
 * postType.
 */
using BackendAPI.Game;
using BackendAPI.Game.Social;
using Xunit;
using static BackendClient.Tests.StandInServer;

namespace BackendClient.Tests
{
    /// <summary>
    /// Jobs 8 to 11: sending, listing, receiving and deleting posts.
    /// </summary>
    [Collection("server")]
    public class PostTests
    {
        /// <summary>
        /// Builds a fixed item in which only the content varies, so the content rule can be tried
        /// with text, an empty string and null.
        /// </summary>
        private static PostItem Item(string content)
        {
            return new PostItem { Title = "Gift", Content = content, TableName = "items", RowInDate = "row1", Column = "sword" };
        }

        [Fact]
        public void SendsPost()
        {
            // The item's fields are renamed in the body: TableName as table, RowInDate as inDate,
            // and the receiver argument as receiverInDate.
            const string body = """{"receiverInDate":"u1","title":"Gift","content":"For you","table":"items","inDate":"row1","column":"sword"}""";
            AssertSent(BSocial.GetInstance.Post.SendPost("u1", Item("For you")), "POST", "/data/post/v3", "",
                "Backend.Social.Post.SendPost", body);
            // SendUserPost yields the same request as SendPost, including the function name.
            AssertSent(BUpgradePost.GetInstance.SendUserPost("u1", Item("For you")), "POST", "/data/post/v3", "",
                "Backend.Social.Post.SendPost", body);
        }

        [Fact]
        public void SendPostLeavesOutEmptyContent()
        {
            // The expected body has no content key at all, not an empty one.
            const string body = """{"receiverInDate":"u1","title":"Gift","table":"items","inDate":"row1","column":"sword"}""";
            AssertSent(BPost.GetInstance.SendPost("u1", Item("")), "POST", "/data/post/v3", "", "Backend.Social.Post.SendPost", body);
            // Null content is dropped in the same way as an empty string.
            AssertSent(BUpgradePost.GetInstance.SendUserPost("u1", Item(null)), "POST", "/data/post/v3", "",
                "Backend.Social.Post.SendPost", body);
        }

        [Fact]
        public void ListsPosts()
        {
            // There are two separate limits, one for admin posts and one for user posts, and each
            // in-range value is passed as given.
            AssertSent(BPost.GetInstance.GetPostListV2(5, 6), "GET", "/data/post/v3", "limitForAdminPost=5&limitForUserPost=6",
                "Backend.Social.Post.GetPostListV2");
            // The enum name is lower-cased, and postType comes before limit rather than in
            // alphabetical order.
            AssertSent(BUpgradePost.GetInstance.GetPostList(PostType.User, 30), "GET", "/data/post/v4", "postType=user&limit=30",
                "Backend.UPost.GetPostList");
        }

        [Fact]
        public void ReceivesPosts()
        {
            BPost post = BPost.GetInstance;
            // Receiving one post is a PUT that names the post in the body. Receiving all posts of
            // a kind is a GET with no body and its own path.
            AssertSent(post.ReceiveUserPostItem("p1"), "PUT", "/data/post/v3/user", "", "Backend.Social.Post.ReceiveUserPostItem",
                """{"postInDate":"p1"}""");
            AssertSent(post.ReceiveUserPostAllV2(), "GET", "/data/post/v3/receiveAllUserPost", "",
                "Backend.Social.Post.ReceiveUserPostAllV2");
            AssertSent(post.ReceiveAdminPostItemV2("p2"), "PUT", "/data/post/v3/admin", "",
                "Backend.Social.Post.ReceiveAdminPostItemV2", """{"postInDate":"p2"}""");
            AssertSent(post.ReceiveAdminPostAllV2(), "GET", "/data/post/v3/receiveAllPost", "",
                "Backend.Social.Post.ReceiveAdminPostAllV2");
            // On v4, one PUT path serves both a single post and all posts. The requests differ in
            // the function name and in whether the body carries postInDate.
            AssertSent(BUpgradePost.GetInstance.ReceivePostItem(PostType.Admin, "p3"), "PUT", "/data/post/v4", "",
                "Backend.UPost.ReceivePostItem", """{"postType":"admin","postInDate":"p3"}""");
            AssertSent(BUpgradePost.GetInstance.ReceivePostItemAll(PostType.User), "PUT", "/data/post/v4", "",
                "Backend.UPost.ReceivePostItemAll", """{"postType":"user"}""");
        }

        [Fact]
        public void ReceivePostItemSendsEmptyForNullPostInDate()
        {
            // A null postInDate is sent as an empty string rather than omitted, unlike empty
            // content in SendPost.
            AssertSent(BUpgradePost.GetInstance.ReceivePostItem(PostType.User, null), "PUT", "/data/post/v4", "",
                "Backend.UPost.ReceivePostItem", """{"postType":"user","postInDate":""}""");
        }

        [Fact]
        public void DeletesReceivedPost()
        {
            // Deleting puts postInDate into the path itself, so p1 ends the address and no body is
            // sent.
            AssertSent(BPost.GetInstance.DeleteUserPostItem("p1"), "DELETE", "/data/post/v3/p1", "",
                "Backend.Social.Post.DeleteUserPostItem");
            // DeleteUserPost sends the same request, with the same function name, as
            // DeleteUserPostItem.
            AssertSent(BUpgradePost.GetInstance.DeleteUserPost("p2"), "DELETE", "/data/post/v3/p2", "",
                "Backend.Social.Post.DeleteUserPostItem");
        }
    }
}
