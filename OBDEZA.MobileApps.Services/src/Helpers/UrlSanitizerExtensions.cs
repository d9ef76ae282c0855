using System;

namespace OBDEZA.MobileApps.Services.Helpers
{
    public static class UrlSanitizerExtensions
    {
        /// <summary>
        /// Will replace missing or illegal characters in the string with their Hex Value.
        /// <see href="https://msdn.microsoft.com/en-us/library/system.uri.escapeuristring.aspx">
        ///     System.Uri.EscapeUristring
        /// </see>
        /// </summary>
        /// <param name="requestUrl"></param>
        /// <returns></returns>
        public static string SanitizeIllegalUriCharacters(this string requestUrl)
        {
            // Null or empty input comes back unchanged; otherwise whitespace is trimmed and only
            // characters not allowed in a URI are escaped.
            return string.IsNullOrEmpty(requestUrl) ? requestUrl : Uri.EscapeUriString(requestUrl.Trim());
        }

        /// <summary>
        /// Will replace all characters in the string with their Hex Value.
        /// <see href="https://msdn.microsoft.com/en-us/library/system.uri.escapedatastring.aspx">
        ///     System.Uri.EscapeDatastring
        /// </see>
        /// </summary>
        /// <param name="requestUrl"></param>
        /// <returns></returns>
        public static string SanitizeAllUriCharacters(this string requestUrl)
        {
            // Escapes reserved characters too, "/" and "?" among them, so use it for a single
            // value and not a whole URL.
            return string.IsNullOrEmpty(requestUrl) ? requestUrl : Uri.EscapeDataString(requestUrl.Trim());
        }
    }
}
