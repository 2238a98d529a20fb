/*
 * Holds a fixed table of dotted name strings, each shaped "Backend.<area>[.<sub-area>].<action>",
 * grouped into regions for server utilities, membership, social features (friends, messages,
 * guilds), notices, events, questions, rankings, game data, coupons, push tokens, purchases, post,
 * probability, chat, match and server functions. The class has no methods and no state beyond
 * these readonly fields, so other code reads a string by its member name. Three values carry a {0}
 * placeholder and must be formatted before use; every other value is complete as written. Version
 * suffixes (V2, V3) in names and values keep several generations of one operation side by side.
 */
namespace BackendAPI.Value
{
    /// <summary>
    /// Being static readonly rather than const, each value is read from this assembly at run time
    /// instead of being copied into callers at compile time, and none of them can serve as a switch
    /// case label or attribute argument. Being internal, the class is reachable only from its own
    /// assembly.
    /// </summary>
    internal static class FuncName
    {
        #region TIMEUSE
        /// <summary>
        /// Unlike the other entries in this region, the value has no Utils segment and sits
        /// directly under Backend; the member name and the value describe the operation
        /// differently, and callers see only the member name.
        /// </summary>
        internal static readonly string VALIDATESERVERSETTING = "Backend.Initialize";
        internal static readonly string TIME_GET = "Backend.Utils.GetServerTime";
        internal static readonly string GET_SERVER_STATUS = "Backend.Utils.GetServerStatus";
        internal static readonly string GET_LATEST_VERSION = "Backend.Utils.GetLatestVersion";

        #endregion
        #region FEDERATION

        /// <summary>
        /// Although the member name ends in _URL, the value is a dotted name and not an address;
        /// the same holds for every other _URL member in this class.
        /// </summary>
        internal static readonly string FEDERATION_URL = "Backend.BMember.AuthorizeFederation";

        #endregion
        #region CUSTOM
        /// <summary>
        /// Every entry in this region shares the Backend.BMember prefix, including the
        /// federation-related ones, so the region boundary follows the member names rather than the
        /// value prefix.
        /// </summary>
        internal static readonly string CUSTOM_SIGN_UP = "Backend.BMember.CustomSignUp";
        internal static readonly string CUSTOM_LOGIN = "Backend.BMember.CustomLogin";
        /// <summary>
        /// The value names the general UpdateEmail operation, while the custom-account email change
        /// has its own value, UpdateCustomEmail; the two members must stay distinct.
        /// </summary>
        internal static readonly string UPDATE_FEDRATION_EMAIL = "Backend.BMember.UpdateEmail";
        /// <summary>
        /// The value names a login with the backend token, whatever the member name says about
        /// generating one.
        /// </summary>
        internal static readonly string TOKEN_GENERATE = "Backend.BMember.LoginWithTheBackendToken";
        internal static readonly string CHANGE_FEDERATION = "Backend.BMember.ChangeCustomToFederation";
        internal static readonly string TOKEN_DELETE = "Backend.BMember.Logout";
        internal static readonly string CHECK_USER = "Backend.BMember.CheckUserInBackend";
        internal static readonly string USER_INFO = "Backend.BMember.GetUserInfo";
        internal static readonly string SIGNOUT_URL = "Backend.BMember.SignOut";
        internal static readonly string NICKNAME_URL = "Backend.BMember.UpdateNickname";
        internal static readonly string IS_ALIVE_TOKEN = "Backend.BMember.IsAccessTokenAlive";
        internal static readonly string RESET_PASSWORD = "Backend.BMember.ResetPassword";
        internal static readonly string UPDATE_PASSWORD = "Backend.BMember.UpdatePassword";
        internal static readonly string UPDATE_CUSTOM_EMAIL = "Backend.BMember.UpdateCustomEmail";
        internal static readonly string NICKNAME_DUPLICATION_CHECK_URL = "Backend.BMember.CheckNicknameDuplication";
        internal static readonly string CONFIRM_CUSTOM_PASSWORD = "Backend.BMember.ConfirmCustomPassword";
        internal static readonly string FIND_CUSTOM_ID = "Backend.BMember.FindCustomID";
        /// <summary>
        /// Although the member name says GET_POST, the value names an update; the read counterparts
        /// follow, one for the caller's own code and one looked up by indate.
        /// </summary>
        internal static readonly string GET_POST_USER_COUNTRY_CODE = "Backend.BMember.UpdateCountryCode";
        internal static readonly string GET_MY_COUNTRY_CODE = "Backend.BMember.GetMyCountryCode";
        internal static readonly string GET_USER_COUNTRY_CODE = "Backend.BMember.GetCountryCodeByIndate";
        #endregion
        #region SOCIAL
        /// <summary>
        /// Lookups come in two keys, nickname and indate; the first returns indates, the other two
        /// return user info.
        /// </summary>
        internal static readonly string GET_INDATES_BY_NICKNAME = "Backend.Social.GetGamerIndateByNickname";
        internal static readonly string GET_USER_BY_NICKNAME = "Backend.Social.GetUserInfoByNickName";
        internal static readonly string GET_USER_BY_INDATE = "Backend.Social.GetUserInfoByInDate";

