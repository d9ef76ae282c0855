/*
 * Supplies user-facing texts: SoftPorous banner and expanded-view strings in separate Droid and
 * Ios variants, log-off dialog texts, dialog buttons, podcast and deeplink messages, a location
 * prompt, the native ad name and consent-wall strings.
 */
using OBDEZA.MobileApps.NewsApp.Cxense;

namespace OBDEZA.MobileApps.NewsApp.Words
{
    public interface ITranslate
    {
        string SoftPorousBannerTitleDroid { get; }
        string SoftPorousExpandedTitleDroid { get; }
        string SoftPorousExpandedDescriptionDroid { get; }
        string SoftPorousExpandedButtonActionDroid { get; }
        string SoftPorousExpandedButtonCloseDroid { get; }
        string SoftPorousBannerTitleIos { get; }
        string SoftPorousExpandedTitleIos { get; }
        string SoftPorousExpandedDescriptionIos { get; }
        string SoftPorousExpandedButtonActionIos { get; }
        string SoftPorousExpandedButtonCloseIos { get; }
        string SoftPorousTopBannerTitle { get; }

        string LogOffDialogTitle { get; }
        string LogOffDialogMessage { get; }

        /// <summary>
        /// Both texts depend on the reader's segment type and on whether the article is free;
        /// Words.SalesEntry holds reader-kind strings for free articles and for the other case,
        /// matching these two inputs.
        /// </summary>
        string SalesEntryForSegmentType(SegmentType segmentType, bool isFreeArticle);
        string UrlForSegmentType(SegmentType segmentType, bool isFreeArticle);

        string Ok { get; }
        string Cancel { get; }
        string Ignore { get; }
        string Open { get; }
        string Listen { get; }
        string PodcastAlertTitle { get; }

        string DeeplinkLoadingMessage { get; }

        string DisabledLocationPopupBody { get; }
        string NativeAdName { get; }

        string EditGDPRSettings { get; }
        string HardConsentWallTitle { get; }
        string HardConsentWallBody { get; }
        string HardConsentWallAgree { get; }
    }
}
