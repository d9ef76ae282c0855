/*
 * Turns a deeplink into a type and a value. It keeps what follows the last occurrence of the app's
 * custom URL scheme and finds the first known path key contained in that remainder. It returns
 * what follows that key plus one separator. Blank input, a link that is only the scheme, or no
 * matching key all give an Unknown result with an empty value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.Components.Notifications
{
    public class DeeplinkParser : IDeeplinkParser
    {
        /// <summary>
        /// Keyed by path fragment; keys are matched by containment, not equality, so overlapping
        /// keys compete.
        /// </summary>
        private readonly Dictionary<string, DeeplinkType> _deeplinkTypesMappings;
        private readonly IAppConfig _appConfig;

        public DeeplinkParser(IAppConfig appConfig)
        {
            _appConfig = appConfig;
            _deeplinkTypesMappings = new Dictionary<string, DeeplinkType>();
            _deeplinkTypesMappings.Add(DeepLinkUrlMapping.MarlinDeeplinkTypesUrlMapping.LiveSport, DeeplinkType.LiveSportsArticle);
            _deeplinkTypesMappings.Add(DeepLinkUrlMapping.MarlinDeeplinkTypesUrlMapping.ArticleDetail, DeeplinkType.ArticleDetail);
            _deeplinkTypesMappings.Add(DeepLinkUrlMapping.MarlinDeeplinkTypesUrlMapping.Extrapagina, DeeplinkType.ExtraPage);
            _deeplinkTypesMappings.Add(DeepLinkUrlMapping.MarlinDeeplinkTypesUrlMapping.Briefing, DeeplinkType.Briefing);
            _deeplinkTypesMappings.Add(DeepLinkUrlMapping.MarlinDeeplinkTypesUrlMapping.LiveSports, DeeplinkType.LiveSports);
            _deeplinkTypesMappings.Add(DeepLinkUrlMapping.MarlinDeeplinkTypesUrlMapping.Section, DeeplinkType.Section);
            _deeplinkTypesMappings.Add(DeepLinkUrlMapping.MarlinDeeplinkTypesUrlMapping.Tag, DeeplinkType.Tag);
            _deeplinkTypesMappings.Add(DeepLinkUrlMapping.MarlinDeeplinkTypesUrlMapping.ArticleWidget, DeeplinkType.ArticleWidget);
            _deeplinkTypesMappings.Add(DeepLinkUrlMapping.MarlinDeeplinkTypesUrlMapping.Registration, DeeplinkType.Registration);
            // Dossier, ChannelHomepage and Search get no key, so this parser never returns them.
            _deeplinkTypesMappings.Add(DeepLinkUrlMapping.MarlinDeeplinkTypesUrlMapping.Podcast, DeeplinkType.Podcast);
        }

        public DeeplinkParseResult Parse(string deeplinkUri)
        {
            if (!string.IsNullOrWhiteSpace(deeplinkUri))
            {
                var innerLink = StripProtocol(deeplinkUri);

                if (!string.IsNullOrWhiteSpace(innerLink))
                {
                    return GetDeeplinkParseResult(innerLink);
                }
            }

            return new DeeplinkParseResult(string.Empty, DeeplinkType.Unknown);
        }

        private string StripProtocol(string deeplinkUri)
        {
            // The last non-empty piece is kept, so scheme plus "news/article/5" gives
            // "news/article/5"; a string without the scheme comes back whole, and the bare scheme
            // gives null.
            var parts = deeplinkUri.Split(new[] { _appConfig.CustomUrlScheme }, StringSplitOptions.RemoveEmptyEntries);
            return parts.LastOrDefault();
        }

        private DeeplinkParseResult GetDeeplinkParseResult(string deeplinkWithoutProtocol)
        {
            // Ordinal substring search, so a key matches anywhere in the text, including in the
            // middle of a longer path.
            var mapping = _deeplinkTypesMappings.FirstOrDefault(mapping => deeplinkWithoutProtocol.Contains(mapping.Key));

            // The default pair has a null key, which no real entry has, so equality with it means
            // nothing matched.
            if (mapping.Equals(default(KeyValuePair<string, DeeplinkType>)))
            {
                return new DeeplinkParseResult(string.Empty, DeeplinkType.Unknown);
            }

            // Skips the key plus one separator, counted from where the key was found.
            // "news/article/123" gives 13 and value "123". An exact
            // "news/article" is capped at 12 and gives an empty value.
            var keyIndex = deeplinkWithoutProtocol.IndexOf(mapping.Key, StringComparison.Ordinal);
            var mappingLength = Math.Min(keyIndex + mapping.Key.Length + 1, deeplinkWithoutProtocol.Length);

            var deeplinkValueWithoutKey = deeplinkWithoutProtocol.Substring(mappingLength);
            return new DeeplinkParseResult(deeplinkValueWithoutKey, mapping.Value);
        }
    }
}