        /// <summary>
        /// A random-user lookup with no key, kept apart from the keyed lookups above.
        /// </summary>
        internal static readonly string GET_RANDOM_USER = "Backend.Social.GetRandomUserInfo";

        #region FRIEND
        /// <summary>
        /// The friend region lists three read operations (friends, received requests, sent
        /// requests) followed by the five actions that move a request through its states.
        /// </summary>
        internal static readonly string GET_FRIEND_LIST = "Backend.Social.Friend.GetFriendList";
        internal static readonly string GET_RECEIVED_REQUEST_LIST = "Backend.Social.Friend.GetReceivedRequestList";
        internal static readonly string GET_SENT_REQUEST_LIST = "Backend.Social.Friend.GetSentRequestList";

        internal static readonly string REQUEST_FRIEND = "Backend.Social.Friend.RequestFriend";
        internal static readonly string REVOKE_REQUEST_FRINED = "Backend.Social.Friend.RevokeSentRequest";
        internal static readonly string ACCEPT_FRIEND = "Backend.Social.Friend.AcceptFriend";
        internal static readonly string REJECT_FRIEND = "Backend.Social.Friend.RejectFriend";
        internal static readonly string BREAK_FIREND = "Backend.Social.Friend.BreakFriend";
        #endregion
        #region MESSAGE
        /// <summary>
        /// Received and sent messages each have a list read and a single-item read, then one send
        /// and a delete for each side.
        /// </summary>
        internal static readonly string GET_RECEIVED_MESSAGE_LIST = "Backend.Social.Message.GetReceivedMessageList";
        internal static readonly string GET_RECEIVED_MESSAGE = "Backend.Social.Message.GetReceivedMessage";
        internal static readonly string GET_SENT_MESSAGE_LIST = "Backend.Social.Message.GetSentMessageList";
        internal static readonly string GET_SENT_MESSAGE = "Backend.Social.Message.GetSentMessage";

        internal static readonly string SEND_MESSAGE = "Backend.Social.Message.SendMessage";

        internal static readonly string DELETE_RECEVIED_MESSAGE = "Backend.Social.Message.DeleteReceivedMessage";
        internal static readonly string DELETE_SENT_MESSAGE = "Backend.Social.Message.DeleteSentMessage";
        #endregion
        #region GUILD

        /// <summary>
        /// The first-generation guild names have no version suffix; the V2 set further down and the
        /// V3 set after it coexist with them, so picking a member also picks a generation.
        /// </summary>
        internal static readonly string CREATE_GUILD = "Backend.Social.Guild.CreateGuild";

        internal static readonly string MODIFIY_GUILD = "Backend.Social.Guild.ModifyGuild";

        internal static readonly string GET_GUILD_LIST = "Backend.Social.Guild.GetGuildList";

        internal static readonly string APPLY_GUILD = "Backend.Social.Guild.ApplyGuild";

