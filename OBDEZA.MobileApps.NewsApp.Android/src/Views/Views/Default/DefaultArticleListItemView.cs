/*
 * Renders the text part of an article teaser: the title, the teaser label and the date. Initialize
 * inflates the layout and applies the date styling and the title line spacing once. Tile and
 * related views call ResetViewData on every bind. It restyles the title for the requested view
 * style and may prefix plus articles with a "+" image span. It also shows or hides the label and
 * the date and works out the title's maximum line count from what is visible. The plus icon span
 * is cached in a static field and shared by all instances, and subclasses can override Initialize
 * or set DisableTitleSpan.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using AndroidX.Core.Content.Resources;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.Utilities.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.Configuration.ArticleTeaser;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.Default
{
    public class DefaultArticleListItemView : LinearLayout, IArticleListItemView
    {
        /// <summary>
        /// This is the plus icon's height in dp; it also sets the icon's scale, so its width keeps
        /// the drawable's proportions.
        /// </summary>
        private const int _plusTeaserHeight = 20;

        private TextView _title;
        private TextView _label;
        private TextView _date;
        private IAndroidPageOverviewConfiguration _pageConfig;
        private IArticleTeaserConfiguration _articleTeaserConfiguration;

        /// <summary>
        /// This is created on the first GetPlusSpan call with that caller's context and reused by
        /// every instance afterwards.
        /// </summary>
        private static ImageSpan _plusImageSpan;
        /// <summary>
        /// True blocks the plus span only in the fallback case that depends on
        /// ShowPlusLabelOnImage; the enableTitleSpan argument and a vertical layout still force the
        /// span.
        /// </summary>
        protected bool DisableTitleSpan = false;

        /// <summary>
        /// The runtime uses this constructor when it wraps an existing Java object, and Initialize
        /// runs here as well.
        /// </summary>
        public DefaultArticleListItemView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            Initialize();
        }

        public DefaultArticleListItemView(Context context) : base(context)
        {
            Initialize();
        }

        public DefaultArticleListItemView(Context context, IAttributeSet attributeSet) : base(context, attributeSet)
        {
            Initialize();
        }

        public DefaultArticleListItemView(Context context, IAttributeSet attributeSet, int defStyleAttr) : base(context, attributeSet, defStyleAttr)
        {
            Initialize();
        }

        public DefaultArticleListItemView(Context context, IAttributeSet attributeSet, int defStyleAttr, int defStyleRes) : base(context, attributeSet, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        protected virtual void Initialize()
        {
            _pageConfig = App.Container.Resolve<IAndroidPageOverviewConfiguration>();
            // The teaser configuration is constructed directly, not resolved from the container,
            // and only its ShowPlusLabelOnImage flag is read here.
            _articleTeaserConfiguration = new ArticleTeaserConfiguration();

            View.Inflate(Context, Resource.Layout.view_default_article_list_item, this);
            Orientation = Orientation.Vertical;

            _title = FindViewById<TextView>(Resource.Id.ArticleTileTitle);
            // The configured line-height multiplier applies from construction; ResetViewData sets
            // it to 1 for the FullImage and ImageBehind styles.
            _title.SetLineSpacing(0, _pageConfig.DefaultArticleListItemLineHeightMultiplier);

            _label = FindViewById<TextView>(Resource.Id.teaserLabelView);
            _date = FindViewById<TextView>(Resource.Id.articleDateView);
            _title.SetLineSpacing(0, _pageConfig.DefaultArticleListItemLineHeightMultiplier);
            _date.SetTextColor(_pageConfig.DefaultItemTimeColor.ToPlatformColor());
            _date.Typeface = _pageConfig.DefaultItemTimeFont.ToPlatformFont();
            _date.TextSize = _pageConfig.DefaultItemTimeFont.Size;
        }

        /// <summary>
        /// Every bind restyles the title, decides between plain text and the plus span, updates the
        /// label and date, and finally sets the title's maximum line count.
        /// </summary>
        public void ResetViewData(ArticleOverviewItemViewModel article, ArticleListItemViewStyle viewStyle, ArticleListItemViewLineSettings maxLineSettings, LabelSetting labelSetting, bool hideDate, bool enableTitleSpan = false)
        {
            // A null title becomes empty, so ToUpper and the "+" concatenation in GetPlusSpan
            // never receive null.
            var titleText = article.Title ?? string.Empty;

            // A viewStyle outside these three cases leaves the title colour, font and background
            // from the previous bind.
            switch (viewStyle)
            {
                case ArticleListItemViewStyle.Default:
                {
                    SetBackgroundColor(Color.Transparent);
                    _title.SetTextColor(_pageConfig.DefaultItemTitleColor.ToPlatformColor());

                    _title.Typeface = _pageConfig.DefaultItemTitleFont.ToPlatformFont();
                    _title.TextSize = _pageConfig.DefaultItemTitleFont.Size;
                    break;
                }

                case ArticleListItemViewStyle.FullImage:
                {
                    SetBackgroundColor(Color.Transparent);
                    _title.SetTextColor(_pageConfig.FullImageItemTitleColor.ToPlatformColor());

                    _title.Typeface = _pageConfig.FullImageItemTitleFont.ToPlatformFont();
                    _title.TextSize = _pageConfig.FullImageItemTitleFont.Size;
                    _title.SetLineSpacing(0,1);
                    // ToUpper uses the current culture, so the capitalised title follows the
                    // device locale.
                    titleText = _pageConfig.FullImageTitleAllCaps ? titleText.ToUpper() : titleText;
                    break;
                }

                case ArticleListItemViewStyle.ImageBehind:
                {
                    SetBackgroundColor(Color.Transparent);
                    _title.SetTextColor(_pageConfig.HorizontalImageBehindTitleColor.ToPlatformColor());

                    _title.Typeface = _pageConfig.HorizontalImageBehindTitleFont.ToPlatformFont();
                    _title.TextSize = _pageConfig.HorizontalImageBehindTitleFont.Size;
                    _title.SetLineSpacing(0,1);
                    // ImageBehind uses its own colour and font but the same FullImageTitleAllCaps
                    // flag as FullImage.
                    titleText = _pageConfig.FullImageTitleAllCaps ? titleText.ToUpper() : titleText;
                    break;
                }
            }

            // The span is used for plus articles when any one of these holds: the caller passes
            // enableTitleSpan, the layout is vertical, or spans are not disabled and the plus
            // badge is not drawn on the image. For example, a plus article with a horizontal
            // layout, enableTitleSpan false and ShowPlusLabelOnImage true gets plain text.
            if (article.IsPlus && (enableTitleSpan || article.Layout == ArticleListItemStyle.Vertical ||
                                   (!DisableTitleSpan && !_articleTeaserConfiguration.ShowPlusLabelOnImage)))
                _title.TextFormatted = GetPlusSpan(Context, titleText);
            else
                _title.Text = titleText;

            // The label is hidden when it is blank, and also for vertical plus articles, whose
            // title already carries the "+" span.
            if (string.IsNullOrWhiteSpace(article.TeaserLabel) ||
                article.IsPlus && article.Layout == ArticleListItemStyle.Vertical)
            {
                _label.Visibility = ViewStates.Gone;
            }
            else
            {
                // Without a top margin, the label gets new wrap-content layout parameters with
                // only a left margin from a dimension resource; these replace the parameters from
                // the layout XML.
                if (!_pageConfig.ContentLabelNeedsTopMargin)
                {
                    var pixelSize = Context.Resources.GetDimensionPixelSize(Resource.Dimension.defaultItemLabelMarginLeft);
                    var param = new LinearLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
                    param.SetMargins(pixelSize, 0, 0, 0);

                    _label.LayoutParameters = param;
                }

                // The label is held to one line and truncated with an ellipsis at the end, so a
                // long label cannot push the title down.
                _label.SetMaxLines(1);
                _label.Ellipsize = TextUtils.TruncateAt.End;
                _label.Visibility = ViewStates.Visible;
                _label.Text = article.TeaserLabel;
                _label.Typeface = _pageConfig.DefaultItemLabelFont.ToPlatformFont();
                _label.TextSize = _pageConfig.DefaultItemLabelFont.Size;
                // The label colours come from the article itself rather than from the page
                // configuration.
                _label.SetTextColor(article.TeaserForegroundColor.ToPlatformColor());
                _label.SetBackgroundColor(article.TeaserBackgroundColor.ToPlatformColor());
            }

            // Four title lines with neither label nor date; a visible date, a visible label or the
            // TALDAVEX build each cut this to three.
            var maxTitleLines = 4;

            // The date is hidden when the caller asks for it or when the formatted date is empty.
            if (String.IsNullOrEmpty(article.FormattedArticleDate) || hideDate)
            {
                _date.Visibility = ViewStates.Gone;
            }
            else
            {
                _date.Visibility = ViewStates.Visible;
                _date.Text = article.FormattedArticleDate;
                maxTitleLines = 3;
            }

            if (_label.Visibility == ViewStates.Visible)
            {
                maxTitleLines = 3;
            }

            if (AppConstants.IsTALDAVEX)
            {
                maxTitleLines = 3;
            }

            // With the label Gone, the line count is the smaller of the setting plus one and
            // maxTitleLines: for MaxTitleLines 3 and no date this gives min(4, 4) = 4, and with a
            // date min(4, 3) = 3. With a visible label, MaxTitleLines is used as given.
            _title.SetMaxLines(_label.Visibility == ViewStates.Gone
                ? Math.Min(maxLineSettings.MaxTitleLines + 1, maxTitleLines)
                : maxLineSettings.MaxTitleLines);

            // An item-specific font is applied last, so it overrides the typeface of the style;
            // the text size stays as the style set it.
            if (article.ItemFont != null)
                _title.Typeface = article.ItemFont.ToPlatformFont();
        }

        public void UpdateTeaserMargins(int left, int top, int right, int bottom)
        {
        }

        private string FormatArticleDate(string date)
        {
            // Blank input is returned unchanged; any other value is parsed by Convert.ToDateTime
            // with the current culture, which throws FormatException if the text cannot be parsed.
            if (string.IsNullOrWhiteSpace(date)) return date;
            return ArticleDateHelper.ToPublicationDateFormatForArticleMetaInformation(Convert.ToDateTime(date), true);
        }

        private static SpannableString GetPlusSpan(Context context, string title)
        {
            // The title is prefixed with "+" and two spaces; the image replaces the "+" and the
            // first space, and the second space remains as a gap.
            var plusSpan = new SpannableString("+  " + title);

            if (_plusImageSpan == null)
            {
                var drawable = ResourcesCompat.GetDrawable(context.Resources, Resource.Drawable.plus, null);
                // The drawable is scaled to a 20 dp height with its proportions kept: a minimum
                // size of 60×40 gives a scale of 0.5 and bounds of 30×20 dp, converted to pixels.
                var teaserScale = (float) _plusTeaserHeight / drawable.MinimumHeight;
                float width = drawable.MinimumWidth * teaserScale;
                drawable.SetBounds(0, 0, DpiToPixelConverter.DpiToPixel((int) width, context), DpiToPixelConverter.DpiToPixel(_plusTeaserHeight, context));
                // Bottom alignment puts the icon's bottom on the text line's bottom.
                _plusImageSpan = new ImageSpan(drawable, SpanAlign.Bottom);
            }

            // The range 0 to 2, end exclusive, covers the "+" and one space.
            plusSpan.SetSpan(_plusImageSpan, 0, 2, SpanTypes.InclusiveExclusive);
            return plusSpan;
        }
    }
}
