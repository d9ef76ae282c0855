using Android.Runtime;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	/// <summary>
	/// A listener the library calls on the main thread.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='MainListener']"
	[Register ("com/tealium/internal/listeners/MainListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IMainListenerInvoker")]
	public partial interface IMainListener : global::Java.Util.IEventListener
	{
	}
}