        internal static readonly string WITHDRAW_GUILD = "Backend.Social.Guild.WithdrawGuild";

        internal static readonly string GET_GUILD_MEMER_LIST = "Backend.Social.Guild.GetGuildMemberList";

        internal static readonly string NOMINATE_MASTER = "Backend.Social.Guild.NominateMaster";
        internal static readonly string NOMINATE_VICE_MASTER = "Backend.Social.Guild.NominateViceMaster";
        internal static readonly string RELEASE_VICE_MASTER = "Backend.Social.Guild.ReleaseViceMaster";

        internal static readonly string GET_APPLICANT = "Backend.Social.Guild.GetApplicants";

        internal static readonly string APPROVE_APPLICANT = "Backend.Social.Guild.ApproveApplicant";

        internal static readonly string REJECT_APPLICANT = "Backend.Social.Guild.RejectApplicant";
        internal static readonly string EXPEL_MEMBER = "Backend.Social.Guild.ExpelMember";
        internal static readonly string GET_GUILD_INDATE_BY_GUILD_NAME = "Backend.Social.Guild.GetGuildIndateByGuildName";

        /// <summary>
        /// The V2 generation here covers only creation, guild info, own guild info, and
        /// contributing and using goods; the other guild operations have no V2 entry in this class.
        /// </summary>
        internal static readonly string CREATE_GUILD_V2 = "Backend.Social.Guild.CreateGuildV2";
        internal static readonly string GET_GUILD_INFO_V2 = "Backend.Social.Guild.GetGuildInfoV2";
        internal static readonly string GET_MY_GUILD_INFO_V2 = "Backend.Social.Guild.GetMyGuildInfoV2";
        internal static readonly string CONTRIBUTE_GOODS_V2 = "Backend.Social.Guild.ContributeGoodsV2";
        internal static readonly string USE_GOODS_V2 = "Backend.Social.Guild.UseGoodsV2";




        /// <summary>
        /// The V3 generation repeats almost every first-generation operation and adds random
        /// listing, registration settings, goods reads and a country code update.
        /// </summary>
        internal static readonly string CREATE_GUILD_V3 = "Backend.Social.Guild.CreateGuildV3";
        internal static readonly string MODIFIY_GUILD_V3 = "Backend.Social.Guild.ModifyGuildV3";
        internal static readonly string GET_GUILD_INFO_V3 = "Backend.Social.Guild.GetGuildInfoV3";
        internal static readonly string GET_GUILD_LIST_V3 = "Backend.Social.Guild.GetGuildListV3";
        internal static readonly string GET_GUILD_RANDOM_LIST_V3 = "Backend.Social.Guild.GetRandomGuildInfoV3";
        internal static readonly string GET_MY_GUILD_INFO_V3 = "Backend.Social.Guild.GetMyGuildInfoV3";


        internal static readonly string APPLY_GUILD_V3 = "Backend.Social.Guild.ApplyGuildV3";
        /// <summary>
        /// Has no counterpart in the earlier generations listed here.
        /// </summary>
        internal static readonly string SET_REGISTRATION_VALUE_V3 = "Backend.Social.Guild.SetRegistrationValueV3";
        internal static readonly string WITHDRAW_GUILD_V3 = "Backend.Social.Guild.WithdrawGuildV3";
        internal static readonly string GET_GUILD_MEMER_LIST_V3 = "Backend.Social.Guild.GetGuildMemberListV3";
        internal static readonly string NOMINATE_MASTER_V3 = "Backend.Social.Guild.NominateMasterV3";
        internal static readonly string NOMINATE_VICE_MASTER_V3 = "Backend.Social.Guild.NominateViceMasterV3";
        internal static readonly string RELEASE_VICE_MASTER_V3 = "Backend.Social.Guild.ReleaseViceMasterV3";
        internal static readonly string GET_APPLICANT_V3 = "Backend.Social.Guild.GetApplicantsV3";
        internal static readonly string APPROVE_APPLICANT_V3 = "Backend.Social.Guild.ApproveApplicantV3";
        internal static readonly string REJECT_APPLICANT_V3 = "Backend.Social.Guild.RejectApplicantV3";
        internal static readonly string EXPEL_MEMBER_V3 = "Backend.Social.Guild.ExpelMemberV3";

