/*
 * Declares read-only styling for the article detail view: colors, fonts, line spacing, aspect
 * ratios and flags for headings, intro, body, author, tags, follow buttons, read-later, city and
 * toast elements. The interface declares only getters, so no value can be set through it, and it
 * puts no range or unit on any number.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
	public interface IArticleDetailConfiguration
	{
		float ParallaxScrollSpeed { get; }
		float ImageAspectRatio { get; }
		Color ImageViewTextColor { get; }
		Font ImageViewImageCountFont { get; }
		Font ImageViewCreditsFont { get; }
		Color BackgroundColor { get; }
		Color SubHeadingColor { get; }
		Font SubHeadingFont { get; }
		/// <summary>
		/// The Plus fonts are alternatives for the same elements; this interface does not say when
		/// each one applies.
		/// </summary>
		Font SubHeadingPlusFont { get; }
		Color TitleColor { get; }
		Font TitleFont { get; }
		Font TitlePlusFont  { get; }
		float TitleLineSpacing { get; }
		Font IntroPlusFont { get; }
		Color IntroColor { get; }
		Font IntroFont { get; }
		float IntroLineSpacing { get; }
		Color TimeColor { get; }
		Font TimeFont { get; }
		Color BodyColor { get; }
		Font BodyFont { get; }
		/// <summary>
		/// Gives the body font family as a bare string, separate from BodyFont, so the two can
		/// disagree if an implementation sets them inconsistently.
		/// </summary>
		string BodyFontFamilyName { get; }
		Color AuthorColor { get; }
		Font AuthorFromFont { get; }
		Font AuthorFont { get; }
		Color ReadMoreColor { get; }
		Font ReadMoreFont { get; }
		Color TagBackgroundColor { get; }
		Color TagColor { get; }
		/// <summary>
		/// TagRoundedCornerConstant is a float with no unit or range fixed here.
		/// </summary>
		float TagRoundedCornerConstant { get; }
		Font TagFont { get; }
		bool TagTextAllCaps { get; }
		Color ReadMoreTitleColor { get; }
		Font ReadMoreTitleFont { get; }
		Color PlusIndicationTextColor { get; }
		Font PlusIndicationTextFont { get; }
		Color PlusIndicationColor { get; }
		bool ShowSubTitleSeparator { get; }
		Color SubTitleSeparatorColor { get; }
		bool ShowAuthorInAllCaps { get; }
		/// <summary>
		/// AuthorPrefix is text content rather than styling; it and BodyFontFamilyName are the only
		/// string members.
		/// </summary>
		string AuthorPrefix { get; }
		Color TagTitleBackgroundColor { get; }
		Color TagIconColor { get; }
		Color TagIconHighlightedColor { get; }
		Font TagTitleFont { get; }
		Color TagSeparatorColor { get; }
		Color FollowButtonHighlightedBackgroundColor { get; }
		Color FollowButtonHighlightedForegroundColor { get; }
		Color FollowButtonBackgroundColor { get; }
		Color FollowButtonForegroundColor { get; }
		Font FollowButtonFont { get; }
		Font FollowButtonHighlightedFont { get; }
		Color TagTextColor { get; }
		Color TagAlternatingBackgroundColor { get; }
		Font CityFont { get; }
		Color CityTextColor { get; }
		Color ReadLaterSelectedColor { get; }
		Color ReadLaterUnselectedColor { get; }
		Color ToastBackgroundColor { get; }
		Color ToastTextColor { get; }
		Font ToastFont { get; }
		Color ToastTopBorderColor { get; }
	}
}
