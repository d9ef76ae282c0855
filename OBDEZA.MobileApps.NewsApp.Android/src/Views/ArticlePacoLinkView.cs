/*
 * Shows a title and an underlined link text from an ArticlePacoLinkViewModel, styled from an
 * injected configuration. Every constructor inflates and styles the layout through Initialize.
 * SetArticlePacoLink then fills in both texts and stores the model. A later tap on the link opens
 * the stored model's ArticleUri in an external browser, so the model must be set before the link
 * is tapped.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Utilities;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
    public class ArticlePacoLinkView : FrameLayout
    {
        /// <summary>
        /// Kept only for the click handler, and null until SetArticlePacoLink is called.
        /// </summary>
        private ArticlePacoLinkViewModel _articlePacoLink;
        private TextView _titleView, _articleLinkButton;

        public ArticlePacoLinkView(Context context) : base(context)
        {
            Initialize();
        }

        public ArticlePacoLinkView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public ArticlePacoLinkView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        public void SetArticlePacoLink(ArticlePacoLinkViewModel articlePacoLink)
        {
            _articlePacoLink = articlePacoLink;
            // The model is dereferenced directly, so a null argument throws here.
            _titleView.Text = articlePacoLink.TitleText;
            _articleLinkButton.Text = articlePacoLink.ArticleUriText;
        }

        private void Initialize()
        {
            var configuration = App.Container.Resolve<IPacoConfiguration>();

            var view = Inflate(Context, Resource.Layout.article_paco_link_view, this);
            var linkView = view.FindViewById<LinearLayout>(Resource.Id.paco_container);
            var clickableLayout = view.FindViewById<LinearLayout>(Resource.Id.paco_container_click);
            // The inner containers use the content background colour, while the view itself gets
            // the separate BackgroundColor at the end, so the surrounding area can differ from the
            // content.
            linkView.SetBackgroundColor(configuration.ContentViewBackgroundColor.ToPlatformColor());
            clickableLayout.SetBackgroundColor(configuration.ContentViewBackgroundColor.ToPlatformColor());

            _titleView = view.FindViewById<TextView>(Resource.Id.paco_content_title);
            _titleView.SetTextColor(configuration.TitleTextColor.ToPlatformColor());
            _titleView.SetTypeface(configuration.TitleTextFont.ToPlatformFont(), TypefaceStyle.Normal);
            // Sizes are applied in dip rather than sp, so the user's font-scale setting does not
            // change them.
            _titleView.SetTextSize(ComplexUnitType.Dip, configuration.TitleTextFont.Size);

            _articleLinkButton = view.FindViewById<TextView>(Resource.Id.paco_content_link);
            _articleLinkButton.SetTextColor(configuration.LinkTextColor.ToPlatformColor());
            _articleLinkButton.SetTypeface(configuration.LinkTextFont.ToPlatformFont(), TypefaceStyle.Normal);
            _articleLinkButton.SetTextSize(ComplexUnitType.Dip, configuration.LinkTextFont.Size);
            _articleLinkButton.Clickable = true;
            _articleLinkButton.Click += OpenArticleInBrowser;
            // Assigning PaintFlags replaces every existing paint flag with UnderlineText alone,
            // rather than adding the underline to them.
            _articleLinkButton.PaintFlags = PaintFlags.UnderlineText;

            SetBackgroundColor(configuration.BackgroundColor.ToPlatformColor());
        }

        private void OpenArticleInBrowser(object sender, System.EventArgs e)
        {
            // Uses the model from the most recent SetArticlePacoLink call.
            _articlePacoLink.ArticleUri.OpenExternalBrowser();
        }
    }
}