        internal static readonly string CONTRIBUTE_GOODS_V3 = "Backend.Social.Guild.ContributeGoodsV3";
        internal static readonly string USE_GOODS_V3 = "Backend.Social.Guild.UseGoodsV3";
        internal static readonly string GET_GUILD_INDATE_BY_GUILD_NAME_V3 = "Backend.Social.Guild.GetGuildIndateByGuildNameV3";
        internal static readonly string GET_MY_GUILD_GOODS_V3 = "Backend.Social.Guild.GetMyGuildGoodsV3";
        internal static readonly string GET_GUILD_GOODS_BY_INDATE_V3 = "Backend.Social.Guild.GetGuildGoodsByIndateV3";
        /// <summary>
        /// The member name carries no V3 suffix, though its value ends in V3 like the rest of this
        /// block.
        /// </summary>
        internal static readonly string PUT_GUILD_COUNTRY_CODE = "Backend.Social.Guild.UpdateCountryCodeV3";

        /// <summary>
        /// These two variants add RTRank to the V3 modify and use-goods actions.
        /// </summary>
        internal static readonly string MODIFY_GUILD_FOR_REAL_TIME_RANK = "Backend.Social.Guild.ModifyGuildForRTRankV3";
        internal static readonly string USE_GOODS_FOR_REAL_TIME_RANK = "Backend.Social.Guild.UseGoodsForRTRankV3";



        #endregion
        #endregion
        #region NOTICE
        /// <summary>
        /// The policy read lives under the Notice area, beside the notice list and single-notice
        /// reads.
        /// </summary>
        internal static readonly string NOTICE_LIST_GET = "Backend.Notice.NoticeList";
        internal static readonly string NOTICE_ONE_GET = "Backend.Notice.NoticeOne";
        internal static readonly string POLICY = "Backend.Notice.GetPolicy";
        #endregion

        #region EVENT
        /// <summary>
        /// Event reads mirror the notice pair: one list and one single item.
        /// </summary>
        internal static readonly string EVENT_LIST_GET = "Backend.Event.EventList";
        internal static readonly string EVENT_ONE_GET = "Backend.Event.EventOne";
        #endregion
        #region QUESTION
        /// <summary>
        /// The only entry in this region.
        /// </summary>
        internal static readonly string QUESTION_AUTHORIZE = "Backend.Question.GetQuestionAuthorize";
        #endregion


        #region URANK
        /// <summary>
        /// The {0} placeholder must be filled before use, e.g. string.Format(GET_URANK_TABLE_LIST,
        /// "User") gives "Backend.URank.User.GetRankTableList"; sibling values use User or Guild in
        /// that position. Used unformatted, the braces stay in the string as literal text.
        /// </summary>
        internal static readonly string GET_URANK_TABLE_LIST = "Backend.URank.{0}.GetRankTableList";
        /// <summary>
        /// Unlike the two placeholder entries in this region, this value is complete and sits
        /// directly under URank with no User or Guild segment.
        /// </summary>
        internal static readonly string GET_URANK_LIST = "Backend.URank.GetRankList";
        internal static readonly string GET_URANK_MY_RANK = "Backend.URank.User.GetMyRank";
        internal static readonly string GET_URANK_MY_GUILD_RANK = "Backend.URank.Guild.GetMyGuildRank";

        /// <summary>
        /// User and Guild rank reads sit under separate sub-areas, matching the segment that the
        /// placeholder entries take.
        /// </summary>
        internal static readonly string GET_URANK_GAMER_RANK = "Backend.URank.User.GetUserRank";
        internal static readonly string GET_URANK_GUILD_RANK = "Backend.URank.Guild.GetGuildRank";

        /// <summary>
        /// Same {0} rule as the table list above: formatting with "Guild" gives
        /// "Backend.URank.Guild.GetRankListByScore".
        /// </summary>
        internal static readonly string GET_URANK_SCORE_RANK = "Backend.URank.{0}.GetRankListByScore";

