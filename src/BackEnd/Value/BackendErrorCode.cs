/*
 * Collects backend error and message texts as internal string constants, grouped by concern:
 * resource and platform-instance loading, OS checks, signature generation, HTTP statuses and
 * exception names, response handling, charts and transaction limits. Several are composite format
 * strings whose numbered placeholders callers fill in.
 */
namespace BackEnd.Value
{
    internal static class BackendErrorCode
    {
        internal const string LoadResourceFail = "Please Edit the Baceknd Settings";
        internal const string AndroidLoadFail = "AndroidInstance is not Created";
        internal const string IOSLoadFail = "iOSInstance is not Created";

        /// <summary>
        /// One placeholder, {0}, which is placed after a line break.
        /// </summary>
        internal const string OSSettingException = "Fail To Check OS Setting\n{0}";

        internal const string GenSignatureDecryptError = "The client not login yet. Please login first (0)\n{0}";
        internal const string GenSignatureGenericError = "param interaction fail : {0}";

        /// <summary>
        /// HTTP status codes are stored as text rather than integers.
        /// </summary>
        internal const string Error400 = "400"; 
        internal const string Error408 = "408";

        internal const string ClientException = "ClientException";
        internal const string HttpRequestException = "HttpRequestException";
        internal const string TimeoutException = "Timeout";

        /// <summary>
        /// Takes two arguments: {0} is the status and {1} is the exception message.
        /// </summary>
        internal const string RequestFail = "timeout error\nstatus : {0}\nexception message{1}";

        internal const string ReturnBROValueExceptionError = "response process error\nexception type : {0}\nexception message : {1}";
        internal const string ReturnNoReason = "no reason";

        internal const string BadGoogleHash = "bad google_hash, 잘못된 google_hash 입니다";

        internal const string UnknownError = "UnknonwError";
        internal const string FailToSaveChart = "Fail To Save Chart\n{0}";
        internal const string KeyIsNull = "chartKey must not be null or empty";

        /// <summary>
        /// Both messages state a limit of ten entries.
        /// </summary>
        internal const string AddTransactionParamError = "TransactionParam can contain up to ten value";
        internal const string AddTransactionListError = "TransactionList can contain up to ten value";
    }
}
