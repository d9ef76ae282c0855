using Android.Runtime;

using AlraRen.Tealium.Android.Internal.Data;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='DispatchPurgedListener']"
	[Register ("com/tealium/internal/listeners/DispatchPurgedListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IDispatchPurgedListenerInvoker")]
	public partial interface IDispatchPurgedListener : IBackgroundListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='DispatchPurgedListener']/method[@name='onDispatchPurged' and count(parameter)=1 and parameter[1][@type='com.tealium.internal.data.Dispatch']]"
		[Register ("onDispatchPurged", "(Lcom/tealium/internal/data/Dispatch;)V", "GetOnDispatchPurged_Lcom_tealium_internal_data_Dispatch_Handler:AlraRen.Tealium.Android.Internal.Listeners.IDispatchPurgedListenerInvoker, AlraRen.Tealium.Android")]
		void OnDispatchPurged (Dispatch p0);

	}
}
