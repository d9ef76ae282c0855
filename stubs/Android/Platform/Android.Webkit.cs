// Stands in for the Android platform: Android.Webkit (a web view keeps what it is asked to load and loads nothing).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Webkit
{
    public enum CacheModes
    {
        Default = -1,
        NoCache = 2,
    }

    public enum MixedContentHandling
    {
        AlwaysAllow = 0,
        NeverAllow = 1,
        CompatibilityMode = 2,
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed partial class JavascriptInterfaceAttribute : Attribute
    {
    }

    public partial interface IValueCallback
    {
        void OnReceiveValue(Java.Lang.Object value);
    }

    public partial interface IWebResourceRequest
    {
        Android.Net.Uri Url { get; }
    }

    public partial class WebSettings : Java.Lang.Object
    {
        public CacheModes CacheMode { get; set; } = CacheModes.Default;
        public bool AllowFileAccess { get; set; }
        public bool AllowContentAccess { get; set; } = true;
        public bool AllowUniversalAccessFromFileURLs { get; set; }
        public bool JavaScriptEnabled { get; set; }
        public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool BuiltInZoomControls { get; set; }
        public bool LoadsImagesAutomatically { get; set; } = true;
        public string DefaultTextEncodingName { get; set; } = "UTF-8";
        public MixedContentHandling MixedContentMode { get; set; } = MixedContentHandling.NeverAllow;
    }

    public partial class WebView : AbsoluteLayout
    {
        private readonly Dictionary<string, Java.Lang.Object> _javascriptInterfaces = new Dictionary<string, Java.Lang.Object>();

        public WebView(Context context) : base(context)
        {
        }

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public WebView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public WebView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }


        public WebSettings Settings { get; } = new WebSettings();

        /// <summary>The URL last loaded (the base URL for loaded data).</summary>
        public string Url { get; private set; }

        /// <summary>The HTML or data last loaded with LoadData/LoadDataWithBaseURL.</summary>
        public string Data { get; private set; }

        public WebViewClient WebViewClient { get; private set; }

        public WebChromeClient WebChromeClient { get; private set; }

        public bool IsDestroyed { get; private set; }

        public IReadOnlyDictionary<string, Java.Lang.Object> JavascriptInterfaces => _javascriptInterfaces;

        public static void SetWebContentsDebuggingEnabled(bool enabled)
        {
        }

        public void LoadUrl(string url)
        {
            Url = url;
            Data = null;
        }

        public void LoadData(string data, string mimeType, string encoding)
        {
            Url = null;
            Data = data;
        }

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            Url = baseUrl;
            Data = data;
        }

        public void EvaluateJavascript(string script, IValueCallback resultCallback)
        {
        }

        public void StopLoading()
        {
        }

        public void ClearCache(bool includeDiskFiles)
        {
        }

        public void Destroy() => IsDestroyed = true;

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client;

        public void SetWebChromeClient(WebChromeClient client) => WebChromeClient = client;

        public void AddJavascriptInterface(Java.Lang.Object @object, string name) => _javascriptInterfaces[name] = @object;

        public void RemoveJavascriptInterface(string name) => _javascriptInterfaces.Remove(name);
    }

    public partial class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;

        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => ShouldOverrideUrlLoading(view, request.Url.ToString());

        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
        }

        public virtual void OnPageFinished(WebView view, string url)
        {
        }

        public virtual void OnLoadResource(WebView view, string url)
        {
        }
    }

    public partial class WebChromeClient : Java.Lang.Object
    {
        public virtual void OnShowCustomView(View view, ICustomViewCallback callback)
        {
        }

        public virtual void OnHideCustomView()
        {
        }

        /// <summary>No chooser is shown unless a subclass shows one.</summary>
        public virtual bool OnShowFileChooser(WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams) => false;

        public abstract partial class FileChooserParams : Java.Lang.Object
        {
            public abstract Intent CreateIntent();

            /// <summary>The picked file of an Ok result, otherwise null.</summary>
            public static Android.Net.Uri[] ParseResult(int resultCode, Intent data)
                => resultCode == (int)Android.App.Result.Ok && data?.Data != null ? new[] { data.Data } : null;
        }

        public partial interface ICustomViewCallback
        {
            void OnCustomViewHidden();
        }
    }

    /// <summary>Cookies kept in memory by URL.</summary>
    public partial class CookieManager : Java.Lang.Object
    {
        private readonly Dictionary<string, List<string>> _cookies = new Dictionary<string, List<string>>();

        public static CookieManager Instance { get; } = new CookieManager();

        public bool AcceptCookie { get; private set; } = true;

        public void SetAcceptCookie(bool accept) => AcceptCookie = accept;

        public void SetCookie(string url, string value)
        {
            lock (_cookies)
            {
                if (!_cookies.TryGetValue(url, out var list))
                    _cookies[url] = list = new List<string>();
                var name = value.Split('=')[0];
                list.RemoveAll(c => c.Split('=')[0] == name);
                list.Add(value);
            }
        }

        public string GetCookie(string url)
        {
            lock (_cookies)
                return _cookies.TryGetValue(url, out var list) && list.Count > 0 ? string.Join("; ", list) : null;
        }

        public void RemoveAllCookies(IValueCallback callback)
        {
            RemoveAllCookie();
            callback?.OnReceiveValue(Java.Lang.Boolean.True);
        }

        public void RemoveAllCookie()
        {
            lock (_cookies)
                _cookies.Clear();
        }

        /// <summary>Session cookies are not told apart, so none is removed.</summary>
        public void RemoveSessionCookie()
        {
        }
    }

    public partial class CookieSyncManager : Java.Lang.Object
    {
        private static readonly CookieSyncManager Instance = new CookieSyncManager();

        public static CookieSyncManager CreateInstance(Context context) => Instance;

        public void StartSync()
        {
        }

        public void StopSync()
        {
        }

        public void Sync()
        {
        }
    }
}
