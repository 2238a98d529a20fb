/*
 * Builds every endpoint address string once, when the type initializes. Each address is made by
 * putting a stage label into a host name and adding fixed path segments to a few base addresses.
 * The private version field copies live, so every interpolated host comes out in its unlabelled
 * form. Derived addresses chain off earlier fields, so each base must stay declared above the
 * fields built from it. Entries end in one of three ways: a trailing slash that waits for a final
 * segment, an open query, or numbered composite-format placeholders.
 */
namespace BackEnd.Value
{
    /// <summary>
    /// Static initializers here run from top to bottom. A field read before its own initializer
    /// runs still holds null, and concatenating null adds nothing. So moving socialURL below
    /// friendBaseURL would give a friend path with no scheme or host, and no exception would be
    /// thrown.
    /// </summary>
    internal static class URLS
    {
        /// <summary>
        /// Each stage label ends with a dot so it can sit directly between a subdomain label and
        /// the domain in the interpolated hosts below.
        /// </summary>
        internal static readonly string alpha = "alpha.";
        internal static readonly string beta = "beta.";
        /// <summary>
        /// This is empty, so interpolating it leaves each host as just the subdomain plus the
        /// domain, with no extra label or dot.
        /// </summary>
        internal static readonly string live = string.Empty;
        /// <summary>
        /// Sets the stage for every interpolated host and for the alpha comparisons near the end.
        /// Because it is readonly, every address shares one stage for the whole process.
        /// </summary>
        private static readonly string version = live;

        /// <summary>
        /// Exposes the chosen stage label. With version copying live, this returns an empty string.
        /// </summary>
        internal static string _Version 
        {
            get { return version; }
        }
        
        /// <summary>
        /// These four roots are extended by concatenation further down. For example, with version
        /// set to alpha, the auth root gains the label between its subdomain and the domain.
        /// </summary>
        internal static readonly string authBaseURL = $"https://auth.{version}thebackend.io/federation";
        internal static readonly string gameBaseURL = $"https://api.{version}thebackend.io/data";
        internal static readonly string logBaseURL = $"https://sdk-log.{version}thebackend.io/log/v1";
        internal static readonly string funcBaseURL = $"https://api.{version}thebackend.io/backend-function/base";
        
        /// <summary>
        /// These are separate subdomains that end in the same segment as gameBaseURL. The account,
        /// random-pool and union game-data addresses below extend these instead of gameBaseURL.
        /// </summary>
        internal static readonly string gamerURL = $"https://gamer.{version}thebackend.io/data";
        internal static readonly string gameinfoURL = $"https://gameinfo.{version}thebackend.io/data";

        internal static readonly string postURL = $"https://post.{version}thebackend.io/data";
        internal static readonly string socialURL = $"https://social.{version}thebackend.io/data";
        /// <summary>
        /// This is a complete address on the auth host with its own path. No field in this class
        /// extends it.
        /// </summary>
        internal static readonly string VALIDATESERVERSETTING = $"https://auth.{version}thebackend.io/game/setting/v1";

        /// <summary>
        /// Plain endpoints formed by adding a fixed path to gameBaseURL. They have no slots or
        /// query.
        /// </summary>
        internal static readonly string TIME_GET = gameBaseURL + "/time/v1";

        internal static readonly string GET_SERVER_STATUS = gameBaseURL + "/setting/project";

        /// <summary>
        /// Ends in a slash, so the value is incomplete on its own until a final path segment is
        /// added.
        /// </summary>
        internal static readonly string GET_LATEST_VERSION = gameBaseURL + "/setting/version/";

        internal static readonly string GET_RANDOM_VALUE = gameBaseURL + "/random/v1";

        internal static readonly string GET_IMAGE_URL = gameBaseURL + "/image/v1";

        /// <summary>
        /// Not an address. MATCH_METHOD_NAME holds the same literal. CHAT_REQUEST_URL, beside it,
        /// is a bare host root with no path, and it sits apart from the chat entries that extend
        /// gameBaseURL.
        /// </summary>
        internal static readonly string CHAT_METHOD_NAME = "STREAM";
        internal static readonly string CHAT_REQUEST_URL = $"https://chat.{version}thebackend.io";
        internal static readonly string GET_CHAT_STATUS = gameBaseURL + "/chat/v1";

        internal static readonly string Get_CHAT_FilterVer = gameBaseURL + "/chat/v1/filterVersion";

        internal static readonly string Get_CHAT_FilterList = gameBaseURL + "/chat/v1/filterList";

        internal static readonly string CHAT_REPORT_USER = gameBaseURL + "/chat/v1.1/report";

        /// <summary>
        /// A composite-format template with two indexed slots. Filling it with the arguments "a"
        /// and "b" puts a then b as the last two path segments after recentChat.
        /// </summary>
        internal static readonly string GET_CHAT_RECENT_LOGS = gameBaseURL + "/chat/v1.2/recentChat/{0}/{1}";