        /// <summary>
        /// Also has no User or Guild segment, like the rank list read.
        /// </summary>
        internal static readonly string GET_URANK_REWARD_LIST = "Backend.URank.GetRankRewardList";

        /// <summary>
        /// The write operations use a POST_ prefix on the member name; the score update is under
        /// User, and the remaining three write to Guild.
        /// </summary>
        internal static readonly string POST_URANK_SAVE_SCORE = "Backend.URank.User.UpdateUserScore";
        internal static readonly string POST_URANK_SAVE_META = "Backend.URank.Guild.UpdateGuildMetaData";
        internal static readonly string POST_URANK_CONTRIBUTE_GOODS = "Backend.URank.Guild.ContributeGuildGoods";
        internal static readonly string POST_URANK_USE_GOODS = "Backend.URank.Guild.UseGuildGoods";
        #endregion
        #region RANK
        /// <summary>
        /// This older Rank area is separate from URank above; the two sets of values do not share a
        /// prefix, so matching on "Backend.Rank." excludes URank and RTRank entries.
        /// </summary>
        internal static readonly string RANK_LIST_GET = "Backend.Rank.RankList";
        internal static readonly string RANK_ONE_GET = "Backend.Rank.GetRankByUuid";

        internal static readonly string GET_GAMER_RANK = "Backend.Rank.GetMyRank";
        internal static readonly string GET_RANK_BY_SCORE = "Backend.Rank.GetRankByScore";
        internal static readonly string GET_RANK_BY_INDATE = "Backend.Rank.GetRankByGamerIndate";

        /// <summary>
        /// Reward handling has four steps here: list, receive, delete and info.
        /// </summary>
        internal static readonly string GET_RANK_REWARD_LIST = "Backend.Rank.GetRankRewardList";
        internal static readonly string RECEIVE_RANK_REWARD = "Backend.Rank.ReceiveRankReward";
        internal static readonly string DELETE_RANK_REWARD = "Backend.Rank.DeleteRankReward";
        internal static readonly string GET_RANK_REWARD_INFO = "Backend.Rank.GetRankRewardInfo";

        /// <summary>
        /// Guild rank reads repeat the user pattern: list, by uuid, by score and by indate.
        /// </summary>
        internal static readonly string GET_GUILD_RANK_LIST = "Backend.Rank.GuildRankList";
        internal static readonly string GET_GUILD_RANK = "Backend.Rank.GetGuildRankByUuid";
        internal static readonly string GET_GUILD_RANK_BY_SCORE = "Backend.Rank.GetGuildRankByScore";
        internal static readonly string GET_GUILD_RANK_BY_INDATE = "Backend.Rank.GetGuildRankByIndate";
        #endregion
        #region REAL TIME RANK
        /// <summary>
        /// Real-time rank reads follow the same list, uuid, score and indate pattern as the Rank
        /// area, under RTRank.
        /// </summary>
        internal static readonly string GET_REAL_TIME_RANK_LIST = "Backend.RTRank.RTRankList";
        internal static readonly string GET_REAL_TIME_RANK = "Backend.RTRank.GetRTRankByUuid";
        internal static readonly string GET_REAL_TIME_RANK_BY_SCORE = "Backend.RTRank.GetRTRankByScore";
        internal static readonly string GET_REAL_TIME_RANK_BY_INDATE = "Backend.RTRank.GetRTRankByGamerIndate";
        internal static readonly string GET_MY_REAL_TIME_RANK = "Backend.RTRank.GetMyRTRank";
        /// <summary>
        /// These two writes sit under GameInfo and GameSchemaInfo rather than RTRank, so filtering
        /// by the RTRank prefix misses them.
        /// </summary>
        internal static readonly string POST_REAL_TIME_RANK_TABLE = "Backend.GameInfo.UpdateRTRankTable";
        internal static readonly string POST_REAL_TIME_RANK_SCHEMA_TABLE = "Backend.GameSchemaInfo.UpdateRTRankTable";


