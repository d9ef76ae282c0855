/*
 * Handles newsletter links by first resolving their redirect chain with MessagentUriDecoder. It
 * then classifies the resulting address through the inherited navigation API lookup.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Helpers.UniversalLinking
{
    public class NewsLetterLinkHandlerStrategy : DefaultUniversalLinkHandlerStrategy
    {
        private readonly ISettingsService _settingsService;
        private readonly MessagentUriDecoder _uriDecoder;

        public NewsLetterLinkHandlerStrategy(INavigationApiService navigationApiService, ISettingsService settingsService, MessagentUriDecoder uriDecoder) : base(navigationApiService)
        {
            _settingsService = settingsService;
            _uriDecoder = uriDecoder;
        }

        public override async Task<HyperlinkTypeInformation> Handle(Uri uri)
        {
            // With TranslateDeeplinks off, nothing is decoded or looked up and the link is
            // reported as Default.
            if (!_settingsService.GetFeature(FeatureIdentifier.TranslateDeeplinks))
            {
                return new HyperlinkTypeInformation { HyperlinkType = HyperlinkTypeEnum.Default };
            }

            var decoderResult = await _uriDecoder.Decode(uri).ConfigureAwait(false);
            // The decoded final URI, not the newsletter link, is what the base lookup classifies
            // and stores as FullUrl.
            return await base.Handle(decoderResult?.Uri).ConfigureAwait(false);
        }
    }
}