        internal static readonly string GET_GROUP_CHANNEL_LIST = gameBaseURL + "/chat/v3/channel/{0}";

        /// <summary>
        /// Every authentication entry extends authBaseURL. The version segments differ from one
        /// endpoint to the next (for example v6.1 for authorize and token, v6 for logout), and each
        /// is part of the literal path.
        /// </summary>
        internal static readonly string FEDERATION_URL = authBaseURL + "/authorize/v6.1";

        internal static readonly string UPDATE_FEDRATION_EMAIL = authBaseURL + "/gamer/email/v3";

        internal static readonly string TOKEN_GENERATE = authBaseURL + "/token/v6.1";

        internal static readonly string TOKEN_DELETE = authBaseURL + "/logout/v6";

        internal static readonly string CHECK_USER = authBaseURL + "/gamer/v3";

        /// <summary>
        /// Account entries are split across hosts. USER_INFO, SIGNOUT_URL and the nickname entries
        /// extend gamerURL, while IS_ALIVE_TOKEN, RESET_PASSWORD and FIND_CUSTOM_ID extend
        /// gameBaseURL.
        /// </summary>
        internal static readonly string USER_INFO = gamerURL + "/gamer/v3.1";

        internal static readonly string SIGNOUT_URL = gamerURL + "/gamer/v1.2";

        internal static readonly string WITHDRAW_ACCOUNT = gamerURL + "/gamer/v3.2";

        internal static readonly string NICKNAME_URL = gamerURL + "/gamer/v3/nickname";

        internal static readonly string IS_ALIVE_TOKEN = gameBaseURL + "/isAliveToken";

        internal static readonly string RESET_PASSWORD = gameBaseURL + "/setting/password/v2";

        internal static readonly string UPDATE_PASSWORD = gamerURL + "/gamer/v2/password";

        internal static readonly string UPDATE_CUSTOM_EMAIL = gamerURL + "/gamer/v2/moreInfo";

        /// <summary>
        /// The trailing slash leaves room for the candidate nickname as the final path segment.
        /// </summary>
        internal static readonly string NICKNAME_DUPLICATION_CHECK_URL = gamerURL + "/gamer/v2/check/";

        internal static readonly string CONFIRM_CUSTOM_PASSWORD = gameBaseURL + "/setting/password/confirm";

        internal static readonly string FIND_CUSTOM_ID = gameBaseURL + "/setting/account/v2";

        internal static readonly string GET_POST_USER_COUNTRY_CODE = gamerURL + "/gamer/v2.1/country";

        /// <summary>
        /// Here the placeholder sits inside a query value, and this class does no escaping. An
        /// unencoded ampersand in the nickname would split it into a new query parameter.
        /// </summary>
        internal static readonly string GET_INDATES_BY_NICKNAME = gamerURL + "/gamer/v1.3/nickname?nickname={0}";
        internal static readonly string GET_USER_BY_NICKNAME = gamerURL + "/gamer/v3.1/nickname?nickname={0}";
        internal static readonly string GET_USER_BY_INDATE = gamerURL + "/gamer/v3.1/inDate?inDate={0}";
        internal static readonly string GET_RANDOM_USER = gamerURL + "/gamer/v3.1/random?limit={0}";
        /// <summary>
        /// Here {0} stands for the whole query string rather than one value. Whatever fills it must
        /// supply its own key=value pairs and separators.
        /// </summary>
        internal static readonly string GET_RANDOM_USER_WITH_TABLE = gamerURL + "/gamer/v3.1/randomTable?{0}";
        internal static readonly string GET_RANDOM_DATA_TABLE = gamerURL + "/randomPool/v1";
        internal static readonly string SET_RANDOM_DATA = gamerURL + "/randomPool/v1/{0}";
        /// <summary>
        /// Takes five slots, in order: table, pivot, gap, count and type. For example, the
        /// arguments ("t", 10, 5, 20, "x") give a path ending in
        /// v1/t?pivot=10&amp;gap=5&amp;count=20&amp;type=x.
        /// </summary>
        internal static readonly string GET_RANDOM_DATA = gamerURL + "/randomPool/v1/{0}?pivot={1}&gap={2}&count={3}&type={4}";
        /// <summary>
        /// Shares the path shape of SET_RANDOM_DATA and adds only a type query parameter.
        /// </summary>
        internal static readonly string DELETE_RANDOM_DATA = gamerURL + "/randomPool/v1/{0}?type={1}";

