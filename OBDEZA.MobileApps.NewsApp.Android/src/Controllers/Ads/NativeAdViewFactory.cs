/*
 * Turns a loaded custom-format ad into an Android view according to its custom format ID. GetView
 * picks one of four builders: an HTML web view, a native video view, or one of two article-style
 * layouts inflated from native_ad_article_view that read different asset names. Styling comes from
 * the page overview configuration and from AdConfig colours, read when each view is built, and any
 * format it does not recognise yields null. Configuration and navigation are resolved from
 * App.Container when the factory is created.
 */
using System;
using System.Text;
using Android.Content;
using Android.Gms.Ads.NativeAd;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using Graphics = Android.Graphics;
using R = OBDEZA.MobileApps.NewsApp.Android.Resource;

namespace OBDEZA.MobileApps.NewsApp.Android.Controllers.Ads
{
    public class NativeAdViewFactory
    {
        private readonly IAndroidPageOverviewConfiguration _pageConfig;
        private readonly NavigationService _navigationService;
        
        /// <summary>
        /// Prepended to the ad HTML so the page body has no default margin around the ad content.
        /// </summary>
        private const string NoMarginStyling = "<style>body { margin: 0px; }</style>";

        /// <summary>
        /// Resolves both dependencies from App.Container, so the container must already be built;
        /// an unregistered type makes this constructor throw.
        /// </summary>
        public NativeAdViewFactory()
        {
            _pageConfig = App.Container.Resolve<IAndroidPageOverviewConfiguration>();
            _navigationService = App.Container.Resolve<NavigationService>();
        }
        
        /// <summary>
        /// Each known format ID maps to one builder; the video ID matches only when the ad's video
        /// controller reports video content, otherwise it falls through to null like any unknown
        /// ID.
        /// </summary>
        public View? GetView(Context context, INativeCustomFormatAd ad)
        {
            return ad.CustomFormatId switch
            {
                "11779968" => BuildMHLigatusView(context, ad),
                "11763133" => BuildMHArticleView(context, ad),
                "11751912" when ad.VideoController!.HasVideoContent => BuildVideoNativeView(context, ad),
                "10059200" => BuildDraleVanArticleView(context, ad),
                _ => null
            };
        }

        /// <summary>
        /// Wraps the ad's "html" text asset, prefixed with the no-margin style, in an AdWebView.
        /// JavaScript and script-opened windows are enabled, page navigation goes through
        /// AdWebViewClient with the navigation service, and the transparent background lets the
        /// list behind show through.
        /// </summary>
        private WebView BuildMHLigatusView(Context context, INativeCustomFormatAd ad)
        {
            var webView = new AdWebView(context, ad);

            StringBuilder htmlBuilder = new StringBuilder();
            htmlBuilder.Append(NoMarginStyling);
            htmlBuilder.Append(ad.GetText("html"));
            
            webView.SetBackgroundColor(Graphics.Color.Transparent);
            webView.Settings.JavaScriptEnabled = true;
            webView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
            webView.SetWebViewClient(new AdWebViewClient(_navigationService));
            webView.LoadDataWithBaseURL("", htmlBuilder.ToString(), "text/html", "UTF-8", "");

            return webView;
        }

        /// <summary>
        /// Inflates the article ad layout without a parent and stores the ad on it. The title takes
        /// colour, font and size from the page overview configuration, the advertiser labels take
        /// AdConfig colours, and the text assets "title" and "adverteerder" and the image asset
        /// "image" fill the views; a missing image sets a null drawable, which clears the image.
        /// </summary>
        private ArticleNativeAd? BuildMHArticleView(Context context, INativeCustomFormatAd ad)
        {
            var nativeAdView = LayoutInflater.From(context)!.Inflate(R.Layout.native_ad_article_view, null) as ArticleNativeAd;
            nativeAdView!.Ad = ad;

            var titleTextView = nativeAdView.FindViewById<TextView>(R.Id.native_ad_article_title);
            var advertiserTextView = nativeAdView.FindViewById<TextView>(R.Id.native_ad_article_advertiser);
            var imageView = nativeAdView.FindViewById<ImageView>(R.Id.native_ad_article_image);
            var announcingAdvertiserTextView = nativeAdView.FindViewById<TextView>(R.Id.native_ad_article_announcing_advertiser);

            titleTextView.SetTextColor(_pageConfig.DefaultItemTitleColor.ToPlatformColor());
            titleTextView.Typeface = _pageConfig.DefaultItemTitleFont.ToPlatformFont();
            titleTextView.TextSize = _pageConfig.DefaultItemTitleFont.Size;
            
            announcingAdvertiserTextView.SetTextColor(NewsApp.Configs.AdConfig.NativeAdArticleAnnouncingAdvertiserFontColor.ToPlatformColor());
            announcingAdvertiserTextView.SetBackgroundColor(NewsApp.Configs.AdConfig.NativeAdArticleAdvertiserBackgroundColor.ToPlatformColor());
            advertiserTextView.SetTextColor(NewsApp.Configs.AdConfig.NativeAdArticleAdvertiserFontColor.ToPlatformColor());
            
            titleTextView.Text = ad.GetText("title");
            advertiserTextView.Text = ad.GetText("adverteerder");
            imageView.SetImageDrawable(ad.GetImage("image")?.Drawable);
            
            return nativeAdView;
        }

