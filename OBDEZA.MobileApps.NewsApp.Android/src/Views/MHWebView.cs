/*
 * Enables JavaScript and DOM storage, sets the background from the page overview configuration,
 * and keeps a map from link URIs to hyperlink type information for the loaded page. LoadContent
 * stores that map and loads HTML against a base URL. GetHyperlinkInformation looks a URL up in the
 * map. When InterceptEveryTouch is set, OnTouchEvent asks parent views not to intercept touches,
 * except those near the right edge.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
    public class MHWebView : WebView
    {
        /// <summary>
        /// Null until the first non-empty LoadContent call, and replaced on each one after that.
        /// </summary>
        private Dictionary<Uri, HyperlinkTypeInformation> _hyperlinkInformation;

        public MHWebView(Context context) : base(context)
        {
            Initialize();
        }

        public MHWebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public MHWebView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        public MHWebView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        public bool InterceptEveryTouch { get; set; }

        public void Initialize()
        {
            var configuration = App.Container.Resolve<IPageOverviewConfiguration>();
            SetBackgroundColor(configuration.HtmlDocumentBackgroundColor.ToPlatformColor());

            Settings.JavaScriptEnabled = true;
            Settings.DomStorageEnabled = true;

            SetWebChromeClient(new WebChromeClient());
        }

        public void LoadContent(string html, Dictionary<Uri, HyperlinkTypeInformation> hyperlinkInformation, string domainUrl)
        {
            if (string.IsNullOrEmpty(html))
            {
                // Empty HTML returns early and keeps both the previous page and the previous link
                // map.
                return;
            }

            _hyperlinkInformation = hyperlinkInformation;
            LoadDataWithBaseURL(domainUrl, html, "text/html", "utf-8", null);
        }

        public HyperlinkTypeInformation GetHyperlinkInformation(string url)
        {
            // With no map stored this returns null without parsing url. Otherwise url must parse
            // as an absolute Uri, or the constructor throws.
            if (_hyperlinkInformation == null || !_hyperlinkInformation.ContainsKey(new Uri(url)))
            {
                return null;
            }

            return _hyperlinkInformation[new Uri(url)];
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // RawX is in screen coordinates while Width is the view's own size, so the 97% line is
            // measured from the screen's left edge. For example, with Width 1000, a touch at RawX
            // 970 or less blocks parent interception, and one at 980 allows it.
            var canScroll = e.RawX <= (Width * .97f) && InterceptEveryTouch;
            RequestDisallowInterceptTouchEvent(canScroll); //false: intercept, true: don't intercept
            return base.OnTouchEvent(e);
        }
    }
}
