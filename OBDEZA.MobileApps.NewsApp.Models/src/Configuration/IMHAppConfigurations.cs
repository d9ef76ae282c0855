/*
 * Declares read-only settings contracts for separate app areas: partner content, personalised
 * news, photo and video, polls, soft porous prompts, region sections, social sharing, tag
 * overview, connection toasts, trending, version update prompts and widgets. Each member is a
 * getter only, so consumers can read settings through these types but never change them. Most
 * values are Color and Font from the utilities models namespace. Where the values come from is
 * left to the implementing classes.
 */
using OBDEZA.MobileApps.Utilities.Models;
using System;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
    /// <summary>
    /// Styling for offered banners, external announcements and partner descriptors; the descriptor
    /// name, URL and description each get their own font but share one foreground color.
    /// </summary>
    public interface IPartnerContentConfiguration
    {
        Color OfferedBannerBackgroundColor { get; }
        Color OfferedBannerForegroundColor { get; }
        Font OfferedBannerFont { get; }

        Color ExternalAnnouncementForegroundColor { get; }
        Font ExternalAnnouncementFont { get; }

        Color PartnerDescriptorForegroundColor { get; }
        Font PartnerDescriptorNameFont { get; }
        Font PartnerDescriptorUrlFont { get; }
        Font PartnerDescriptorDescriptionFont { get; }
    }

    /// <summary>
    /// Fonts and colors for personalised news titles, tag pages, snackbars and empty states, plus
    /// one feature switch.
    /// </summary>
    public interface IPersonalisedNewsConfiguration
    {
        Font TitleFont { get; }
        Font ButtonHighlightedFont { get; }
        Font SubTitleFont { get; }

        Color ArticleDetailTagColor { get; }
        Color ArticleDetailTagBackgroundColor { get; }

        /// <summary>
        /// The only flag in this contract; every other member is a visual setting.
        /// </summary>
        bool EnablePersonalisedTags { get; }

        Color TagPageHeaderBackgroundColor { get; }

        Color SnackBarBackgroundColorAdded { get; }
        Color SnackbarBackgroundColorRemoved { get; }

        Font EmptyStateTitleFont { get; }
        Font EmptyStateSubtitleFont { get; }
    }

    public interface IPhotoVideoConfiguration
    {
        float MaxZoomFactor { get; }
        Font CaptionLabelFont { get; }
        Color CaptionLabelColor { get; }
        Font BadgeCountFont { get; }
    }

    public interface IPollConfiguration
    {
        Color AnswerVoteForegroundColor { get; }
        Color AnswerResultForegroundColor { get; }
        Color QuestionForegroundColor { get; }
        Color WidgetBackgroundColor { get; }
        Color PercentageForegroundColor { get; }
        Color TotalVotesForegroundColor { get; }

        /// <summary>
        /// Integer margins, one per axis, unlike the float sizes used elsewhere in this file; their
        /// unit is not fixed by this contract.
        /// </summary>
        int HorizontalAnswerVoteMargin { get; }
        int VerticalAnswerVoteMargin { get; }

        Font QuestionFont { get; }
        Font AnswerVoteFont { get; }
        Font AnswerResultFont { get; }
        Font PercentageFont { get; }
        Font TotalVotesFont { get; }
    }

    /// <summary>
    /// Seven colors and four fonts for the soft porous prompt, with separate styling for its action
    /// and cancel buttons.
    /// </summary>
    public interface IPorousConfiguration
    {
        Color SoftPorousBackgroundColor { get; }
        Color SoftPorousForegroundColor { get; }
        Color SoftPorousTitleColor { get; }
        Color SoftPorousArrowColor { get; }
        Color SoftPorousBtnActionTitleColor { get; }
        Color SoftPorousBtnCancelTitleColor { get; }
        Color SoftPorousHairlineColor { get; }

        Font SoftPorousTitleFont { get; }
        Font SoftPorousDescriptionFont { get; }
        Font SoftPorousActionButtonFont { get; }
        Font SoftPorousCancelButtonFont { get; }
    }

    public interface IRegionSectionConfiguration
    {
        /// <summary>
        /// The one member typed as Guid here, which is why this file imports System.
        /// </summary>
        Guid SectionId { get; }
    }

    public interface ISocialShareConfiguration
    {
        Color ButtonColor { get; }
    }

    /// <summary>
    /// HeaderBackgroundColor has the same name and type as the one in ITrendingConfiguration, so a
    /// class implementing both serves both with one property unless it implements one of them
    /// explicitly.
    /// </summary>
    public interface ITagOverviewLayoutConfiguration
    {
        Color AddToMySelectionButtonColor { get; }
        bool EnableAddToMySelectionButton { get; }
        float PersonalisedThemeTextFontSize { get; }
        Color HeaderBackgroundColor { get; }
    }

    public interface IToastConfig
    {
        Color ConnectionStateForegroundColor { get; }
        Color ConnectionStateBackgroundColor { get; }
    }

    /// <summary>
    /// The largest contract here, with eleven colors, four fonts, two floats and four flags; the
    /// top item has its own title color, number color and font, separate from the other items.
    /// </summary>
    public interface ITrendingConfiguration
    {
        Color StatusBarBackgroundColor { get; }
        Color HeaderBackgroundColor { get; }
        Color HeaderTitleColor { get; }
        Color HeaderTitleSecondColor { get; }
        Color TopItemNumberTitleColor { get; }
        Color TopItemTitleColor { get; }
        Color ItemBackgroundColor { get; }
        Color ItemTitleColor { get; }
        Color ItemNumberTitleColor { get; }
        Color BackgroundColor { get; }
        Color SeparatorColor { get; }

        Font HeaderTitleFont { get; }
        Font TopItemTitleFont { get; }
        Font ItemTitleFont { get; }
        Font ItemNumberTitleFont { get; }

        float SeparatorAlpha { get; }
        float TopImageAspectRatio { get; }

        bool ShowTeaserLabel { get; }
        bool HasCustomTrendingPlusIcon { get; }
        bool ItemNumberItalicBold { get; }
        bool ShowGradient { get; }
    }

    /// <summary>
    /// Covers only fonts and colors for the version update prompt; nothing here decides whether the
    /// prompt is shown.
    /// </summary>
    public interface IVersionUpdateConfiguration
    {
        Font MessageTextFont { get; }
        Font MotivationTextFont { get; }
        Font ButtonTextFont { get; }
        Font GeneralTextFont { get; }

        Color GeneralTextColor { get; }
        Color ButtonStylingColor { get; }
    }

    /// <summary>
    /// Fonts only; widget colors are not part of this contract.
    /// </summary>
    public interface IWidgetConfiguration
    {
        Font ButtonsWidgetFont { get; }
        Font PersonalisedAppArticleListWidgetTitleFont { get; }
        Font PersonalisedAppArticleListWidgetFont { get; }
    }
}
