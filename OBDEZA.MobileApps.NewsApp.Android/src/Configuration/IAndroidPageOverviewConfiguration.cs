/*
 * Extends the shared page overview configuration with Android-only flags and sizes for overview
 * layout, images, badges, numbering, setting switches and the plus teaser. It only declares
 * read-only properties, so every value comes from whichever implementation the app registers.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Configuration
{
    public interface IAndroidPageOverviewConfiguration : IPageOverviewConfiguration
    {
        /// <summary>
        /// Image badge for flash on the today page
        /// </summary>
        bool ShowArticleImageBadge { get; }
        
        int ShowImageIconTreshold { get; }
        bool ShouldUseLayoutImageRight { get; }
        
        bool HideBreakingTopImageSliderTitle { get; }
        
        bool CenterFullImageMediaIcon { get; }
        float HorizontalImageTopItemImageAspectRatioAndroid { get; }
        
        bool ShowArticleDetailNumbering { get; }

        bool DarkerDisabledSettingSwitch { get; }

        // Custom Plus Teaser
        bool NeedsCustomPlusLayout { get; }
        int ArticleImageBehindPlusTeaserSize { get; }
        int ArticleImageBehindPlusTeaserTopMargin { get; }
        bool ContentLabelNeedsTopMargin { get; }
    }
}