        /// <summary>
        /// Guild variants of the real-time reads; unlike the user set, there is no own-guild read
        /// here.
        /// </summary>
        internal static readonly string GET_REAL_TIME_GUILD_RANK_LIST = "Backend.RTRank.RTGuildRankList";
        internal static readonly string GET_REAL_TIME_GUILD_RANK = "Backend.RTRank.GetRTGuildRankByUuid";
        internal static readonly string GET_REAL_TIME_GUILD_RANK_BY_GUILD_INDATE = "Backend.RTRank.GetRTGuildRankByIndate";
        internal static readonly string GET_REAL_TIME_GUILD_RANK_BY_SCORE = "Backend.RTRank.GetRTGuildRankByScore";

        #endregion
        #region GAMEINFO
        /// <summary>
        /// GameInfo is the first of three game-data areas in this region; GameSchemaInfo and
        /// GameData follow with their own values.
        /// </summary>
        internal static readonly string GAMEINFO_GET_TABLE_LIST = "Backend.GameInfo.GetTableList";

        internal static readonly string GAMEINFO_GET_ONE = "Backend.GameInfo.GetContentsByIndate";
        internal static readonly string GAMEINFO_GET_MY_PUBLIC_LIST = "Backend.GameInfo.GetMyPublicContents";
        internal static readonly string GAMEINFO_GET_PUBLIC_LIST_BYINDATE = "Backend.GameInfo.GetPublicContentsByGamerIndate";
        internal static readonly string GAMEINFO_GET_PRIVATE_LIST = "Backend.GameInfo.GetPrivateContents";
        internal static readonly string GAMEINFO_GET_PUBLIC_LIST = "Backend.GameInfo.GetPublicContents";
        internal static readonly string GAMEINFO_INSERT = "Backend.GameInfo.Insert";
        internal static readonly string GAMEINFO_DELETE = "Backend.GameInfo.Delete";
        internal static readonly string GAMEINFO_UPDATE = "Backend.GameInfo.Update";
        /// <summary>
        /// The calculation update is a separate operation from the plain update, with its own
        /// value.
        /// </summary>
        internal static readonly string GAMEINFO_UPDATE_WITH_CALCULATION = "Backend.GameInfo.UpdateWithCalculation";

        /// <summary>
        /// GameInfo splits transactions into read and write, while the GameSchemaInfo generation
        /// below has a single transaction value.
        /// </summary>
        internal static readonly string GAMEINFO_TRASACTION_READ = "Backend.GameInfo.TransactionRead";
        internal static readonly string GAMEINFO_TRASACTION_WRITE = "Backend.GameInfo.TransactionWrite";


        /// <summary>
        /// The V2 members map onto the GameSchemaInfo area, not onto GameInfo with a V2 suffix.
        /// </summary>
        internal static readonly string GAMEINFO_INSERT_V2 = "Backend.GameSchemaInfo.Insert";
        internal static readonly string GAMEINFO_UPDATE_V2 = "Backend.GameSchemaInfo.Update";
        internal static readonly string GAMEINFO_GET_V2 = "Backend.GameSchemaInfo.Get";
        internal static readonly string GAMEINFO_DELETE_V2 = "Backend.GameSchemaInfo.Delete";
        internal static readonly string GAMEINFO_TRANSACTION_V2 = "Backend.GameSchemaInfo.Transaction";


        /// <summary>
        /// GameData repeats the GameInfo-style operation set under its own area name, including its
        /// own table list.
        /// </summary>
        internal static readonly string GAMEDATA_TABLE_LIST = "Backend.GameData.GetTableList";
        internal static readonly string GAMEDATA_INSERT = "Backend.GameData.Insert";
        internal static readonly string GAMEDATA_GET = "Backend.GameData.Get";
        internal static readonly string GAMEDATA_GET_MINE = "Backend.GameData.GetMyData";
        internal static readonly string GAMEDATA_UPDATE = "Backend.GameData.Update";
        internal static readonly string GAMEDATA_UPDATE_CALC = "Backend.GameData.UpdateWithCalculation";
        internal static readonly string GAMEDATA_DELETE = "Backend.GameData.Delete";
        internal static readonly string GAMEDATA_TRANSACTION_READ = "Backend.GameData.TransactionRead";
        internal static readonly string GAMEDATA_TRANSACTION_WRITE = "Backend.GameData.TransactionWrite";

