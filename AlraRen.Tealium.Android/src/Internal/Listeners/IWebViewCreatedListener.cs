using Android.Runtime;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='WebViewCreatedListener']"
	[Register ("com/tealium/internal/listeners/WebViewCreatedListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IWebViewCreatedListenerInvoker")]
	public partial interface IWebViewCreatedListener : IMainListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='WebViewCreatedListener']/method[@name='onWebViewCreated' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("onWebViewCreated", "(Landroid/webkit/WebView;)V", "GetOnWebViewCreated_Landroid_webkit_WebView_Handler:AlraRen.Tealium.Android.Internal.Listeners.IWebViewCreatedListenerInvoker, AlraRen.Tealium.Android")]
		void OnWebViewCreated (global::Android.Webkit.WebView p0);

	}
}
