using System;

namespace BackendAPI.Util
{
    internal static class OAUTH
    {
        /// <summary>
        /// Percent-encodes a query value, so spaces, "&amp;" and non-ASCII text survive the
        /// address.
        /// </summary>
        internal static string UrlEncode(string value)
        {
            return Uri.EscapeDataString(value);
        }
    }
}
