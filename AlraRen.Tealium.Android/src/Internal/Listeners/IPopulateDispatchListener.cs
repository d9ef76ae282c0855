using Android.Runtime;

using AlraRen.Tealium.Android.Internal.Data;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='PopulateDispatchListener']"
	[Register ("com/tealium/internal/listeners/PopulateDispatchListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IPopulateDispatchListenerInvoker")]
	public partial interface IPopulateDispatchListener : IBackgroundListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='PopulateDispatchListener']/method[@name='onPopulateDispatch' and count(parameter)=1 and parameter[1][@type='com.tealium.internal.data.Dispatch']]"
		[Register ("onPopulateDispatch", "(Lcom/tealium/internal/data/Dispatch;)V", "GetOnPopulateDispatch_Lcom_tealium_internal_data_Dispatch_Handler:AlraRen.Tealium.Android.Internal.Listeners.IPopulateDispatchListenerInvoker, AlraRen.Tealium.Android")]
		void OnPopulateDispatch (Dispatch p0);

	}
}
