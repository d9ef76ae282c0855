/*
 * A GDPR-aware web view client that loads each followed link in the same view and exposes a hook
 * fired on every resource load.
 */
using System;
using Android.Webkit;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.GDPR;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
    public class SimpleWebViewClient: GDPRWebviewClient
    {
        public SimpleWebViewClient(IGDPRService gdprService) : base(gdprService)
        {
        }
        
        public Action OnLoadResourceAction { get; set; }

        public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
        {
            // The URL is loaded explicitly and false is also returned, letting the WebView
            // continue its own load.
            view.LoadUrl(request.Url.ToString());
            return false;
        }

        public override void OnLoadResource(WebView view, string url)
        {
            OnLoadResourceAction?.Invoke();
            base.OnLoadResource(view, url);
        }
    }
}
