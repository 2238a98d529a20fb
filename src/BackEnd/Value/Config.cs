/*
 * Holds process-wide mutable settings as static fields. The identity and credential strings start
 * empty. The version, platform and device strings and the log flag start with fixed defaults.
 */
namespace BackEnd.Value
{
    internal class Config
    {
        internal static string clientAppId = string.Empty;
        internal static string signatureKey = string.Empty;
        internal static string packageName = string.Empty;

        internal static string accessToken = string.Empty;
        internal static string authKey = string.Empty;
        internal static string sdkVersion = "BF0.2.0";
        internal static string osVersion = "Lambda";
        internal static string deviceModel = "awsLambda";
        internal static bool sendLogReport = false;
    }

}