        /// <summary>
        /// Every friend entry extends friendBaseURL, which in turn extends socialURL, so both must
        /// stay declared above them. REQUEST_FRIEND and GET_RECEIVED_REQUEST_LIST hold identical
        /// strings.
        /// </summary>
        internal static readonly string friendBaseURL = socialURL + "/social/friend";
        internal static readonly string GET_FRIEND_LIST = friendBaseURL + "/v1.3";
        internal static readonly string GET_RECEIVED_REQUEST_LIST = friendBaseURL + "/requestFriend/v1.2";
        internal static readonly string GET_SENT_REQUEST_LIST = friendBaseURL + "/sendFriendRequest/v1.2";
        internal static readonly string REQUEST_FRIEND = friendBaseURL + "/requestFriend/v1.2";
        /// <summary>
        /// The revoke, reject and break entries end in a slash, so each still needs an identifying
        /// segment appended.
        /// </summary>
        internal static readonly string REVOKE_REQUEST_FRINED = friendBaseURL + "/sendFriendRequest/v1.2/";
        internal static readonly string ACCEPT_FRIEND = friendBaseURL + "/v1.2";
        internal static readonly string REJECT_FRIEND = friendBaseURL + "/requestFriend/v1.2/";
        internal static readonly string BREAK_FIREND = friendBaseURL + "/v1.2/";

        internal static readonly string messageBaseURL = socialURL + "/social/message";
        internal static readonly string GET_RECEIVED_MESSAGE_LIST = messageBaseURL + "/receive/v1.1";
        internal static readonly string GET_RECEIVED_MESSAGE = messageBaseURL + "/receive/v1/";
        internal static readonly string GET_SENT_MESSAGE_LIST = messageBaseURL + "/send/v1.1";
        internal static readonly string GET_SENT_MESSAGE = messageBaseURL + "/send/v1/";
        internal static readonly string SEND_MESSAGE = messageBaseURL + "/v1.1";
        /// <summary>
        /// These aliases hold the same value as the single-message getters above them. A fetch
        /// address and its delete address cannot be told apart by value.
        /// </summary>
        internal static readonly string DELETE_RECEVIED_MESSAGE = GET_RECEIVED_MESSAGE;
        internal static readonly string DELETE_SENT_MESSAGE = GET_SENT_MESSAGE;

        /// <summary>
        /// Several guild entries are equal strings. GET_GUILD_INFO and GET_GUILD_MEMER_LIST are
        /// both the v1 root with a trailing slash, and the nominate and release vice-master pairs
        /// match, so the value alone does not tell these operations apart.
        /// </summary>
        internal static readonly string guildBaseURL = socialURL + "/social/guild";
        internal static readonly string CREATE_GUILD = guildBaseURL + "/v1.2";
        internal static readonly string MODIFIY_GUILD = guildBaseURL + "/v1.3";
        internal static readonly string GET_GUILD_INFO = guildBaseURL + "/v1/";
        internal static readonly string GET_GUILD_LIST = guildBaseURL + "/v1";
        internal static readonly string GET_MY_GUILD_INFO = guildBaseURL + "/v1/myGuild";
        internal static readonly string APPLY_GUILD = guildBaseURL + "/v1.1/";
        internal static readonly string WITHDRAW_GUILD = guildBaseURL + "/v1/member";
        internal static readonly string GET_GUILD_MEMER_LIST = guildBaseURL + "/v1/";
        internal static readonly string NOMINATE_MASTER = guildBaseURL + "/v1/master/";
        internal static readonly string NOMINATE_VICE_MASTER = guildBaseURL + "/v1/viceMaster/";
        internal static readonly string RELEASE_VICE_MASTER = guildBaseURL + "/v1/viceMaster/";
        internal static readonly string GET_APPLICANT = guildBaseURL + "/v1.2/applicant";
        internal static readonly string APPROVE_APPLICANT = guildBaseURL + "/v1.2/applicant/";
        internal static readonly string REJECT_APPLICANT = guildBaseURL + "/v1.2/applicant/";
        internal static readonly string EXPEL_MEMBER = guildBaseURL + "/v1/member/";
        internal static readonly string USE_GOODS = guildBaseURL + "/v1.3/goods";
        internal static readonly string GET_GUILD_INDATE_BY_GUILD_NAME = guildBaseURL + "/v1.3/";
        /// <summary>
        /// The field-name suffixes do not track the path version. For example, MODIFIY_GUILD_V4
        /// points at v3.4 and CREATE_GUILD_ADD_COUNTRY_V3 at v3.2, so check the literal rather than
        /// the name.
        /// </summary>
        internal static readonly string CREATE_GUILD_V2 = guildBaseURL + "/v2";
        internal static readonly string GET_GUILD_INFO_V2 = guildBaseURL + "/v2/";
        internal static readonly string GET_MY_GUILD_INFO_V2 = guildBaseURL + "/v2/myGuild";
        internal static readonly string USE_GOODS_V2 = guildBaseURL + "/v2/goods";
        internal static readonly string CREATE_GUILD_V3 = guildBaseURL + "/v3";
        internal static readonly string CREATE_GUILD_ADD_COUNTRY_V3 = guildBaseURL + "/v3.2";
        internal static readonly string MODIFIY_GUILD_V3 = guildBaseURL + "/v3";
        internal static readonly string MODIFIY_GUILD_V4 = guildBaseURL + "/v3.4";
        internal static readonly string GET_GUILD_INFO_V3 = guildBaseURL + "/v3/guildInDate/";
        internal static readonly string GET_GUILD_LIST_V3 = guildBaseURL + "/v3.1";
        /// <summary>
        /// Like GET_RANDOM_USER_WITH_TABLE, {0} is the entire query string after the question mark.
        /// </summary>
        internal static readonly string GET_GUILD_RANDOM_LIST_V3 = guildBaseURL + "/random/v1?{0}";
        internal static readonly string GET_MY_GUILD_INFO_V3 = guildBaseURL + "/v3/myGuild";
        internal static readonly string APPLY_GUILD_V3 = guildBaseURL + "/v3.1/";
        internal static readonly string SET_REGISTRATION_VALUE_V3 = guildBaseURL + "/v3.1/immediate";
        internal static readonly string WITHDRAW_GUILD_V3 = guildBaseURL + "/v3.3/member";
        internal static readonly string GET_GUILD_MEMER_LIST_V3 = guildBaseURL + "/v3.3/";
        internal static readonly string NOMINATE_MASTER_V3 = guildBaseURL + "/v3/master/";
        internal static readonly string NOMINATE_VICE_MASTER_V3 = guildBaseURL + "/v3/viceMaster/";
        internal static readonly string RELEASE_VICE_MASTER_V3 = guildBaseURL + "/v3/viceMaster/";
        internal static readonly string GET_APPLICANT_V3 = guildBaseURL + "/v3/applicant";
        internal static readonly string APPROVE_APPLICANT_V3 = guildBaseURL + "/v3/applicant/";
        internal static readonly string REJECT_APPLICANT_V3 = guildBaseURL + "/v3/applicant/";
        internal static readonly string EXPEL_MEMBER_V3 = guildBaseURL + "/v3/member/";
        internal static readonly string USE_GOODS_V3 = guildBaseURL + "/v3.1/goods";
        internal static readonly string USE_GOODS_V4 = guildBaseURL + "/v3.4/goods";
        /// <summary>
        /// The guild name goes after the trailing slash as a raw path segment.
        /// PUT_GUILD_COUNTRY_CODE below is open in the same way.
        /// </summary>
        internal static readonly string GET_GUILD_INDATE_BY_GUILD_NAME_V3 = guildBaseURL + "/v3/guildName/";
        internal static readonly string GET_MY_GUILD_GOODS_V3 = guildBaseURL + "/v3.1/myGuildGoods";
        internal static readonly string GET_GUILD_GOODS_BY_INDATE_V3 = guildBaseURL + "/v3.1/guildGoods/";
        internal static readonly string PUT_GUILD_COUNTRY_CODE = guildBaseURL + "/v3.2/country/";
        /// <summary>
        /// The real-time ranking variants sit under a realtime segment of the guild root. The meta
        /// entry has no version segment, while the goods entry carries v1.1.
        /// </summary>
        internal static readonly string MODIFY_GUILD_FOR_REAL_TIME_RANK = guildBaseURL + "/realtime/meta";
        internal static readonly string USE_GOODS_FOR_REAL_TIME_RANK = guildBaseURL + "/realtime/v1.1/goods";

