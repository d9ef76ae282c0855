/*
 * Extension helpers that read parts of a Uri or append app query parameters to link strings,
 * mostly through QueryStringBuilder. Several string helpers return a null or empty link unchanged.
 * The internal-link and authentication helpers also skip their work when their marker already
 * appears in the text.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Network;

namespace OBDEZA.MobileApps.Components.Helpers
{
    public static class UrlExtensions
    {
        public static string GetFileNameFromUrl(this Uri link)
        {
            // Uses only the path, so the query and fragment are ignored: path "/a/b.pdf" gives
            // "b.pdf".
            return Path.GetFileName(link.AbsolutePath);
        }

        /// <summary>
        /// Sets the query parameter key to value, replacing an existing one of that name.
        /// </summary>
        public static Uri AddQueryToUrl(this Uri link, string key, string value)
        {
            return new QueryStringBuilder(link.ToString()).Remove(key).Append(key, value).Uri;
        }

        public static string GetFileExtensionFromUrl(this Uri link)
        {
            return Path.GetExtension(link.AbsolutePath);
        }

        /// <summary>
        /// The query parameters of the link; with <paramref name="decode"/> their values are
        /// unescaped ("a%20b" and "a+b" give "a b"). A missing parameter reads as null.
        /// </summary>
        public static NameValueCollection GetQueryParams(this Uri link, bool decode)
        {
            var queryParams = new NameValueCollection();
            // An empty query gives an empty collection, and a repeated name keeps all its values,
            // which NameValueCollection joins with commas on read.
            foreach (var pair in link.Query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Splitting at the first '=' only keeps "a=1=2" as name "a" with value "1=2"; a
                // bare "flag" gets an empty value.
                var parts = pair.Split(new[] { '=' }, 2);
                var value = parts.Length > 1 ? parts[1] : string.Empty;
                // '+' is replaced before unescaping so that an encoded "%2B" still comes out as a
                // literal '+'.
                queryParams.Add(parts[0], decode ? Uri.UnescapeDataString(value.Replace('+', ' ')) : value);
            }

            return queryParams;
        }

        public static string AddHeaderForInternalLink(this string link)
        {
            // A plain substring test, so "origin=app" anywhere in the text, even inside another
            // parameter's value, counts as present.
            if (string.IsNullOrEmpty(link) || link.Contains("origin=app")) return link;

            var queryStringFromUrl = new QueryStringBuilder(link);
            queryStringFromUrl.Append("origin", "app");
            return queryStringFromUrl.Result;
        }

        public static string AddPaywallAttributes(this string link, string source, string articlePath)
        {
            if (string.IsNullOrEmpty(link)) return link;

            var queryStringFromUrl = new QueryStringBuilder(link);
            queryStringFromUrl.Append("utm_source", source);
            queryStringFromUrl.Append("utm_medium", "paywall");
            queryStringFromUrl.Append("utm_term", articlePath);
            return queryStringFromUrl.Result;
        }

        public static string AddHeaderForAuthentication(this string link, IDeviceInformation deviceInfo)
        {
            // The skip test matches only the literal "appplatform=android"; a link carrying any
            // other platform value still gets both parameters appended.
            if (!string.IsNullOrWhiteSpace(link) && !link.Contains("appplatform=android"))
            {
                link = link.AddHeaderForInternalLink();
                var queryStringFromUrl = new QueryStringBuilder(link);
                queryStringFromUrl.Append("appplatform", deviceInfo.DevicePlatform.ToString());
                link = queryStringFromUrl.Result;
            }

            return link;
        }

        public static string AddArticleIdToUrl(this string link, string articleId)
        {
            // Plain concatenation without escaping; the link must already have a query string,
            // since '&' is always added.
            return link + "&articleid=" + articleId;
        }

        public static NameValueCollection AddHeaderForInternalLink(this NameValueCollection queryParams)
        {
            // Set replaces any existing origin values, whereas the string overload skips the link
            // when the marker is already there.
            queryParams.Set("origin", "app");
            return queryParams;
        }

        public static string RemoveCookieBanner(this string link)
        {
            // Delegates entirely to the string AddHeaderForInternalLink, so the only change is the
            // origin=app parameter.
            return link.AddHeaderForInternalLink();
        }
    }
}
