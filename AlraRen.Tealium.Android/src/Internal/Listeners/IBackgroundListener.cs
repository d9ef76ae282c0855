using Android.Runtime;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	/// <summary>
	/// A listener the library calls on its background thread.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='BackgroundListener']"
	[Register ("com/tealium/internal/listeners/BackgroundListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IBackgroundListenerInvoker")]
	public partial interface IBackgroundListener : global::Java.Util.IEventListener
	{
	}
}
