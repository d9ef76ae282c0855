// Stands in for the Android platform: Android.Webkit. A web view keeps the HTML it is given; a page
// it loads by URL it fetches only from the local web site (the host NEWSAPP_API_BASE_URL names), with
// the cookies CookieManager holds for the site, and shows its text (Data) and its fields, buttons and
// links as child views; it runs the page's inline scripts (Jint) with the objects given to
// AddJavascriptInterface, and asks the client before each navigation of the page's own. No HTML or
// CSS is rendered. A page elsewhere is not fetched: it shows by its address (Url).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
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
        private static readonly HttpClient Http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false });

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

        /// <summary>The HTML or data last loaded with LoadData/LoadDataWithBaseURL, or of the page fetched for the URL.</summary>
        public string Data { get; private set; }

        public WebViewClient WebViewClient { get; private set; }

        public WebChromeClient WebChromeClient { get; private set; }

        public bool IsDestroyed { get; private set; }

        public IReadOnlyDictionary<string, Java.Lang.Object> JavascriptInterfaces => _javascriptInterfaces;

        public static void SetWebContentsDebuggingEnabled(bool enabled)
        {
        }

        public void LoadUrl(string url) => Load(url, HttpMethod.Get, null);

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

        /// <summary>
        /// The script is not run and the callback is never called; Android runs it in the page and
        /// passes its result to the callback.
        /// </summary>
        public void EvaluateJavascript(string script, IValueCallback resultCallback)
        {
        }

        /// <summary>
        /// Nothing is cancelled here, so a fetch started by Load still goes on to Show.
        /// </summary>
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

        /// <summary>A navigation of the page's own (a link, a redirect, a form's answer, location.href): it loads only when the client does not take it.</summary>
        private void Navigate(string url, HttpMethod method = null, HttpContent content = null)
        {
            if (WebViewClient?.ShouldOverrideUrlLoading(this, new WebResourceRequest(url)) != true)
                Load(url, method ?? HttpMethod.Get, content);
        }

        private void Load(string url, HttpMethod method, HttpContent content)
        {
            Url = url;
            Data = null;
            RemoveAllViews();
            // A page off the site gets no OnPageStarted or OnPageFinished here; Android calls both
            // for each page it loads.
            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri) || !Uri.TryCreate(Environment.GetEnvironmentVariable("NEWSAPP_API_BASE_URL"), UriKind.Absolute, out var site) || uri.Authority != site.Authority)
                return;
            WebViewClient?.OnPageStarted(this, url, null);
            Fetch(new HttpRequestMessage(method, uri) { Content = content });
        }

        private async void Fetch(HttpRequestMessage request)
        {
            var url = request.RequestUri;
            if (CookieManager.Instance.GetCookie(url.ToString()) is string cookies)
                request.Headers.Add("Cookie", cookies);
            using var response = await Http.SendAsync(request).ConfigureAwait(false);
            foreach (var cookie in response.Headers.TryGetValues("Set-Cookie", out var set) ? set : Enumerable.Empty<string>())
                CookieManager.Instance.SetCookie(url.ToString(), cookie);
            if (response.Headers.Location != null)
            {
                Post(() => Navigate(new Uri(url, response.Headers.Location).ToString()));
                return;
            }
            var html = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            var document = await BrowsingContext.New().OpenAsync(r => r.Content(html).Address(url.ToString())).ConfigureAwait(false);
            Post(() => Show(document));
        }

        /// <summary>The page's text, its fields, buttons and links as views, then its inline scripts.</summary>
        private void Show(IDocument document)
        {
            Data = document.Source.Text;
            foreach (var element in document.QuerySelectorAll("a[href], input:not([type=hidden]), button"))
            {
                if (element is IHtmlInputElement input && input.Type != "submit")
                {
                    var field = new EditText(Context) { Hint = (input.Closest("label")?.TextContent ?? input.Name).Trim(), Text = input.Value };
                    field.TextChanged += (s, e) => input.Value = field.Text;
                    field.EditorAction += (s, e) => Submit(input, null);
                    AddView(field);
                    continue;
                }

                var tappable = element is IHtmlAnchorElement ? new TextView(Context) : new Button(Context);
                tappable.Text = (element is IHtmlInputElement submit ? submit.Value : element.TextContent).Trim();
                tappable.Click += (s, e) =>
                {
                    if (element is IHtmlAnchorElement link)
                        Navigate(link.Href);
                    else
                        Submit(element, element);
                };
                AddView(tappable);
            }

            // Scripts run whatever Settings.JavaScriptEnabled says; Android runs none while it is
            // false, which is its default.
            var engine = new Jint.Engine();
            engine.SetValue("window", engine.Global).SetValue("location", new Location(this));
            foreach (var javascriptInterface in _javascriptInterfaces)
                engine.SetValue(javascriptInterface.Key, Methods(engine, javascriptInterface.Value));
            foreach (var script in document.Scripts.Where(s => string.IsNullOrEmpty(s.Source)))
            {
                try
                {
                    engine.Execute(script.Text);
                }
                catch (Jint.Runtime.JavaScriptException)
                {
                    // A script that fails stops there, and the page goes on, as in a browser.
                }
            }
            WebViewClient?.OnPageFinished(this, Url);
        }

        /// <summary>Submits the form around the element, as the submitter (if any) sends it.</summary>
        private void Submit(IElement element, IElement submitter)
        {
            var submission = ((IHtmlFormElement)element.Closest("form")).GetSubmission(submitter as IHtmlElement);
            Navigate(submission.Target.Href, new HttpMethod(submission.Method.ToString().ToUpperInvariant()),
                submission.Body.Length == 0 ? null : new StringContent(new System.IO.StreamReader(submission.Body).ReadToEnd(), null, submission.MimeType));
        }

        /// <summary>A Java object as the page sees it: its [JavascriptInterface] methods, by their exported names.</summary>
        private static Jint.Native.JsObject Methods(Jint.Engine engine, Java.Lang.Object target)
        {
            var methods = new Jint.Native.JsObject(engine);
            foreach (var method in target.GetType().GetMethods().Where(m => m.IsDefined(typeof(JavascriptInterfaceAttribute))))
            {
                methods.Set(method.GetCustomAttribute<Java.Interop.ExportAttribute>()?.Name ?? method.Name, new Jint.Runtime.Interop.ClrFunction(engine, method.Name, (self, arguments) =>
                    Jint.Native.JsValue.FromObject(engine, method.Invoke(target, method.GetParameters().Select((p, i) => Convert.ChangeType(arguments.ElementAtOrDefault(i)?.ToObject(), p.ParameterType)).ToArray()))));
            }
            return methods;
        }

        /// <summary>The page's location: setting href goes there as a link would.</summary>
        private sealed class Location
        {
            private readonly WebView _view;

            public Location(WebView view)
            {
                _view = view;
            }

            public string Href
            {
                get => _view.Url;
                set => _view.Navigate(new Uri(new Uri(_view.Url), value).ToString());
            }
        }

        private sealed class WebResourceRequest : Java.Lang.Object, IWebResourceRequest
        {
            public WebResourceRequest(string url)
            {
                Url = Android.Net.Uri.Parse(url);
            }

            public Android.Net.Uri Url { get; }
        }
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

    /// <summary>Cookies kept in memory by site (the URL's host), as name=value pairs.</summary>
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
                if (!_cookies.TryGetValue(Site(url), out var list))
                    _cookies[Site(url)] = list = new List<string>();
                // Only name=value is kept, so Path, Domain and Expires are dropped, and the site
                // is matched by exact host only; Android honours those attributes.
                value = value.Split(';')[0].Trim();
                var name = value.Split('=')[0];
                list.RemoveAll(c => c.Split('=')[0] == name);
                list.Add(value);
            }
        }

        public string GetCookie(string url)
        {
            lock (_cookies)
                return _cookies.TryGetValue(Site(url), out var list) && list.Count > 0 ? string.Join("; ", list) : null;
        }

        private static string Site(string url) => Uri.TryCreate(url, UriKind.Absolute, out var uri) ? uri.Host : url;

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

        /// <summary>
        /// StartSync, StopSync and Sync do nothing here, and cookies live in memory only; Android's
        /// sync writes them to storage.
        /// </summary>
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
