/*
 * Holds the fixed styling for the article detail screen: the fonts, colours and few numbers that
 * IArticleDetailConfiguration exposes. The constructor creates the stored fonts and colours once
 * per instance, and the get-only and private-set properties then return those same values on each
 * read. Expression-bodied members such as ParallaxScrollSpeed, CityTextColor or ToastFont instead
 * evaluate their right-hand side on every access. Two get-only properties, TagTextAllCaps and
 * PlusIndicationColor, receive no value anywhere in the class, so they keep the default of their
 * type.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class ArticleDetailConfiguration : IArticleDetailConfiguration
    {
        /// <summary>
        /// This is the only place the stored properties are assigned. Get-only auto-properties can
        /// be written only here or in an initializer, so a new value for any of them has to be set
        /// in this body.
        /// </summary>
        public ArticleDetailConfiguration()
        {
            ImageViewImageCountFont = new Font("Helvetica-MdCn", 12);
            ImageViewCreditsFont = new Font("Helvetica-MdCn", 12);
            SubHeadingFont = new Font("Helvetica-MdCn", 18);
            // The Plus fonts use the same arguments as their plain counterparts but are built by
            // separate calls, so either one can be changed without touching the other.
            SubHeadingPlusFont = new Font("Helvetica-MdCn", 18);
            TitleFont = new Font("HelveticaNeueLTStd-BlkCn", 26);
            TitlePlusFont = new Font("HelveticaNeueLTStd-BlkCn", 26);
            IntroFont = new Font("HelveticaNeueLTStd-BdCn", 18);
            IntroPlusFont = new Font("HelveticaNeueLTStd-BdCn", 18);
            TimeFont = new Font("Helvetica-MdCn", 12);
            BodyFont = new Font("Helvetica-MdCn", 18);
            AuthorFromFont = new Font("Helvetica-MdCn", 12);
            AuthorFont = new Font("Helvetica-MdCn", 12);
            ReadMoreFont = new Font("Helvetica-MdCn", 12);
            TagFont = new Font("Helvetica-MdCn", 16);
            ReadMoreTitleFont = new Font("Helvetica-MdCn", 12);
            CityFont = new Font("HelveticaNeueLTStd-BlkCn", 16);
            BodyFontFamilyName = "HelveticaNeueLTStd-MdCn";
            ImageViewTextColor = Colors.White;
            BackgroundColor = Colors.White;
            SubHeadingColor = Colors.RedBerry;
            TitleColor = Colors.GreyUltraDarkest;
            IntroColor = Colors.GreyUltraDarkest;
            TimeColor = Colors.GreyUltraDarkest;
            BodyColor = Colors.GreyUltraDarkest;
            AuthorColor = Colors.GreyUltraDarkest;
            ReadMoreColor = Colors.GreyUltraDarkest;
            TagBackgroundColor = Colors.Grey;
            TagColor = Colors.GreyUltraDarkest;
            ReadMoreTitleColor = Colors.GreyUltraDarkest;
            PlusIndicationTextFont = new Font("HelveticaNeueLTStd-BdCn", 12);
            PlusIndicationTextColor = Colors.Grey;
            ShowSubTitleSeparator = false;
            SubTitleSeparatorColor = Colors.Red;
            ShowAuthorInAllCaps = false;
            // The trailing space is part of the value, so text appended straight after this prefix
            // is already separated from it.
            AuthorPrefix = "Door ";
            TagTitleBackgroundColor = Colors.Transparent;
            TagTitleFont = new Font("Vitesse-Black", 18);
            FollowButtonHighlightedBackgroundColor = Colors.Amber;
            FollowButtonHighlightedForegroundColor = Colors.Black;
            FollowButtonBackgroundColor = Colors.Transparent;
            FollowButtonForegroundColor = Colors.Black;
            FollowButtonFont = Font.SystemFontForSize(12);
            FollowButtonHighlightedFont = Font.SystemFontForSize(12, true);
            TagTextColor = Colors.Black;
        }

        public Color ImageViewTextColor { get; }

        public Font ImageViewImageCountFont { get; }

        public Font ImageViewCreditsFont { get; }

        public float ParallaxScrollSpeed => 1.8f;

        /// <summary>
        /// The 4f literal makes this a float division, giving about 1.333; written as 4 / 3 it
        /// would be an integer division yielding 1 before the conversion to float.
        /// </summary>
        public float ImageAspectRatio => 4f / 3;

        public Color BackgroundColor { get; }

        public Color SubHeadingColor { get; }

        public Font SubHeadingFont { get; }

        public Font SubHeadingPlusFont { get; }

        public Color TitleColor { get; }

        public Font TitleFont { get; }

        public Font TitlePlusFont { get; }

        public float TitleLineSpacing => 1.0f;

        public Font IntroPlusFont { get; }

        public Color IntroColor { get; }

        public Font IntroFont { get; }

        public float IntroLineSpacing => 1.2f;

        public Color TimeColor { get; }

        public Font TimeFont { get; }

        public Color BodyColor { get; }

        public Font BodyFont { get; }

        public string BodyFontFamilyName { get; }

        public Color AuthorColor { get; }

        public Font AuthorFromFont { get; }

        public Font AuthorFont { get; }

        public Color ReadMoreColor { get; }

        public Font ReadMoreFont { get; }

        public Color TagBackgroundColor { get; }

        public Color TagColor { get; }

        public Font TagFont { get; }

        /// <summary>
        /// No constructor line or initializer sets this, so it always reads false.
        /// </summary>
        public bool TagTextAllCaps { get; }

        public float TagRoundedCornerConstant => 4.0f;

        public Color ReadMoreTitleColor { get; }

        public Font ReadMoreTitleFont { get; }

        public Color PlusIndicationTextColor { get; }

        public Font PlusIndicationTextFont { get; }

        /// <summary>
        /// Left unassigned like TagTextAllCaps, so every read returns the default value of Color.
        /// </summary>
        public Color PlusIndicationColor { get; }

        public bool ShowSubTitleSeparator { get; }

        public Color SubTitleSeparatorColor { get; }

        /// <summary>
        /// The private setters allow assignment from any member of this class, but only the
        /// constructor writes them, so they behave like the get-only properties above.
        /// </summary>
        public bool ShowAuthorInAllCaps { get; private set; }

        public string AuthorPrefix { get; private set; }

        public Color TagTitleBackgroundColor { get; private set; }

        public Font TagTitleFont { get; private set; }

        public Color FollowButtonHighlightedBackgroundColor { get; private set; }

        public Color FollowButtonHighlightedForegroundColor { get; private set; }

        public Color FollowButtonBackgroundColor { get; private set; }

        public Color FollowButtonForegroundColor { get; private set; }

        public Font FollowButtonFont { get; private set; }

        public Font FollowButtonHighlightedFont { get; private set; }

        public Color TagTextColor { get; private set; }

        public Font CityFont { get; private set; }

        /// <summary>
        /// From here on the members are expression-bodied: each read re-evaluates the Colors or
        /// Font expression instead of returning a value stored by the constructor.
        /// </summary>
        public Color CityTextColor => Colors.GreyDark;

        public Color ReadLaterSelectedColor => Colors.Black;

        public Color ReadLaterUnselectedColor => Colors.Black;

        /// <summary>
        /// A get accessor body, which behaves the same as the =&gt; form its neighbours use.
        /// </summary>
        public Color ToastBackgroundColor { get => Colors.White; }

        public Color ToastTextColor => Colors.Black;

        /// <summary>
        /// Calls Font.SystemFontForSize on every read, unlike the fonts created once in the
        /// constructor.
        /// </summary>
        public Font ToastFont => Font.SystemFontForSize(14);

        public Color ToastTopBorderColor => Colors.BottomToolbarLineGray;

        public Color TagIconColor => Colors.GreyDark;

        public Color TagIconHighlightedColor => Colors.DarkBlue;

        public Color TagAlternatingBackgroundColor => Colors.TransparentBlue;

        public Color TagSeparatorColor => Colors.Transparent;
    }

}
