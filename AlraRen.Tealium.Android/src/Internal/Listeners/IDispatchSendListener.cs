using Android.Runtime;

using AlraRen.Tealium.Android.Internal.Data;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='DispatchSendListener']"
	[Register ("com/tealium/internal/listeners/DispatchSendListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IDispatchSendListenerInvoker")]
	public partial interface IDispatchSendListener : IBackgroundListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='DispatchSendListener']/method[@name='onDispatchSend' and count(parameter)=1 and parameter[1][@type='com.tealium.internal.data.Dispatch']]"
		[Register ("onDispatchSend", "(Lcom/tealium/internal/data/Dispatch;)V", "GetOnDispatchSend_Lcom_tealium_internal_data_Dispatch_Handler:AlraRen.Tealium.Android.Internal.Listeners.IDispatchSendListenerInvoker, AlraRen.Tealium.Android")]
		void OnDispatchSend (Dispatch p0);

	}
}
