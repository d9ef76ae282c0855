/*
 * Binds one article to a list row made of a title, an optional label, a category, a date and a
 * plus marker. `Initialize` runs from every constructor. It resolves the page and app
 * configuration, inflates the row layout, looks up the child views and applies the fixed category
 * and date fonts. `ResetViewData` is called for each bind. It restyles the row for the requested
 * view style, then fills the text, applies plus styling when the article is plus and the app is
 * configured as CALVILIN, and picks the label text from the label setting. The date is shown as a
 * relative time when a timestamp parses, otherwise as the preformatted date string.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.CALVILIN
{
    public class CALVILINArticleListItemView : RelativeLayout, IArticleListItemView
    {
        private TextView _title;
        private TextView _label;
        private TextView _category;
        private TextView _date;
        private ImageView _plusTeaser;
        private LinearLayout _labelContainer;

        /// <summary>
        /// Read per bind to check whether the app runs as CALVILIN, which gates the plus styling.
        /// </summary>
        private IAppConfig _appConfig;
        /// <summary>
        /// Supplies every colour and font used for the row, per view style and for plus labels.
        /// </summary>
        private IAndroidPageOverviewConfiguration _pageConfig;

        public CALVILINArticleListItemView(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle,
            transfer)
        {
            Initialize();
        }

        public CALVILINArticleListItemView(Context context) : base(context)
        {
            Initialize();
        }

        public CALVILINArticleListItemView(Context context, IAttributeSet attributeSet) : base(context, attributeSet)
        {
            Initialize();
        }

        public CALVILINArticleListItemView(Context context, IAttributeSet attributeSet, int defStyleAttr) : base(context,
            attributeSet, defStyleAttr)
        {
            Initialize();
        }

        public CALVILINArticleListItemView(Context context, IAttributeSet attributeSet, int defStyleAttr, int defStyleRes) :
            base(context, attributeSet, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        /// <summary>
        /// The layout is attached to this view, so the `FindViewById` lookups below search this
        /// view's own tree.
        /// </summary>
        protected void Initialize()
        {
            _pageConfig = App.Container.Resolve<IAndroidPageOverviewConfiguration>();
            _appConfig = App.Container.Resolve<IAppConfig>();

            Inflate(Context, Resource.Layout.danske_article_item_view, this);

            _title = FindViewById<TextView>(Resource.Id.ArticleTitle);
            _label = FindViewById<TextView>(Resource.Id.ArticleLabel);
            _category = FindViewById<TextView>(Resource.Id.ArticleCategory);
            _date = FindViewById<TextView>(Resource.Id.ArticleDate);
            _plusTeaser = FindViewById<ImageView>(Resource.Id.plusTeaser);
            _labelContainer = FindViewById<LinearLayout>(Resource.Id.labelContainer);

            // The category font and size are set once here; only the category colour changes per
            // bind.
            _category.Typeface = _pageConfig.DefaultItemLabelFont.ToPlatformFont();
            _category.TextSize = _pageConfig.DefaultItemLabelFont.Size;

            _date.Visibility = ViewStates.Visible;
            _date.SetTextColor(_pageConfig.DefaultItemTimeColor.ToPlatformColor());
            _date.Typeface = _pageConfig.DefaultItemTimeFont.ToPlatformFont();
            _date.TextSize = _pageConfig.DefaultItemTimeFont.Size;
        }

        /// <summary>
        /// `article` is dereferenced without a null check. Each style case sets the background, the
        /// title colour, font, size and caps, and the category colour. Only `Default` fills and
        /// shows the date, while the other two styles hide it. A style value not handled by the
        /// switch leaves the previous styling in place.
        /// </summary>
        public void ResetViewData(ArticleOverviewItemViewModel article, ArticleListItemViewStyle viewStyle,
            ArticleListItemViewLineSettings maxLineSettings, LabelSetting labelSetting, bool hideDate, bool enableTitleSpan = false)
        {
            switch (viewStyle)
            {
                case ArticleListItemViewStyle.Default:
                    SetBackgroundColor(_pageConfig.DefaultItemBackgroundColor.ToPlatformColor());
                    
                    // The date text is computed only for the `Default` style; the other styles
                    // hide the date, so they leave its text untouched.
                    _date.Text = GetArticleDate(article.ArticleDateTime, article.FormattedArticleDate, labelSetting);

                    _title.SetTextColor(_pageConfig.DefaultItemTitleColor.ToPlatformColor());
                    _title.Typeface = _pageConfig.DefaultItemTitleFont.ToPlatformFont();
                    _title.TextSize = _pageConfig.DefaultItemTitleFont.Size;
                    _title.SetAllCaps(false);

                    _category.SetTextColor(_pageConfig.DefaultItemCategoryColor.ToPlatformColor());
                    
                    // Re-shown here because a recycled row may have been hidden by a `FullImage`
                    // or `ImageBehind` bind.
                    _date.Visibility = ViewStates.Visible;
                    break;

                case ArticleListItemViewStyle.FullImage:
                    SetBackgroundColor(Color.Transparent);
                    _date.Visibility = ViewStates.Gone;

                    _title.SetTextColor(_pageConfig.FullImageItemTitleColor.ToPlatformColor());
                    _title.Typeface = _pageConfig.FullImageItemTitleFont.ToPlatformFont();
                    _title.TextSize = _pageConfig.FullImageItemTitleFont.Size;
                    // `FullImage` and `ImageBehind` both take their caps setting from
                    // `FullImageTitleAllCaps`.
                    _title.SetAllCaps(_pageConfig.FullImageTitleAllCaps);

                    _category.SetTextColor(_pageConfig.DefaultItemCategoryColor.ToPlatformColor());
                    break;

                case ArticleListItemViewStyle.ImageBehind:
                    SetBackgroundColor(Color.Transparent);
                    _date.Visibility = ViewStates.Gone;

                    _title.SetTextColor(_pageConfig.HorizontalImageBehindTitleColor.ToPlatformColor());
                    _title.Typeface = _pageConfig.HorizontalImageBehindTitleFont.ToPlatformFont();
                    _title.TextSize = _pageConfig.HorizontalImageBehindTitleFont.Size;
                    _title.SetAllCaps(_pageConfig.FullImageTitleAllCaps);

                    _category.SetTextColor(_pageConfig.DefaultItemLabelColor.ToPlatformColor());
                    break;
            }

            _title.Text = article.Title;
            _category.Text = article.TeaserCategory;
            // The category shows only when its text is non-blank and the label setting is
            // `Teaser`.
            _category.Visibility = !(string.IsNullOrWhiteSpace(article.TeaserCategory)) && labelSetting == LabelSetting.Teaser ? ViewStates.Visible : ViewStates.Gone;

            // The paid-content styling applies only when the article is marked plus and the app
            // runs as CALVILIN; otherwise the plain label style and a hidden marker are reset.
            if (article.IsPlus && _appConfig.IsCALVILIN)
            {
                _label.SetTextColor(_pageConfig.DefaultItemPlusLabelColor.ToPlatformColor());
                _label.Typeface = _pageConfig.DefaultItemPlusLabelFont.ToPlatformFont();
                _label.TextSize = _pageConfig.DefaultItemPlusLabelFont.Size;
                _label.SetBackgroundColor(_pageConfig.DefaultItemPlusLabelBackgroundColor.ToPlatformColor());
                _labelContainer.SetBackgroundColor(_pageConfig.DefaultItemPlusLabelBackgroundColor.ToPlatformColor());

                _plusTeaser.Visibility = ViewStates.Visible;
            }
            else
            {
                _label.SetTextColor(_pageConfig.DefaultItemLabelColor.ToPlatformColor());
                _label.Typeface = _pageConfig.DefaultItemLabelFont.ToPlatformFont();
                _label.TextSize = _pageConfig.DefaultItemLabelFont.Size;
                _label.SetBackgroundColor(_pageConfig.DefaultItemLabelBackgroundColor.ToPlatformColor());
                // The container background is cleared so a recycled row does not keep the plus
                // background colour.
                _labelContainer.SetBackgroundColor(Color.Transparent);

                _plusTeaser.Visibility = ViewStates.Gone;
            }

            // `Article` prefers `Label` and falls back to `TeaserLabel`. `Teaser`, or the
            // `ImageBehind` and `FullImage` styles, prefer `TeaserLabel` and fall back to `Label`.
            // For example, the `Default` style with a setting other than these two leaves
            // `labelText` null, and the label is hidden.
            string labelText = null;
            if (labelSetting == LabelSetting.Article)
            {
                labelText = !string.IsNullOrWhiteSpace(article.Label)
                    ? article.Label : article.TeaserLabel;
            }
            else if (labelSetting == LabelSetting.Teaser ||
                     viewStyle == ArticleListItemViewStyle.ImageBehind ||
                     viewStyle == ArticleListItemViewStyle.FullImage)
            {
                labelText = !string.IsNullOrWhiteSpace(article.TeaserLabel)
                    ? article.TeaserLabel : article.Label;
            }

            // The early return is the last step, so hiding the label skips nothing else.
            if (string.IsNullOrWhiteSpace(labelText))
            {
                _label.Visibility = ViewStates.Gone;
                return;
            }

            _label.Visibility = ViewStates.Visible;
            _label.Text = labelText;
        }

        /// <summary>
        /// With the `Teaser` setting, or a blank timestamp, `defaultDate` is returned unchanged.
        /// Otherwise the timestamp is parsed and shown relative to now, and on a parse failure the
        /// error is logged and `defaultDate` is returned.
        /// </summary>
        private string GetArticleDate(string dateTimestr, string defaultDate, LabelSetting labelSetting)
        {
            if (labelSetting != LabelSetting.Teaser && !String.IsNullOrWhiteSpace(dateTimestr))
            {
                try
                {
                    // `Convert.ToDateTime` parses with the current culture and throws a
                    // `FormatException` for text it cannot read, which the catch below handles.
                    var articleDateTime = System.Convert.ToDateTime(dateTimestr);
                    return articleDateTime.ToRelativeDateFormat();
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, "Incorrect datetime format");
                }
            }

            return defaultDate;
        }

        /// <summary>
        /// Part of `IArticleListItemView`; this row applies no margin changes.
        /// </summary>
        public void UpdateTeaserMargins (int left, int top, int right, int bottom)
        {

        }
    }
}
