/*
 * Static ad colours taken from the shared Colors palette. Each expression-bodied property re-reads
 * the palette on every access rather than storing a copy. SupportiveGreenDark serves as both the
 * advertiser background and the advertiser font colour.
 */
using OBDEZA.MobileApps.Utilities.Models;
using ViewModelColors = OBDEZA.MobileApps.NewsApp.Models.Configs.Colors;
namespace OBDEZA.MobileApps.NewsApp.Configs
{
    public static class AdConfig
    {
        public static Color AdContainerBackgroundColor => ViewModelColors.Grey;

        public static Color AdContainerTitleColor => ViewModelColors.GreyDark;

        public static Color NativeAdArticleAdvertiserBackgroundColor => ViewModelColors.SupportiveGreenDark;

        public static Color NativeAdArticleAnnouncingAdvertiserFontColor => ViewModelColors.White;

        public static Color NativeAdArticleAdvertiserFontColor => ViewModelColors.SupportiveGreenDark;

    }
}
