/*
 * Holds the fixed styling for the page overview: channel tabs, section headers, the several
 * article item layouts, load-more, empty-state and profile elements. Most values are get-only
 * auto-properties assigned once in the constructor. The rest are expression-bodied properties that
 * return a constant on every read. Nothing can be reassigned after construction, so callers may
 * read any property at any time and in any order. Ratios are floats built with float division, so
 * sizes derived from them keep their fractional part.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class PageOverviewConfiguration : IPageOverviewConfiguration
    {
        public PageOverviewConfiguration()
        {
            // Selected and unselected tabs swap colors: a white background with a dark title
            // becomes a DodgerBlue background with a white title. Both states use the same face at
            // size 16, so selecting a tab changes only its colors, never its text metrics.
            ChannelTabBackgroundColor = Colors.White;
            ChannelTabSelectedBackgroundColor = Colors.DodgerBlue;
            ChannelTabSelectedTitleColor = Colors.White;
            ChannelTabTitleColor = Colors.GreyUltraDarkest;
            ChannelTabLineColor = Colors.White;
            ChannelTabSelectedTitleFont = new Font("Vitesse-Black", 16);
            ChannelTabTitleFont = new Font("Vitesse-Black", 16);

            // The page background differs from the white item background set below, so items and
            // the page are drawn in distinct colors.
            BackgroundColor = Colors.GreyLight;

            // The section header title and the call-to-action title share one face, at sizes 18
            // and 10.
            SectionHeaderBackgroundColor = Colors.SupportiveRedDark;
            SectionHeaderTitleColor = Colors.White;
            SectionHeaderTitleFont = new Font("Vitesse-Black", 18);
            CallToActionTitleFont = new Font("Vitesse-Black", 10);

            // The int literal 100 converts implicitly to the float property DefaultCellHeight.
            DefaultCellHeight = 100;
            DefaultItemBackgroundColor = Colors.White;
            DefaultItemTitleColor = Colors.GreyUltraDarkest;
            DefaultItemTitleSecondaryColor = Colors.SupportiveRedDark;
            // Default items use different faces for the title and the plus subtitle at the same
            // size 18. Plus labels and plain labels share one face at size 10 but differ in color.
            DefaultItemTitleFont = new Font("HelveticaNeueLTStd-BdCn", 18);
            DefaultItemPlusSubtitleFont = new Font("Helvetica-MdCn", 18);
            DefaultItemLabelColor = Colors.White;
            DefaultItemLabelFont = new Font("Vitesse-Black", 10);
            DefaultItemCategoryColor = Colors.GreyUltraDarkest;
            DefaultItemLabelBackgroundColor = Colors.SupportiveRedDark;
            DefaultItemPlusLabelColor = Colors.DodgerBlue;
            DefaultItemPlusLabelFont = new Font("Vitesse-Black", 10);
            DefaultItemPlusLabelBackgroundColor = Colors.DodgerBlue;
            DefaultItemPlusSubtitleColor = Colors.RedBerry;
            DefaultItemPlusBorderColor = Colors.SupportiveRedDark;
            DefaultItemTimeColor = Colors.GreyDark;
            DefaultItemTimeFont = new Font("Helvetica-MdCn", 10);
            // 4 / 3f divides an int by a float, so the result is the float 1.333...; writing 4 / 3
            // would use integer division and give 1.
            DefaultItemImageAspectRatio = 4 / 3f;

            FullImageItemTitleColor = Colors.White;
            FullImageItemTitleFont = new Font("HelveticaNeueLTStd-BlkCn", 24);
            FullImageItemImageAspectRatio = 4 / 3f;

            HorizontalImageTopItemTitleColor = Colors.GreyUltraDarkest;
            HorizontalImageTopItemSubTitleColor = Colors.RedBerry;
            HorizontalImageTopItemSubTitleFont = new Font("Helvetica-MdCn", 17);
            HorizontalImageTopItemTitleFont = new Font("HelveticaNeueLTStd-BdCn", 18);
            HorizontalImageTopItemBackgroundColor = Colors.SupportiveRedDark;
            // 16 / 9f gives about 1.778, wider than the 4 / 3f ratio (about 1.333) used by the
            // default, full-image and horizontal-behind layouts.
            HorizontalImageTopItemImageAspectRatio = 16 / 9f;
            // This height ratio has the same value, 1.333..., as several image ratios, but it is a
            // separate property, so changing one leaves the others as they are.
            HorizontalImageTopItemHeightRatio = 4 / 3f;

            HorizontalImageTop100ItemTitleFont = new Font("HelveticaNeueLTStd-BlkCn", 24);
            HorizontalImageTop100ItemTitleColor = Colors.GreyUltraDarkest;
            HorizontalImageTop100ItemIntroTitleFont = new Font("Helvetica-MdCn", 16);
            HorizontalImageTop100ItemIntroTitleColor = Colors.GreyUltraDarkest;
            HorizontalImageTop100ItemBackgroundColor = Colors.White;
            // The top-100 variant keeps the 16 / 9f image ratio of the top item, but uses a white
            // background and a larger title size of 24.
            HorizontalImageTop100ItemImageAspectRatio = 16 / 9f;

            HorizontalImageBehindBackgroundColor = Colors.GreyUltraDarkest;
            HorizontalImageBehindTitleColor = Colors.White;
            HorizontalImageBehindTitleFont = new Font("HelveticaNeueLTStd-BlkCn", 22);
            HorizontalImageBehindItemImageAspectRatio = 4 / 3f;
            // The indicator behind the horizontal image layout has a transparent background, so
            // only what lies under it shows.
            HorizontalImageBehindIndicatorBackground = Colors.Transparent;

            // The tiled cell height ratio and the tiled image ratio are both 1.333... but stored
            // separately. The tiled-plus variant switches its image to 16 / 9f.
            TiledItemCellHeightRatio = 4 / 3f;
            TiledItemImageAspectRatio = 4 / 3f;

            TiledPlusItemImageAspectRatio = 16 / 9f;
            TiledPlusBorderColor = Colors.SupportiveRedDark;

            BreakingItemBackgroundColor = Colors.GreyUltraDarkest;
            BreakingItemImageAspectRatio = 4 / 3f;

            // The load-more button draws a black border and title over a transparent background.
            // Its height comes from the constant LoadMoreButtonHeight, not from this constructor.
            LoadMoreBorderColor = Colors.Black;
            LoadMoreBackgroundColor = Colors.Transparent;
            LoadMoreTitleColor = Colors.Black;
            LoadMoreTitleFont = new Font("HelveticaNeueLTStd-BdCn", 14);

            ReadMoreArticleBackgroundColor = Colors.GreyLight;
            ArticleOverviewTitleColor = Colors.GreyUltraDarkest;

            SearchResultTagsTitleFont = new Font("Helvetica-MdCn", 18);
            SearchResultTagsTitleColor = Colors.Lochmara;

			// The empty-state fonts come from Font.SystemFontForSize rather than a named face.
			// Only EmptyStateBoldTextFont passes true as the second argument; the title uses size
			// 18 and both text fonts use 14.
			EmptyStateTitleFont = Font.SystemFontForSize(18, false);
			EmptyStateTextFont = Font.SystemFontForSize(14, false);
			EmptyStateBoldTextFont = Font.SystemFontForSize(14, true);

            ProfileTitleFont = new Font("Vitesse-Black", 18);
        }

        public Color ChannelTabBackgroundColor { get; }

        public Color ChannelTabSelectedBackgroundColor { get; }

        public Color ChannelTabSelectedTitleColor { get; }

        public Color ChannelTabTitleColor { get; }

        public Color ChannelTabLineColor { get; }

        public Color ChannelTabBorderColor { get; }

        /// <summary>
        /// This value is a constant that returns 0 on every read, so no instance can give channel
        /// tabs a different border width.
        /// </summary>
        public float ChannelTabBorderWidth => 0;

        public Font ChannelTabSelectedTitleFont { get; }

        public Font ChannelTabTitleFont { get; }

        public Color BackgroundColor { get; }

        public Color SectionHeaderBackgroundColor { get; }

        public Color SectionHeaderTitleColor { get; }

        public Font SectionHeaderTitleFont { get; }

        public Font CallToActionTitleFont { get; }

        public float DefaultCellHeight { get; }

        public Color DefaultItemBackgroundColor { get; }

        public Color DefaultItemTitleColor { get; }

        public Color DefaultItemTitleSecondaryColor { get; }

        public Font DefaultItemTitleFont { get; }

        public Color DefaultItemPlusBorderColor { get; }

        public Color DefaultItemLabelColor { get; }

        public Font DefaultItemLabelFont { get; }

        public Color DefaultItemCategoryColor { get; }

        public Color DefaultItemLabelBackgroundColor { get; }

        public Color DefaultItemPlusLabelColor { get; }

        public Font DefaultItemPlusLabelFont { get; }

        public Font DefaultItemPlusSubtitleFont { get; }

        public Color DefaultItemPlusLabelBackgroundColor { get; }

        public Color DefaultItemPlusSubtitleColor { get; }

        public Color DefaultItemTimeColor { get; }

        public Font DefaultItemTimeFont { get; }

        public float DefaultItemImageAspectRatio { get; }

        public Color FullImageItemTitleColor { get; }

        public Font FullImageItemTitleFont { get; }

        public float FullImageItemImageAspectRatio { get; }

        public Color HorizontalImageTopItemTitleColor { get; }

        public Font HorizontalImageTopItemTitleFont { get; }

        public Color HorizontalImageTopItemBackgroundColor { get; }

        public float HorizontalImageTopItemImageAspectRatio { get; }

        public float HorizontalImageTopItemHeightRatio { get; }

        public Color HorizontalImageBehindBackgroundColor { get; }

        public Color HorizontalImageBehindTitleColor { get; }

        public Color HorizontalImageBehindIndicatorBackground { get; }

        public Color HorizontalImageTopItemSubTitleColor { get; }

        public Font HorizontalImageTopItemSubTitleFont { get; }

        public Font HorizontalImageTop100ItemTitleFont { get; }

        public Color HorizontalImageTop100ItemTitleColor { get; }

        public Font HorizontalImageTop100ItemIntroTitleFont { get; }

        public Color HorizontalImageTop100ItemIntroTitleColor { get; }

        public Color HorizontalImageTop100ItemBackgroundColor { get; }

        public float HorizontalImageTop100ItemImageAspectRatio { get; }

        public Font HorizontalImageBehindTitleFont { get; }

        public float HorizontalImageBehindItemImageAspectRatio { get; }

        public float TiledItemImageAspectRatio { get; }

        public float TiledItemCellHeightRatio { get; }

        public float TiledPlusItemImageAspectRatio { get; }

        public Color TiledPlusBorderColor { get; }

        public Color BreakingItemBackgroundColor { get; }

        public float BreakingItemImageAspectRatio { get; }

        public Color LoadMoreBackgroundColor { get; }

        public Color LoadMoreBorderColor { get; }

        public Color LoadMoreTitleColor { get; }

        public Font LoadMoreTitleFont { get; }

        public Color ReadMoreArticleBackgroundColor { get; }

        /// <summary>
        /// The flags below are constants. This one returns false on every read and cannot be
        /// changed per instance.
        /// </summary>
        public bool ShowTabIndicator => false;

        /// <summary>
        /// This flag returns true on every read; it is expression-bodied, so it is evaluated on
        /// each access, not stored.
        /// </summary>
        public bool FullImageTitleAllCaps => true;

        public Color ArticleOverviewTitleColor { get; }

        public Font SearchResultTagsTitleFont { get; }

        public Color SearchResultTagsTitleColor { get; }

        public bool ShowBottomSeparatorLineChannelScrollView => false;

        /// <summary>
        /// A multiplier of 1 leaves any line height it scales unchanged.
        /// </summary>
        public float DefaultArticleListItemLineHeightMultiplier => 1f;

        /// <summary>
        /// This fixed height of 32 is returned as a float on every read.
        /// </summary>
        public float LoadMoreButtonHeight => 32;

		public Font EmptyStateTitleFont { get; }
 
		public Font EmptyStateTextFont { get; }
 
		public Font EmptyStateBoldTextFont { get; }

		public Font ProfileTitleFont { get; }

		/// <summary>
		/// The profile border and the separator return Color.Empty, while the HTML document and
		/// category backgrounds return Colors.Transparent. These are separate members and are not
		/// treated as the same value here.
		/// </summary>
		public Color ProfileBottomBorderColor => Color.Empty;

		public Color HtmlDocumentBackgroundColor => Colors.Transparent;

		public Color SeparatorColor => Color.Empty;

		public Color CategoryBackgroundColor => Colors.Transparent;
	}
}