        /// <summary>
        /// The single notice lookup fills a {0} slot. The single event lookup further down relies
        /// on a trailing slash instead.
        /// </summary>
        internal static readonly string NOTICE_LIST_GET = gameBaseURL + "/notice/v2";
        internal static readonly string NOTICE_ONE_GET = gameBaseURL + "/notice/v2/{0}";
        /// <summary>
        /// Unlike most hosts here, this one does not interpolate version, so it resolves the same
        /// way in every stage. Its {0} fills a path segment ahead of the fixed file name.
        /// </summary>
        internal static readonly string NOTICE_TEMP = "https://storage.thebackend.io/{0}/project/notice/emergency.json";
        /// <summary>
        /// The two policy entries differ only in their path version.
        /// </summary>
        internal static readonly string POLICY = gameBaseURL + "/policy/v1.1";
        internal static readonly string POLICY_V2 = gameBaseURL + "/policy/v1.3";

        internal static readonly string EVENT_LIST_GET = gameBaseURL + "/event/v2";
        internal static readonly string EVENT_ONE_GET = gameBaseURL + "/event/v2/";

        /// <summary>
        /// Built from the api host directly rather than from gameBaseURL, so it leaves out the
        /// trailing data segment that gameBaseURL carries.
        /// </summary>
        internal static readonly string QUESTION_AUTHORIZE = $"https://api.{version}thebackend.io" + "/operation/authorization";
        internal static readonly string GET_DEFAULT_QUESTION_FORM = gameBaseURL + "/question/v1.1";
        /// <summary>
        /// The list lookup takes one path slot, and GET_QUESTION_ONE adds a second slot for the
        /// specific entry.
        /// </summary>
        internal static readonly string GET_QUESTION_LIST = gameBaseURL + "/question/v1.1/list/{0}";
        internal static readonly string GET_QUESTION_ONE = gameBaseURL + "/question/v1.1/list/{0}/{1}";
        internal static readonly string SEND_QUESTION = gameBaseURL + "/question/v1.1/{0}";
        internal static readonly string UPLOAD_QUESTION_IMAGE = gameBaseURL + "/question/v1.1/{0}/image";

