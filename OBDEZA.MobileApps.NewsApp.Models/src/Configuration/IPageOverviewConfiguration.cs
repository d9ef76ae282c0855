/*
 * Declares styling for the page overview: channel tabs, section headers, and item cells in
 * default, full-image, horizontal, tiled and breaking layouts, plus load-more, search, empty-state
 * and profile elements. Most members are colors and fonts. The floats give cell heights, height
 * ratios, image aspect ratios and a line-height multiplier, and the interface fixes no unit or
 * range for any of them, so implementers must keep them consistent with the views that read them.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
	public interface IPageOverviewConfiguration
	{
		Color ChannelTabBackgroundColor { get; }
		Color ChannelTabSelectedTitleColor { get; }
		Color ChannelTabSelectedBackgroundColor { get; }
		Color ChannelTabTitleColor { get; }
		Color ChannelTabLineColor { get; }
		Color ChannelTabBorderColor { get; }
		/// <summary>
		/// ChannelTabBorderWidth is the only float among the channel tab settings.
		/// </summary>
		float ChannelTabBorderWidth { get; }
		Font ChannelTabSelectedTitleFont { get; }
		Font ChannelTabTitleFont { get; }

		Color BackgroundColor { get; }
		Color SectionHeaderBackgroundColor { get; }
		Color SectionHeaderTitleColor { get; }
		Font SectionHeaderTitleFont { get; }

		Font CallToActionTitleFont { get; }

		/// <summary>
		/// DefaultCellHeight is an absolute float height, while the item members below mostly give
		/// relative ratios.
		/// </summary>
		float DefaultCellHeight { get; }
		Color DefaultItemBackgroundColor { get; }
		Color DefaultItemTitleColor { get; }
		Color DefaultItemTitleSecondaryColor { get; }
		/// <summary>
		/// The Plus-prefixed members style the same item parts as their plain counterparts, with
		/// separate colors and fonts.
		/// </summary>
		Color DefaultItemPlusSubtitleColor { get; }
		Color DefaultItemPlusBorderColor { get; }
		Font DefaultItemPlusSubtitleFont { get; }
		Font DefaultItemTitleFont { get; }
		Color DefaultItemLabelColor { get; }
		Font DefaultItemLabelFont { get; }
		Color DefaultItemCategoryColor { get; }
		Color DefaultItemLabelBackgroundColor { get; }
		Color DefaultItemPlusLabelColor { get; }
		Font DefaultItemPlusLabelFont { get; }
		Color DefaultItemPlusLabelBackgroundColor { get; }
		Color DefaultItemTimeColor { get; }
		Font DefaultItemTimeFont { get; }
		float DefaultItemImageAspectRatio { get; }

		Color FullImageItemTitleColor { get; }
		Font FullImageItemTitleFont { get; }
		float FullImageItemImageAspectRatio { get; }
		bool FullImageTitleAllCaps { get; }

		Color HorizontalImageTopItemTitleColor { get; }
		Color HorizontalImageTopItemSubTitleColor { get; }
		Font HorizontalImageTopItemSubTitleFont { get; }
		Font HorizontalImageTopItemTitleFont { get; }
		Color HorizontalImageTopItemBackgroundColor { get; }
		float HorizontalImageTopItemImageAspectRatio { get; }
		/// <summary>
		/// HorizontalImageTopItemHeightRatio is a height ratio, separate from the image aspect
		/// ratio above it.
		/// </summary>
		float HorizontalImageTopItemHeightRatio { get; }

		Font HorizontalImageTop100ItemTitleFont { get; }
		Color HorizontalImageTop100ItemTitleColor { get; }
		Font HorizontalImageTop100ItemIntroTitleFont { get; }
		Color HorizontalImageTop100ItemIntroTitleColor { get; }
		Color HorizontalImageTop100ItemBackgroundColor { get; }
		float HorizontalImageTop100ItemImageAspectRatio { get; }

		Color HorizontalImageBehindBackgroundColor { get; }
		Color HorizontalImageBehindTitleColor { get; }
		Font HorizontalImageBehindTitleFont { get; }
		float HorizontalImageBehindItemImageAspectRatio { get; }
		Color HorizontalImageBehindIndicatorBackground { get; }

		/// <summary>
		/// TiledItemCellHeightRatio sets the cell height as a ratio; the two tiled image aspect
		/// ratios beside it are separate values.
		/// </summary>
		float TiledItemCellHeightRatio { get; }
		float TiledItemImageAspectRatio { get; }
		float TiledPlusItemImageAspectRatio { get; }
		Color TiledPlusBorderColor { get; }

		Color BreakingItemBackgroundColor { get; }
		float BreakingItemImageAspectRatio { get; }

		/// <summary>
		/// The load-more colors and font pair with LoadMoreButtonHeight further down.
		/// </summary>
		Color LoadMoreBorderColor { get; }
		Color LoadMoreBackgroundColor { get; }
		Color LoadMoreTitleColor { get; }
		Font LoadMoreTitleFont { get; }
		Color ReadMoreArticleBackgroundColor { get; }
		/// <summary>
		/// ShowTabIndicator is a flag, like FullImageTitleAllCaps and
		/// ShowBottomSeparatorLineChannelScrollView.
		/// </summary>
		bool ShowTabIndicator { get; }
		Color ArticleOverviewTitleColor { get; }

		Font SearchResultTagsTitleFont { get; }
		Color SearchResultTagsTitleColor { get; }
		bool ShowBottomSeparatorLineChannelScrollView { get; }

		/// <summary>
		/// This multiplier has no bound enforced by the interface.
		/// </summary>
		float DefaultArticleListItemLineHeightMultiplier { get; }

		float LoadMoreButtonHeight { get; }

		/// <summary>
		/// Three separate fonts style the empty-state title, text and bold text.
		/// </summary>
		Font EmptyStateTitleFont { get; }
		Font EmptyStateTextFont { get; }
		Font EmptyStateBoldTextFont { get; }

		Font ProfileTitleFont { get; }
		Color ProfileBottomBorderColor { get; }
		Color SeparatorColor { get; }

		Color CategoryBackgroundColor { get; }

		Color HtmlDocumentBackgroundColor { get; }
	}
}
