/*
 * Renders an article teaser's title and optional subtitle, styled by the page overview
 * configuration resolved from the app container. Initialize inflates the teaser layout into this
 * vertical linear layout, applies uniform normal padding and sets the subtitle's color and font
 * once. ResetViewData then picks a style branch for each article. The image-overlay styles get
 * plain text. Every other style gets a span whose upper-cased label and category prefix take the
 * label color and whose title takes the title color.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using Java.Lang;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.RENVOLIN
{
    public class RENVOLINArticleListItemView : LinearLayout, IArticleListItemView
    {
        /// <summary>
        /// Line-height multiplier for overlay titles; a value below 1 pulls wrapped lines closer
        /// together.
        /// </summary>
        private const float ImageTeaserTextLineHeight = 0.78f;

        private TextView _textContainer;
        private TextView _subtitle;
        private IAndroidPageOverviewConfiguration _pageConfig;
        private View _currentView;

        public RENVOLINArticleListItemView(Context context) : base(context)
        {
            Initialize();
        }

        public RENVOLINArticleListItemView(Context context, IAttributeSet attributeSet) : base(context, attributeSet)
        {
            Initialize();
        }

        public RENVOLINArticleListItemView(Context context, IAttributeSet attributeSet, int defStyleAttr) : base(context, attributeSet, defStyleAttr)
        {
            Initialize();
        }

        public RENVOLINArticleListItemView(Context context, IAttributeSet attributeSet, int defStyleAttr, int defStyleRes) : base(context, attributeSet, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        private void Initialize()
        {
            _pageConfig = App.Container.Resolve<IAndroidPageOverviewConfiguration>();
            // With this view passed as root, the inflated children attach to it and the returned
            // view is this layout itself, so background changes through _currentView land on this
            // view.
            _currentView = Inflate(Context, Resource.Layout.renvolin_article_tile_list_teaser, this);
            var pixelPadding = Resources.GetDimensionPixelSize(Resource.Dimension.padding_normal);
            // The image-overlay styles later drop this padding's bottom edge, and
            // UpdateTeaserMargins replaces all four edges.
            SetPadding(
                pixelPadding,
                pixelPadding,
                pixelPadding,
                pixelPadding
            );
            Orientation = Orientation.Vertical;
            _textContainer = _currentView.FindViewById<TextView>(Resource.Id.text_container);
            _subtitle = _currentView.FindViewById<TextView>(Resource.Id.text_container_sub);
            // Subtitle color, font and size are set only here; ResetViewData changes only the
            // subtitle's text, line limit and visibility.
            _subtitle.SetTextColor(_pageConfig.DefaultItemPlusSubtitleColor.ToPlatformColor());
            _subtitle.Typeface = _pageConfig.DefaultItemPlusSubtitleFont.ToPlatformFont();
            _subtitle.TextSize = _pageConfig.DefaultItemPlusSubtitleFont.Size;
        }

        /// <summary>
        /// Picks one of four branches by style; hideDate and enableTitleSpan are not read. The
        /// Default branch needs a non-blank subtitle, so a Default article with a blank subtitle
        /// falls to the final else and gets the title-only line limit.
        /// </summary>
        public void ResetViewData(ArticleOverviewItemViewModel article, ArticleListItemViewStyle viewStyle, ArticleListItemViewLineSettings maxLineSettings, LabelSetting labelSetting, bool hideDate, bool enableTitleSpan = false)
        {
            // Only TileImageBehind replaces this default with the image-overlay title color before
            // the span is built.
            var titleColor = _pageConfig.DefaultItemTitleColor.ToPlatformColor();
            if (viewStyle == ArticleListItemViewStyle.Default && !string.IsNullOrWhiteSpace(article.SubTitle))
            {
                _subtitle.Visibility = ViewStates.Visible;
                _subtitle.Text = article.SubTitle;
                _subtitle.SetMaxLines(maxLineSettings.MaxSubtitleLines);
                _textContainer.SetMaxLines(maxLineSettings.MaxTitleLines);
                _currentView.SetBackgroundColor(_pageConfig.DefaultItemBackgroundColor.ToPlatformColor());
            }
            else if (viewStyle == ArticleListItemViewStyle.ImageBehind || viewStyle == ArticleListItemViewStyle.FullImage)
            {
                _subtitle.Visibility = ViewStates.Gone;
                _textContainer.SetMaxLines(maxLineSettings.MaxTitleLines);
                // The image-overlay branch sets plain text with its own color, font and size and
                // returns early, so it shows no label or category prefix.
                _textContainer.Text = _pageConfig.FullImageTitleAllCaps 
                    ? article.Title?.ToUpper() 
                    : article.Title;
                _textContainer.SetTextColor(_pageConfig.FullImageItemTitleColor.ToPlatformColor());
                _textContainer.TextSize = _pageConfig.FullImageItemTitleFont.Size;
                _textContainer.Typeface = _pageConfig.FullImageItemTitleFont.ToPlatformFont();
                // Adds no extra spacing and scales the line height to 0.78.
                _textContainer.SetLineSpacing(0, ImageTeaserTextLineHeight);
                _currentView.SetBackgroundColor(Color.Transparent);
                // Removes only the bottom padding; the other three edges keep their current
                // values.
                SetPadding(PaddingLeft, PaddingTop, PaddingRight, 0);
                return;
            }
            else if (viewStyle == ArticleListItemViewStyle.TileImageBehind)
            {
                _subtitle.Visibility = ViewStates.Gone;
                _textContainer.SetMaxLines(maxLineSettings.MaxTitleWithoutSubtitleLines);
                titleColor = _pageConfig.FullImageItemTitleColor.ToPlatformColor();
            }
            else
            {
                _subtitle.Visibility = ViewStates.Gone;
                _textContainer.SetMaxLines(maxLineSettings.MaxTitleWithoutSubtitleLines);
                _currentView.SetBackgroundColor(_pageConfig.DefaultItemBackgroundColor.ToPlatformColor());
            }

            // This tail runs for Default, TileImageBehind and the fallback branch. It resets the
            // font to the default title font.
            _textContainer.Typeface = _pageConfig.DefaultItemTitleFont.ToPlatformFont();
            _textContainer.TextSize = _pageConfig.DefaultItemTitleFont.Size;
            _textContainer.TextFormatted = StyleLabels(labelSetting, article, titleColor);
        }

        /// <summary>
        /// Applies the values as this view's padding, replacing the uniform padding set in
        /// Initialize.
        /// </summary>
        public void UpdateTeaserMargins(int left, int top, int right, int bottom)
        {
            SetPadding(left, top, right, bottom);
        }

        /// <summary>
        /// Builds the title text from an optional label, an optional category and the title, joined
        /// by single spaces. For example, label "LIVE", category "SPORT" and title "Match ends"
        /// give "LIVE SPORT Match ends". Its first 10 characters take the label color and the rest
        /// take the title color.
        /// </summary>
        private SpannableString StyleLabels(LabelSetting labelSetting, ArticleOverviewItemViewModel article, Color titleColor)
        {
            string label = null;
            if (labelSetting == LabelSetting.TeaserCategory)
            {
                // Trimming and upper-casing here keep the prefix length used for coloring equal to
                // the text that gets joined.
                label = article.TeaserLabel?.Trim()?.ToUpper();
            }
            else if (labelSetting == LabelSetting.Label)
            {
                label = article.Label?.Trim()?.ToUpper();
            }

            // A category is only used with TeaserCategory; the Label setting shows the article
            // label alone, and any other setting shows no prefix.
            string category = labelSetting == LabelSetting.TeaserCategory ? article.TeaserCategory?.Trim()?.ToUpper() : null;
            var title = article.Title?.Trim();
            // Without an article label color the prefix falls back to the title color, so the
            // whole text looks uniform.
            var labelColor = article.LabelColor != null
                ? article.LabelColor.Value.ToPlatformColor()
                : titleColor;

            var hasBothLabels = !string.IsNullOrEmpty(label) && !string.IsNullOrEmpty(category);

            var categoryLength = category == null ? 0 : category.Length;
            var labelLength = label == null ? 0 : label.Length;

            var allParts = new List<string>();

            if (!string.IsNullOrEmpty(label)) allParts.Add(label);
            if (!string.IsNullOrEmpty(category)) allParts.Add(category);
            // The title is always appended; string.Join turns a null title into an empty string,
            // which leaves the prefix followed by a trailing space.
            allParts.Add(title);

            var labelAndTitle = string.Join(" ", allParts);
            var span = new SpannableString(labelAndTitle);
            // Covers the label, the category and the space between them only when both exist.
            // Label "LIVE" alone gives 4; "LIVE" plus "SPORT" gives 4 + 5 + 1 = 10.
            var displacement = labelLength + categoryLength + (hasBothLabels ? 1 : 0);
            if (!string.IsNullOrEmpty(label) || !string.IsNullOrEmpty(category))
            {
                // The label is the color of the initial part of the string, before the space
                span.SetSpan(new ForegroundColorSpan(labelColor), 0, displacement, 0);

                // The title span starts at the separating space, so that space takes the title
                // color.
                span.SetSpan(new ForegroundColorSpan(titleColor), displacement, labelAndTitle.Length, 0);
            }
            else
            {
                span.SetSpan(new ForegroundColorSpan(titleColor), 0, labelAndTitle.Length, 0);
            }

            return span;
        }
    }
}