        /// <summary>
        /// The table list places {0} in the rankType query value. The other union-rank entries put
        /// their slots in the path.
        /// </summary>
        internal static readonly string GET_URANK_TABLE_LIST = gameBaseURL + "/rank/union/v1?rankType={0}";
        internal static readonly string GET_URANK_LIST = gameBaseURL + "/rank/union/v1.3/";
        internal static readonly string GET_URANK_MY_RANK = gameBaseURL + "/rank/union/v1.3/{0}/gamer";
        internal static readonly string GET_URANK_MY_GUILD_RANK = gameBaseURL + "/rank/union/v1.3/{0}/guild";
        internal static readonly string GET_URANK_GAMER_RANK = gameBaseURL + "/rank/union/v1.3/{0}/gamer/{1}";
        internal static readonly string GET_URANK_GUILD_RANK = gameBaseURL + "/rank/union/v1.3/{0}/guild/{1}";
        /// <summary>
        /// Takes three path slots. The arguments ("a", "b", "c") give a path ending in
        /// v1.3/a/b/score/c.
        /// </summary>
        internal static readonly string GET_URANK_SCORE_RANK = gameBaseURL + "/rank/union/v1.3/{0}/{1}/score/{2}";
        internal static readonly string GET_URANK_REWARD_LIST = gameBaseURL + "/rank/union/v1/rankreward/{0}";
        internal static readonly string POST_URANK_SAVE_SCORE = gameBaseURL + "/rank/union/v1.1/{0}";

        /// <summary>
        /// RANK_LIST_GET has no version segment. GET_RANK_REWARD_LIST and RECEIVE_RANK_REWARD hold
        /// identical strings under a post path on gameBaseURL, not on the post host.
        /// </summary>
        internal static readonly string RANK_LIST_GET = gameBaseURL + "/rank";
        internal static readonly string RANK_ONE_GET = gameBaseURL + "/rank/v2.1/";
        internal static readonly string GET_GAMER_RANK = gameBaseURL + "/rank/v2.1/{0}/gamer?gap={1}";
        internal static readonly string GET_RANK_BY_SCORE = gameBaseURL + "/rank/v2.1/{0}/score/{1}";
        internal static readonly string GET_RANK_BY_INDATE = gameBaseURL + "/rank/v2.1/{0}/gamer/{1}?gap={2}";
        internal static readonly string GET_RANK_REWARD_LIST = gameBaseURL + "/post/v2.1/reward";
        internal static readonly string RECEIVE_RANK_REWARD = gameBaseURL + "/post/v2.1/reward";
        internal static readonly string DELETE_RANK_REWARD = gameBaseURL + "/post/v2.1/reward/{0}";
        internal static readonly string GET_RANK_REWARD_INFO = gameBaseURL + "/rank/v2.2/rankreward/{0}";
        internal static readonly string GET_GUILD_RANK_LIST = gameBaseURL + "/rank/v3/guild";
        internal static readonly string GET_GUILD_RANK = gameBaseURL + "/rank/v3/guild/";
        internal static readonly string GET_GUILD_RANK_BY_SCORE = gameBaseURL + "/rank/v3/guild/{0}/score/{1}";
        internal static readonly string GET_GUILD_RANK_BY_INDATE = gameBaseURL + "/rank/v3/guild/{0}/{1}?gap={2}";
        internal static readonly string GET_REAL_TIME_RANK_LIST = gameBaseURL + "/rank/realtime/v1";
        /// <summary>
        /// Paging is carried in the query. The arguments ("t", 10, 20) give a path ending in
        /// v1/t?limit=10&amp;offset=20.
        /// </summary>
        internal static readonly string GET_REAL_TIME_RANK = gameBaseURL + "/rank/realtime/v1/{0}?limit={1}&offset={2}";
        internal static readonly string GET_REAL_TIME_RANK_BY_SCORE = gameBaseURL + "/rank/realtime/v1/{0}/score/{1}";
        internal static readonly string GET_REAL_TIME_RANK_BY_INDATE = gameBaseURL + "/rank/realtime/v1/{0}/gamer/{1}?gap={2}";

        internal static readonly string GET_MY_REAL_TIME_RANK = gameBaseURL + "/rank/realtime/v1/{0}/gamer?gap={1}";
        internal static readonly string POST_REAL_TIME_RANK_TABLE = gameBaseURL + "/gameinfo/realtime/v1";
        internal static readonly string POST_REAL_TIME_RANK_SCHEMA_TABLE = gameBaseURL + "/gameinfo/realtime/dbschema/v1.1";

