using OBDEZA.MobileApps.Utilities.Diagnostics;
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Utilities.Configuration
{
    public static class AppConfigExtensions
    {
        #region URL Builder
        /// <summary>
        /// Builds a url from the configured ApiBaseURL concatenated with a relative url (last part of the url).
        /// ApiBaseURL handles the fact if slashes are missing or in too high quantity
        /// </summary>
        /// <returns>The cleaned and concatened url between the base api URL and the relative requested url</returns>
        /// <param name="url">the relative url</param>
        public static string BuildCleanUrl(this IAppConfig appConfig, string url)
        {
            // Only trailing slashes are removed from the base and only edge slashes from the
            // relative part, so "a//" plus "/b/" gives "a/b". Slashes inside either part are kept.
            string baseApiUrl = appConfig.ApiBaseURL.TrimEnd('/');
            // A null or blank url leaves the result ending in "/", as in "a/". A null ApiBaseURL
            // throws.
            string relativeUrl = !string.IsNullOrWhiteSpace(url) ? url.Trim('/') : null;
            return baseApiUrl + "/" + relativeUrl;
        }

        public static string BuildAuthorizationUrl(this IAppConfig appConfig, string productCode, string editionCode, string bookcode, string date)
        {
            // Missing codes only produce a warning; the URL is still built with empty segments,
            // such as ".../p//b/date".
            if (string.IsNullOrWhiteSpace(productCode) || string.IsNullOrWhiteSpace(editionCode) || string.IsNullOrWhiteSpace(bookcode))
            {
                Logger.Warning("BuildAuthorizationUrl has empty values.",
                    new Dictionary<string, object>()
                    {
                    {"ProductCode", productCode },
                    {"EditionCode", editionCode },
                    {"BookCode", bookcode }
                    }
                );
            }
            string baseApiUrl = appConfig.ApiBaseURL.TrimEnd('/');
            // Segments are concatenated without escaping, and date is neither checked nor trimmed.
            string relativeUrl = "api/v2/authorization/publication/" + productCode + "/" + editionCode + "/" + bookcode + "/" + date;
            return baseApiUrl + "/" + relativeUrl;
        }
        #endregion
    }
}