        /// <summary>
        /// The video view receives the ad itself; GetView only reaches this builder when the ad has
        /// video content.
        /// </summary>
        private NativeVideoView BuildVideoNativeView(Context context, INativeCustomFormatAd ad)
        {
            var nativeVideoView = new NativeVideoView(context);
            nativeVideoView.AddAd(ad);

            return nativeVideoView;
        }

        /// <summary>
        /// Uses the same layout as BuildMHArticleView but reads the assets "Title", "Advertiser"
        /// and "SmallImage". The separate advertiser label is hidden and the advertiser name goes
        /// into the announcing label instead, with ellipsizing turned off so the text from
        /// GetTextMelraTecAdvertiser is not shortened with an ellipsis.
        /// </summary>
        private ArticleNativeAd? BuildDraleVanArticleView(Context context, INativeCustomFormatAd ad)
        {
            var nativeAdView = LayoutInflater.From(context)!.Inflate(R.Layout.native_ad_article_view, null) as ArticleNativeAd;
            nativeAdView!.Ad = ad;

            var titleTextView = nativeAdView.FindViewById<TextView>(R.Id.native_ad_article_title)!;
            var advertiserTextView = nativeAdView.FindViewById<TextView>(R.Id.native_ad_article_advertiser)!;
            var imageView = nativeAdView.FindViewById<ImageView>(R.Id.native_ad_article_image)!;
            var announcingAdvertiserTextView = nativeAdView.FindViewById<TextView>(R.Id.native_ad_article_announcing_advertiser)!;
            var backgroundColor = NewsApp.Configs.AdConfig.NativeAdArticleAdvertiserBackgroundColor.ToPlatformColor();

            titleTextView.SetTextColor(_pageConfig.DefaultItemTitleColor.ToPlatformColor());
            titleTextView.Typeface = _pageConfig.DefaultItemTitleFont.ToPlatformFont();
            titleTextView.TextSize = _pageConfig.DefaultItemTitleFont.Size;
            
            announcingAdvertiserTextView.SetBackgroundColor(backgroundColor);
            announcingAdvertiserTextView.Ellipsize = null;
            advertiserTextView.Visibility = ViewStates.Gone;

            announcingAdvertiserTextView.Text = GetTextMelraTecAdvertiser(ad.GetText("Advertiser"));
            titleTextView.Text = ad.GetText("Title");
            imageView.SetImageDrawable(ad.GetImage("SmallImage")?.Drawable);
            
            return nativeAdView;
        }
        
        /// <summary>
        /// Prefixes the advertiser with "DOOR " and upper-cases it, e.g. "Acme" becomes "DOOR
        /// ACME". When the prefixed text reaches MaxAllowedCharactersDraleVanCopy (the test is
        /// &gt;=, so equal length counts) the fixed text "VAN ONZE PARTNER" is returned instead. A
        /// null advertiser still yields "DOOR ", since interpolation writes null as empty, so
        /// result is never null here.
        /// </summary>
        private string GetTextMelraTecAdvertiser(string? text)
        {
            string? result = $"DOOR {text}";
            if (result is {Length: >= AppConstants.AdConstants.NativeAdCopy.MaxAllowedCharactersDraleVanCopy})
            {
                return "VAN ONZE PARTNER".ToUpper();
            }

            return result.ToUpper();
        }
    }
}