        /// <summary>
        /// The V2 set here lacks table list and insert, so those operations keep only the
        /// unsuffixed GameData entries.
        /// </summary>
        internal static readonly string GAMEDATA_GET_V2 = "Backend.GameData.GetV2";
        internal static readonly string GAMEDATA_GET_MINE_V2 = "Backend.GameData.GetMyDataV2";
        internal static readonly string GAMEDATA_UPDATE_V2 = "Backend.GameData.UpdateV2";
        internal static readonly string GAMEDATA_UPDATE_CALC_V2 = "Backend.GameData.UpdateWithCalculationV2";
        internal static readonly string GAMEDATA_DELETE_V2 = "Backend.GameData.DeleteV2";
        internal static readonly string GAMEDATA_TRANSACTION_READ_V2 = "Backend.GameData.TransactionReadV2";
        internal static readonly string GAMEDATA_TRANSACTION_WRITE_V2 = "Backend.GameData.TransactionWriteV2";




        /// <summary>
        /// Log insertion has two values in different areas, GameInfo and GameLog; picking the
        /// member picks the area.
        /// </summary>
        internal static readonly string GAMEINFO_INSERT_LOG = "Backend.GameInfo.InsertLog";
        internal static readonly string POST_GAME_LOG = "Backend.GameLog.InsertLog";
        internal static readonly string GET_GAME_LOG = "Backend.GameLog.GetLog";
        internal static readonly string GET_CHART = "Backend.Chart.GetChartContents";

        /// <summary>
        /// Chart list has no earlier counterpart here.
        /// </summary>
        internal static readonly string GET_CHARTLIST_V2 = "Backend.Chart.GetChartList";
        /// <summary>
        /// Holds the same string as GET_CHART, so comparing values cannot tell which of the two
        /// members was used.
        /// </summary>
        internal static readonly string GET_CHART_V2 = "Backend.Chart.GetChartContents";

        #endregion
        #region COUPON
        /// <summary>
        /// Both coupon members carry V2 in their names while their values have no version suffix.
        /// </summary>
        internal static readonly string COUPON_LIST_V2 = "Backend.Coupon.CouponList";
        internal static readonly string COUPON_USE_V2 = "Backend.Coupon.UseCoupon";




        #endregion

        #region PUSH
        /// <summary>
        /// Each platform has its own area with a put and a delete, so a device token is handled
        /// under iOS or Android but never both in one value.
        /// </summary>
        internal static readonly string PUSH_IOS_DEVICETOKEN = "Backend.iOS.PutDeviceToken";
        internal static readonly string DELETE_IOS_DEVICETOKEN = "Backend.iOS.DeleteDeviceToken";
        internal static readonly string PUSH_ANDROID_DEVICETOKEN = "Backend.Android.PutDeviceToken";
        internal static readonly string DELETE_ANDROID_DEVICETOKEN = "Backend.Android.DeleteDeviceToken";
        #endregion
        #region PURCHASE
        /// <summary>
        /// The {0} placeholder sits inside the action name with no dots around it, e.g.
        /// string.Format(RECEIPT_URL, "X") gives "Backend.Receipt.IsValidateXPurchase";
        /// unformatted, the braces remain literal.
        /// </summary>
        internal static readonly string RECEIPT_URL = "Backend.Receipt.IsValidate{0}Purchase";
        /// <summary>
        /// Product listing sits under the TBC area, next to the balance and charge operations.
        /// </summary>
        internal static readonly string PRODUCT_URL = "Backend.TBC.GetProductList";

        internal static readonly string TBC_URL = "Backend.TBC.GetTBC";
        internal static readonly string TBC_CHARGE_URL = "Backend.TBC.ChargeTBC";

