/*
 * Fixed Android values for page overview layouts, added on top of the shared page overview
 * configuration. Each property returns a constant, so changing this layout behaviour means editing
 * the values here.
 */
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using NewsAppConfig = OBDEZA.MobileApps.NewsApp.Models.Configs;

namespace OBDEZA.MobileApps.NewsApp.Android.Configs
{
    public class AndroidPageOverviewConfiguration : NewsAppConfig.PageOverviewConfiguration, IAndroidPageOverviewConfiguration
    {
        public bool DarkerDisabledSettingSwitch => false;
        public bool ShowArticleImageBadge => true;
        public int ShowImageIconTreshold => 1;
        public bool ShouldUseLayoutImageRight => false;
        public bool BreakingLabelIsHardCoded => false;
        public bool HideBreakingTopImageSliderTitle => false;
        public bool CenterFullImageMediaIcon => true;
        /// <summary>
        /// A 16:9 ratio, about 1.78, kept in a field and exposed read-only through the property
        /// below.
        /// </summary>
        float _horizontalImageTopItemImageAspectRatioAndroid = 16f / 9f;
        public float HorizontalImageTopItemImageAspectRatioAndroid => _horizontalImageTopItemImageAspectRatioAndroid;
        public bool ShowArticleDetailNumbering => true;

        public bool NeedsCustomPlusLayout => true;

        public int ArticleImageBehindPlusTeaserTopMargin => 20;

        public int ArticleImageBehindPlusTeaserSize => 60;
        public bool ContentLabelNeedsTopMargin => true;
    }
}
