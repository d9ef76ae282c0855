namespace OBDEZA.MobileApps.Services.Configuration
{
    /// <summary>
    /// Keys of remote settings; the names are looked up as they are, so renaming one breaks the
    /// lookup.
    /// </summary>
    public enum SettingIdentifier
    {
        AdvertiseURL,
        AdvertiseSLPrefix,
        AdvertiseAdheseScriptURL,
        DFPPublisherId,
        TrackingUrl,
        FacebookUrl,
        TwitterUrl,
        InstagramUrl,
        SupportUrl,
        LoginUrl,
        ToolboxUrl,
        PaywallUrl,
        /// <summary>
        /// Address called by MeteringService.Unlock.
        /// </summary>
        PorousMeteringUrl,
        PorousType,
        CDNURL,
        ArticleCssUrl,
        PrivacyAndConditions,
        AppStoreUrl,
        PlayStoreUrl,
        ItunesAppId,
        AdheseLoggingEnabled,
        AdvertisePrerollURL,
        ArticleDetailPos1AdUnitId,
        ArticleDetailPos2AdUnitId,
        ArticleDetailNativePos1AdUnitId,
        ArticleDetailNativePos2AdUnitId,
        OverviewPos1AdUnitId,
        OverviewPos2AdUnitId,
        OverviewPos3AdUnitId,
        OverviewNativePos1AdUnitId,
        OverviewNativePos2AdUnitId,
        BriefingEnable,
        ReadLaterExtraPage,
        SubscriptionIosUrl,
        SubscriptionAndroidUrl,
        MinVersionForUniversalPayWall,
        TripleAPaywallSubscribeUrl,
        SessionTrackerMaxDays,
        SessionTrackerMinSessionsRank2,
        SessionTrackerMinSessionsRank3,
        SessionTrackerRank1Name,
        SessionTrackerRank2Name,
        SessionTrackerRank3Name
    }
}
