using Android.Runtime;

namespace AlraRen.Tealium.Android.Listeners
{
	/// <summary>
	/// A listener told of changes to the visitor profile.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.collect.listeners']/interface[@name='CollectUpdateListener']"
	[Register ("com/tealium/collect/listeners/CollectUpdateListener", "", "AlraRen.Tealium.Android.Listeners.ICollectUpdateListenerInvoker")]
	public partial interface ICollectUpdateListener : global::Java.Util.IEventListener
	{
	}
}
