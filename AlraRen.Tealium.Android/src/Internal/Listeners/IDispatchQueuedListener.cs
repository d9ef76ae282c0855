using Android.Runtime;

using AlraRen.Tealium.Android.Internal.Data;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='DispatchQueuedListener']"
	[Register ("com/tealium/internal/listeners/DispatchQueuedListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IDispatchQueuedListenerInvoker")]
	public partial interface IDispatchQueuedListener : IBackgroundListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='DispatchQueuedListener']/method[@name='onDispatchQueued' and count(parameter)=1 and parameter[1][@type='com.tealium.internal.data.Dispatch']]"
		[Register ("onDispatchQueued", "(Lcom/tealium/internal/data/Dispatch;)V", "GetOnDispatchQueued_Lcom_tealium_internal_data_Dispatch_Handler:AlraRen.Tealium.Android.Internal.Listeners.IDispatchQueuedListenerInvoker, AlraRen.Tealium.Android")]
		void OnDispatchQueued (Dispatch p0);

	}
}