        internal static readonly string TBC_USE_URL = "Backend.TBC.ChargeTBC";

        #endregion
        #region POST


        /// <summary>
        /// Sending and the user-item operations sit under Social.Post without a version suffix,
        /// next to the V2 reads and admin receives below.
        /// </summary>
        internal static readonly string SEND_POST = "Backend.Social.Post.SendPost";

        internal static readonly string RECEIVE_POSTITEM_USER = "Backend.Social.Post.ReceiveUserPostItem";
        internal static readonly string DELETE_POSTITEM = "Backend.Social.Post.DeleteUserPostItem";

        /// <summary>
        /// The V2 set separates admin and user posts and has bulk receives for each.
        /// </summary>
        internal static readonly string GET_POST_LIST_V2 = "Backend.Social.Post.GetPostListV2";
        internal static readonly string RECEIVE_POSTITEM_ADMIN_V2 = "Backend.Social.Post.ReceiveAdminPostItemV2";
        internal static readonly string RECEIVE_ALL_ADMIN_POST_V2 = "Backend.Social.Post.ReceiveAdminPostAllV2";
        internal static readonly string RECEIVE_ALL_USER_POST_V2 = "Backend.Social.Post.ReceiveUserPostAllV2";

        /// <summary>
        /// UPost is a separate area from Social.Post, with its own list, single receive and
        /// receive-all.
        /// </summary>
        internal static readonly string GET_UPOST_LIST = "Backend.UPost.GetPostList";
        internal static readonly string UPOST_RECEIVE_POSTITEM = "Backend.UPost.ReceivePostItem";

        internal static readonly string UPOST_RECEIVE_POSTITEM_ALL = "Backend.UPost.ReceivePostItemAll";

        #endregion
        #region PROBABILITY

        /// <summary>
        /// All three members carry V2 in their names while their values have no version suffix.
        /// </summary>
        internal static readonly string GET_PROBABILITY_CARD_V2 = "Backend.Probability.GetProbabilityCardList";

        internal static readonly string GET_PROBABILITY_V2 = "Backend.Probability.GetProbability";

        internal static readonly string GET_PROBABILITYS_V2 = "Backend.Probability.GetProbabilitys";

        #endregion
        #region CHAT
        /// <summary>
        /// Status and the filter entries are followed by reporting and recent-log reads.
        /// </summary>
        internal static readonly string GET_CHAT_STATUS = "Backend.Chat.GetChatStatus";

        /// <summary>
        /// The values name SetFilterUse and UpdateFilter; callers see only the member names, whose
        /// Get_ prefix does not match the values.
        /// </summary>
        internal static readonly string Get_CHAT_FilterVer = "Backend.Chat.SetFilterUse";
        internal static readonly string Get_CHAT_FilterList = "Backend.Chat.UpdateFilter";
        internal static readonly string CHAT_REPORT_USER = "Backend.Chat.ReportUser";
        internal static readonly string GET_CHAT_RECENT_LOGS = "Backend.Chat.GetRecentChat";

        /// <summary>
        /// Group channel listing is the last chat entry.
        /// </summary>
        internal static readonly string GET_GROUP_CHANNEL_LIST = "Backend.Chat.GetGroupChannelList";

        #endregion
        #region MATCH
        /// <summary>
        /// The member's V2 suffix does not appear in its value, which names the match record read.
        /// </summary>
        internal static readonly string GET_GAMEMATCH_MATCHRESULT_V2 = "Backend.Match.GetMatchRecord";
        internal static readonly string GET_ISGAMEROOM_ACTIVATE = "Backend.Match.IsGameRoomActivate";
        internal static readonly string GET_MATCH_LIST = "Backend.Match.GetMatchList";

        #endregion
        #region BFunction
        /// <summary>
        /// The function list read and the invoke operation share the BFunc area.
        /// </summary>
        internal static readonly string GET_FUNCTION_LIST = "Backend.BFunc.GetFunctionList";
        internal static readonly string INVOKE_FUNCTION = "Backend.BFunc.InvokeFunction";
        #endregion
    }
}