        internal static readonly string GET_REAL_TIME_GUILD_RANK_LIST = gameBaseURL + "/rank/realtime/guild";
        internal static readonly string GET_REAL_TIME_GUILD_RANK = gameBaseURL + "/rank/realtime/guild/{0}?limit={1}&offset={2}";
        internal static readonly string GET_REAL_TIME_GUILD_RANK_BY_GUILD_INDATE = gameBaseURL + "/rank/realtime/guild/{0}/{1}?gap={2}";
        internal static readonly string GET_REAL_TIME_GUILD_RANK_BY_SCORE = gameBaseURL + "/rank/realtime/guild/{0}/score/{1}";

        /// <summary>
        /// There are three game-data families. gameinfoV1URL and gameinfoV2URL extend gameBaseURL,
        /// while gameinfoV3URL extends the separate gameinfoURL host, so each family must stay
        /// declared below its own root.
        /// </summary>
        internal static readonly string gameinfoV1URL = gameBaseURL + "/gameInfo";
        internal static readonly string GAMEINFO_GET_TABLE_LIST = gameinfoV1URL + "/v1.2/table";
        internal static readonly string GAMEINFO_GET_ONE = gameinfoV1URL + "/v1.3/";
        internal static readonly string GAMEINFO_GET_MY_PUBLIC_LIST = gameinfoV1URL + "/v2.1/public/{0}/gamer?limit={1}&order={2}";
        internal static readonly string GAMEINFO_GET_PUBLIC_LIST_BYINDATE = gameinfoV1URL + "/v2/public/{0}/{1}?limit={2}&order={3}";
        internal static readonly string GAMEINFO_GET_PRIVATE_LIST = gameinfoV1URL + "/v2/private/{0}?limit={1}&order={2}";
        internal static readonly string GAMEINFO_GET_PUBLIC_LIST = gameinfoV1URL + "/v2/public/{0}?limit={1}&order={2}";
        /// <summary>
        /// The firstKey variants insert a slot before order, which shifts the numbering.
        /// GAMEINFO_GET_PUBLIC_LIST takes (table, limit, order), while its FIRSTKEY twin takes
        /// (table, limit, firstKey, order).
        /// </summary>
        internal static readonly string GAMEINFO_GET_MY_PUBLIC_LIST_FIRSTKEY = gameinfoV1URL + "/v2.1/public/{0}/gamer?limit={1}&firstKey={2}&order={3}";
        internal static readonly string GAMEINFO_GET_PUBLIC_LIST_BYINDATE_FIRSTKEY = gameinfoV1URL + "/v2/public/{0}/{1}?limit={2}&firstKey={3}&order={4}";
        internal static readonly string GAMEINFO_GET_PRIVATE_LIST_FIRSTKEY = gameinfoV1URL + "/v2/private/{0}?limit={1}&firstKey={2}&order={3}";
        internal static readonly string GAMEINFO_GET_PUBLIC_LIST_FIRSTKEY = gameinfoV1URL + "/v2/public/{0}?limit={1}&firstKey={2}&order={3}";
        /// <summary>
        /// Insert ends in a slash awaiting the table segment. Delete and update instead take two
        /// path slots.
        /// </summary>
        internal static readonly string GAMEINFO_INSERT = gameinfoV1URL + "/v1.5/";
        internal static readonly string GAMEINFO_DELETE = gameinfoV1URL + "/v1.3/{0}/{1}";
        internal static readonly string GAMEINFO_UPDATE = gameinfoV1URL + "/v1.5/{0}/{1}";
        internal static readonly string GAMEINFO_UPDATE_WITH_CALCULATION = gameinfoV1URL + "/v1.4/operator/{0}/{1}";
        internal static readonly string GAMEINFO_TRASACTION_READ = gameinfoV1URL + "/transaction_v1/transactionRead";
        internal static readonly string GAMEINFO_TRASACTION_WRITE = gameinfoV1URL + "/transaction_v1/transactionWrite";

        internal static readonly string gameinfoV2URL = gameBaseURL + "/dbschema";
        internal static readonly string GAMEINFO_INSERT_V2 = gameinfoV2URL + "/v1.1";
        internal static readonly string GAMEINFO_UPDATE_V2 = gameinfoV2URL + "/v1";
        /// <summary>
        /// The slot order differs from the first family: table, limit, order, firstKey, where. A
        /// where value that contains an ampersand or an equals sign has to be URL-encoded before
        /// formatting, or it breaks the query.
        /// </summary>
        internal static readonly string GAMEINFO_GET_FIRSTKEY_V2 = gameinfoV2URL + "/v1.1/{0}?limit={1}&order={2}&firstKey={3}&where={4}";
        internal static readonly string GAMEINFO_GET_V2 = gameinfoV2URL + "/v1.1/{0}?limit={1}&order={2}&where={3}";
        internal static readonly string GAMEINFO_DELETE_V2 = gameinfoV2URL + "/v1.1/{0}?where={1}";
        internal static readonly string GAMEINFO_TRANSACTION_V2 = gameinfoV2URL + "/v1.1/transaction";

