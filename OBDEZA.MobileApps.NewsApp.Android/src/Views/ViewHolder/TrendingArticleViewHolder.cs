/*
 * Shows one numbered entry of a trending list: an optional separator, a rank number and a title
 * with optional label colouring and a plus icon. The constructor styles the views from the
 * trending configuration and subscribes to clicks directly, and Dispose unsubscribes.
 * UpdateContent stores the article and rank, then builds the styled title through overridable
 * steps: compose the text, colour the label, insert the icon. A tap notifies the listener and
 * records a tracking event with the rank and title.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.Utilities.Configuration;
using View = Android.Views.View;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class TrendingArticleViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder
    {
        private View _seperatorView;

        private bool _disposed;

        protected IAppConfig AppConfig { get; }
        protected IAndroidTrendingConfiguration TrendingConfiguration { get; }
        protected IEventTracker EventTracker { get; }
        protected NewsAppEventDataLayerFactory DataLayerFactory { get; }

        protected int Number { get; set; }
        protected ArticleOverviewItemViewModel Article { get; set; }
        protected TextView TitleTv { get; set; }
        protected TextView NumberTv { get; set; }
        protected IArticleItemClickListener ArticleItemClickListener { get; set; }

        public TrendingArticleViewHolder(View view, IArticleItemClickListener articleItemClickListener, IAndroidTrendingConfiguration trendingConfiguration, IAppConfig appConfig, IEventTracker eventTracker, NewsAppEventDataLayerFactory dataLayerFactory) : base(view)
        {
            TrendingConfiguration = trendingConfiguration;
            AppConfig = appConfig;
            EventTracker = eventTracker;
            DataLayerFactory = dataLayerFactory;
            ArticleItemClickListener = articleItemClickListener;

            _seperatorView = view.FindViewById<View>(Resource.Id.viewSeparator);
            if (TrendingConfiguration.ShowSeparators)
            {
                _seperatorView.Visibility = ViewStates.Visible;
                // The separator colour is combined with the configured alpha before it is applied.
                var color = ColorExtension.ToPlatformColor(TrendingConfiguration.SeparatorColor).ColorWithAlpha(TrendingConfiguration.SeparatorAlpha);
                _seperatorView.SetBackgroundColor(color);
            }
            else
            {
                _seperatorView.Visibility = ViewStates.Gone;
            }

            TitleTv = view.FindViewById<TextView>(Resource.Id.textViewTitle);
            TitleTv.Typeface = TrendingConfiguration.ItemTitleFont.ToPlatformFont();
            TitleTv.TextSize = TrendingConfiguration.ItemTitleFont.Size;
            TitleTv.SetTextColor(TrendingConfiguration.ItemTitleColor.ToPlatformColor());

            NumberTv = view.FindViewById<TextView>(Resource.Id.textViewNumber);
            NumberTv.TextSize = TrendingConfiguration.ItemNumberTitleFont.Size;
            NumberTv.SetTextColor(TrendingConfiguration.ItemNumberTitleColor.ToPlatformColor());
            // The number's typeface is either bold italic or normal, chosen by one configuration
            // flag.
            NumberTv.SetTypeface(TrendingConfiguration.ItemNumberTitleFont.ToPlatformFont(), TrendingConfiguration.ItemNumberItalicBold ? global::Android.Graphics.TypefaceStyle.BoldItalic : global::Android.Graphics.TypefaceStyle.Normal);
            // Unlike the attach-based holders, the handler is subscribed once for the holder's
            // lifetime.
            ItemView.Click += ArticleClicked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                // Unsubscribe from events
                ItemView.Click -= ArticleClicked;

                TitleTv?.Dispose();
                TitleTv = null;

                NumberTv?.Dispose();
                NumberTv = null;

                _seperatorView?.Dispose();
                _seperatorView = null;

                ArticleItemClickListener = null;

                _disposed = true;
            }

            base.Dispose(disposing);
        }

        public virtual void UpdateContent(ArticleOverviewItemViewModel article, int number)
        {
            Number = number;
            Article = article;
            // The transformation method is cleared so the styled spans are shown as built rather
            // than passed through a transformation.
            TitleTv.TransformationMethod = null;
            TitleTv.TextFormatted = GetStylableTitle();
            // The rank is shown as given, for example 3 shows "3".
            NumberTv.Text = Number.ToString();
        }

        protected virtual SpannableString GetStylableTitle()
        {
            // The text is composed first because both the label span and the icon span index into
            // it from position 0.
            var spannableTitle = GetSpannableTitleForArticle();
            spannableTitle = StyleTeaserLabelWhenAvailable(spannableTitle, Article.IsPlus);

            if (Article.IsPlus)
            {
                // The plus icon drawable comes from the custom resource when the configuration
                // says so, and from the default plus icon otherwise.
                var drawable = ContextCompat.GetDrawable(ItemView.Context, TrendingConfiguration.HasCustomTrendingPlusIcon ? Resource.Drawable.custom_plus_icon : Resource.Drawable.comscore_plus_icon);

                // Icon size is the intrinsic size divided by the offset: for example 48x48 with
                // offset 2.0 gives 24x24.
                drawable.SetBounds(0, 0, (int)(drawable.IntrinsicWidth / TrendingConfiguration.PlusIconDivideOffset), (int)(drawable.IntrinsicHeight / TrendingConfiguration.PlusIconDivideOffset));

                var imageSpan = new ImageSpan(drawable, SpanAlign.Baseline);

                // The image span covers index 0, the first of the two spacer characters placed
                // before plus titles, so the icon takes that character's place.
                spannableTitle.SetSpan(imageSpan, 0, 1, SpanTypes.InclusiveExclusive);
            }

            return spannableTitle;
        }

        protected virtual SpannableString GetSpannableTitleForArticle()
        {
            // Two leading spaces are added for plus articles so the icon span has a character to
            // cover. For example, plus with label "News" and title "Fire" gives "  NEWS Fire", and
            // no label and no plus gives "Fire".
            var spacers = Article.IsPlus ? "  " : "";
            var label = !string.IsNullOrWhiteSpace(Article.Label) ? Article.Label.ToUpper() : "";
            if (string.IsNullOrWhiteSpace(label) || !TrendingConfiguration.ShowTeaserLabel)
            {
                return new SpannableString(spacers + Article.Title);
            }

            return new SpannableString(spacers + label + " " + Article.Title);
        }

        protected SpannableString StyleTeaserLabelWhenAvailable(SpannableString title, bool isPlusArticle)
        {
            // This condition matches the one that puts the label into the text, so the span is
            // only set when the label is actually there.
            if (!string.IsNullOrWhiteSpace(Article.Label) && TrendingConfiguration.ShowTeaserLabel)
            {
                // The label is offset by the two spacers on plus articles and the span starts at 0,
                // so it counts both spacers: for label "News" it covers indexes 0 to 5 of
                // "  NEWS ...".
                var labelLength = isPlusArticle ? Article.Label.Length + 2 : Article.Label.Length;

                // The article's own label colour wins; otherwise the label uses the title colour.
                var customLabelColor = Article.LabelColor.HasValue ? Article.LabelColor.Value.ToPlatformColor() : TrendingConfiguration.ItemTitleColor.ToPlatformColor();

                title.SetSpan(new ForegroundColorSpan(customLabelColor), 0,
                    labelLength, SpanTypes.InclusiveExclusive);
            }

            return title;
        }

        void ArticleClicked(object sender, EventArgs e)
        {
            // No section helper is passed for trending items. The tracking event is sent after the
            // listener has been notified.
            ArticleItemClickListener.OnArticleItemClicked(Article, null);
            EventTracker.Track(DataLayerFactory.CreateTrendingArticleEventDataLayer(Number, Article.Title));
        }
    }
}
