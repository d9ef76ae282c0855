using Android.Runtime;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='WebViewLoadedListener']"
	[Register ("com/tealium/internal/listeners/WebViewLoadedListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IWebViewLoadedListenerInvoker")]
	public partial interface IWebViewLoadedListener : IMainListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='WebViewLoadedListener']/method[@name='onWebViewLoad' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='boolean']]"
		[Register ("onWebViewLoad", "(Landroid/webkit/WebView;Z)V", "GetOnWebViewLoad_Landroid_webkit_WebView_ZHandler:AlraRen.Tealium.Android.Internal.Listeners.IWebViewLoadedListenerInvoker, AlraRen.Tealium.Android")]
		void OnWebViewLoad (global::Android.Webkit.WebView p0, bool p1);

	}
}