        internal static readonly string gameinfoV3URL = gameinfoURL + "/gameinfo";
        internal static readonly string GAMEDATA_TABLE_LIST = gameinfoV3URL + "/v3.1/union/tables";
        internal static readonly string GAMEDATA_INSERT = gameinfoV3URL + "/v3.1/union";
        /// <summary>
        /// Both getters end in a question mark after the table slot, so query pairs are added after
        /// formatting. With none added, the address still ends in the question mark.
        /// </summary>
        internal static readonly string GAMEDATA_GET_V2 = gameinfoV3URL + "/v3.4/union/{0}?";
        internal static readonly string GAMEDATA_GET_MINE_V2 = gameinfoV3URL + "/v3.3/union/{0}/mine?";
        /// <summary>
        /// GAMEDATA_UPDATE_V2 and GAMEDATA_DELETE_V2 are identical strings.
        /// </summary>
        internal static readonly string GAMEDATA_UPDATE_V2 = gameinfoV3URL + "/v3.3/union";
        internal static readonly string GAMEDATA_UPDATE_CALC_V2 = gameinfoV3URL + "/v3.3/union/operator";
        internal static readonly string GAMEDATA_DELETE_V2 = gameinfoV3URL + "/v3.3/union";
        internal static readonly string GAMEDATA_TRANSACTION_READ_V2 = gameinfoV3URL + "/v3.3/union/transactionRead";
        internal static readonly string GAMEDATA_TRANSACTION_WRITE_V2 = gameinfoV3URL + "/v3.3/union/transactionWrite";


        /// <summary>
        /// GAMEINFO_INSERT_LOG and GET_GAME_LOG end in a slash, while the two INSERT_GAME_LOG
        /// entries take two path slots.
        /// </summary>
        internal static readonly string GAMEINFO_INSERT_LOG = gameBaseURL + "/gameLog/v1.1/";
        internal static readonly string INSERT_GAME_LOG = gameBaseURL + "/gameLog/v1.3/{0}/{1}";
        internal static readonly string INSERT_GAME_LOG_V2 = gameBaseURL + "/gameLog/v2/{0}/{1}";
        internal static readonly string GET_GAME_LOG = gameBaseURL + "/gameLog/v1.2/";

        internal static readonly string GET_CHARTLIST = gameBaseURL + "/chart/v1.1";
        /// <summary>
        /// GET_CHART has no version segment and ends in a slash, unlike the other chart entries.
        /// </summary>
        internal static readonly string GET_CHART = gameBaseURL + "/chart/";
        internal static readonly string GET_CHARTLIST_V2 = gameBaseURL + "/chart/v2";
        internal static readonly string GET_CHARTLIST_BY_FOLDER = gameBaseURL + "/chart/v3/folder/{0}";
        internal static readonly string GET_CHARTLIST_STORAGE = gameBaseURL + "/chart/storage/v1";
        internal static readonly string GET_CHART_STORAGE = gameBaseURL + "/chart/storage/v1/{0}";
        internal static readonly string GET_CHARTLIST_BY_FOLDER_STORAGE = gameBaseURL + "/chart/storage/v1/folder/{0}";

        /// <summary>
        /// COUPON_LIST_V2 and COUPON_USE_V2 are the same string despite their different names.
        /// </summary>
        internal static readonly string COUPON_LIST_V2 = gameBaseURL + "/coupon/v3";
        internal static readonly string COUPON_USE_V2 = gameBaseURL + "/coupon/v3";

        internal static readonly string PUSH_DEVICETOKEN = gameBaseURL + "/push/v1.1";
        internal static readonly string DELETE_DEVICETOKEN = gameBaseURL + "/push/gamer/v1";
        internal static readonly string AGREE_NIGHT_PUSH_NOTIFICATION = gameBaseURL + "/push/night/v1";
        /// <summary>
        /// ROOM_URL has no version segment. TBC_CHARGE_USE_URL extends TBC_URL, so it must stay
        /// declared after it.
        /// </summary>
        internal static readonly string ROOM_URL = gameBaseURL + "/room";
        internal static readonly string RECEIPT_URL = gameBaseURL + "/receipt/v2.2";
        internal static readonly string RECEIPT_SUBSCRIPTION_URL = gameBaseURL + "/receipt/v1.3";
        internal static readonly string PRODUCT_URL = gameBaseURL + "/billing/product";
        internal static readonly string TBC_URL = gameBaseURL + "/billing/tbc";
        internal static readonly string TBC_CHARGE_USE_URL = TBC_URL + "/v2.1";

