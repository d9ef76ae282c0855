using Android.Runtime;

using AlraRen.Tealium.Android.Internal.Data;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='DispatchPopulatedListener']"
	[Register ("com/tealium/internal/listeners/DispatchPopulatedListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IDispatchPopulatedListenerInvoker")]
	public partial interface IDispatchPopulatedListener : IBackgroundListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='DispatchPopulatedListener']/method[@name='onDispatchPopulated' and count(parameter)=1 and parameter[1][@type='com.tealium.internal.data.Dispatch']]"
		[Register ("onDispatchPopulated", "(Lcom/tealium/internal/data/Dispatch;)V", "GetOnDispatchPopulated_Lcom_tealium_internal_data_Dispatch_Handler:AlraRen.Tealium.Android.Internal.Listeners.IDispatchPopulatedListenerInvoker, AlraRen.Tealium.Android")]
		void OnDispatchPopulated (Dispatch p0);

	}
}
