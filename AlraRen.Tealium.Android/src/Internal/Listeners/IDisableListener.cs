using Android.Runtime;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='DisableListener']"
	[Register ("com/tealium/internal/listeners/DisableListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IDisableListenerInvoker")]
	public partial interface IDisableListener : IBackgroundListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='DisableListener']/method[@name='onDisable' and count(parameter)=1 and parameter[1][@type='com.tealium.library.Tealium']]"
		[Register ("onDisable", "(Lcom/tealium/library/Tealium;)V", "GetOnDisable_Lcom_tealium_library_Tealium_Handler:AlraRen.Tealium.Android.Internal.Listeners.IDisableListenerInvoker, AlraRen.Tealium.Android")]
		void OnDisable (Tealium p0);

	}
}
