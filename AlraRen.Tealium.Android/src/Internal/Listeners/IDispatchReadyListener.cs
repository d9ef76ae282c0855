using Android.Runtime;

using AlraRen.Tealium.Android.Internal.Data;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='DispatchReadyListener']"
	[Register ("com/tealium/internal/listeners/DispatchReadyListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IDispatchReadyListenerInvoker")]
	public partial interface IDispatchReadyListener : IBackgroundListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='DispatchReadyListener']/method[@name='onDispatchReady' and count(parameter)=1 and parameter[1][@type='com.tealium.internal.data.Dispatch']]"
		[Register ("onDispatchReady", "(Lcom/tealium/internal/data/Dispatch;)V", "GetOnDispatchReady_Lcom_tealium_internal_data_Dispatch_Handler:AlraRen.Tealium.Android.Internal.Listeners.IDispatchReadyListenerInvoker, AlraRen.Tealium.Android")]
		void OnDispatchReady (Dispatch p0);

	}
}