        /// <summary>
        /// postV1URL lives on gameBaseURL, while postV3URL and postV4URL are identical roots on the
        /// post host. Only the v3 or v4 segment that follows separates the two families.
        /// </summary>
        internal static readonly string postV1URL = gameBaseURL + "/post";
        internal static readonly string postV3URL = postURL + "/post";
        internal static readonly string SEND_POST = postV3URL + "/v3";
        internal static readonly string RECEIVE_POSTITEM_USER = postV3URL + "/v3/user";
        internal static readonly string DELETE_POSTITEM = postV3URL + "/v3/";
        /// <summary>
        /// Two query slots set the admin and user limits. The arguments (10, 5) give
        /// limitForAdminPost=10&amp;limitForUserPost=5, and the entry below is the same except for
        /// v3.1.
        /// </summary>
        internal static readonly string GET_POST_LIST_V2 = postV3URL + "/v3?limitForAdminPost={0}&limitForUserPost={1}";
		internal static readonly string GET_POST_LIST_V2_1 = postV3URL + "/v3.1?limitForAdminPost={0}&limitForUserPost={1}";
		internal static readonly string RECEIVE_POSTITEM_ADMIN_V2 = postV3URL + "/v3/admin";
        internal static readonly string RECEIVE_ALL_ADMIN_POST_V2 = postV3URL + "/v3/receiveAllPost";
        internal static readonly string RECEIVE_ALL_USER_POST_V2 = postV3URL + "/v3/receiveAllUserPost";

        internal static readonly string postV4URL = postURL + "/post";
        /// <summary>
        /// GET_UPOST_LIST and UPOST_RECEIVE_POSTITEM hold identical strings.
        /// </summary>
        internal static readonly string GET_UPOST_LIST = postV4URL + "/v4";
        internal static readonly string UPOST_RECEIVE_POSTITEM = postV4URL + "/v4";

        internal static readonly string couponPostUrl = postURL + "/post/couponPost";
        /// <summary>
        /// A single slot fills the limit query value. The receive entry beside it has no query.
        /// </summary>
        internal static readonly string GET_COUPON_POST = couponPostUrl + "/v1?limit={0}";
        internal static readonly string RECEIVE_COUPON_POST = couponPostUrl + "/v1";

        internal static readonly string GET_PROBABILITY_CARD_V2 = gameBaseURL + "/probability/v1";
        internal static readonly string GET_PROBABILITY_CARD_STORAGE = gameBaseURL + "/probability/storage/v1";
        /// <summary>
        /// The storage lookups take one or two path slots after the fixed storage segment.
        /// </summary>
        internal static readonly string GET_PROBABILITY_STORAGE = gameBaseURL + "/probability/storage/v1/{0}";
        internal static readonly string GET_PROBABILITIES_STORAGE = gameBaseURL + "/probability/storage/v1/{0}/{1}";

        /// <summary>
        /// Here the stage label follows a two-label subdomain rather than a single one.
        /// </summary>
        internal static readonly string NOTIFICATION_SOCKET = $"https://game.notification.{version}thebackend.io";


        internal static readonly string MATCH_METHOD_NAME = "STREAM";
        /// <summary>
        /// Does not interpolate version. Instead it compares version with alpha by string value.
        /// With version equal to live the test is false, so the non-alpha host is chosen, and beta
        /// would fall through to that same host. The result is a bare host name with no scheme.
        /// </summary>
        internal static readonly string MATCH_SERVER_ADDR = version == URLS.alpha ? "match-making.alpha.thebackend.io" : "match-making.r6.thebackend.io";
        /// <summary>
        /// Unlike the rest, these are mutable, non-readonly statics. Nothing in this class picks
        /// between them, and any value must fit a ushort, from 0 to 65535.
        /// </summary>
        internal static ushort MATCH_SERVER_PORT = 40000;
        internal static ushort MATCH_SERVER_PORT_ALPHA = 50000;
        /// <summary>
        /// Uses the same alpha test as MATCH_SERVER_ADDR but includes a scheme. The beta and live
        /// stages share the non-alpha host.
        /// </summary>
        internal static readonly string MATCH_MAKING_REQUEST_URL = (version == URLS.alpha ? "https://match.alpha.thebackend.io" : "https://match.thebackend.io");
        internal static readonly string MATCH_INGAME_REQUEST_URL = (version == URLS.alpha ? "https://relay.alpha.thebackend.io" : "https://relay.thebackend.io");
        
        /// <summary>
        /// Takes six slots: four path segments, then limit and offset in the query, with a slash
        /// before the question mark. The arguments (a, b, c, d, 10, 0) end in
        /// d/?limit=10&amp;offset=0.
        /// </summary>
        internal static readonly string GET_GAMEMATCH_MATCHRESULT_V2 = gameBaseURL + "/matchmake/v2/{0}/{1}/{2}/{3}/?limit={4}&offset={5}";
        internal static readonly string GET_ISGAMEROOM_ACTIVATE = gameBaseURL + "/matchmake/v1.1/room";
        internal static readonly string GET_MATCH_LIST = gameBaseURL + "/matchmake/v2";
        /// <summary>
        /// Both function entries extend funcBaseURL, so they must stay declared after it.
        /// </summary>
        internal static readonly string GET_FUNCTION_LIST = funcBaseURL+ "/v1/functions";
        internal static readonly string INVOKE_FUNCTION = funcBaseURL+ "/v1";
    }
}
