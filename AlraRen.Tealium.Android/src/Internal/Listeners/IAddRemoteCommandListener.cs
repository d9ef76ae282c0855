using Android.Runtime;

using AlraRen.Tealium.Android.Internal.Tagbridge;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='AddRemoteCommandListener']"
	[Register ("com/tealium/internal/listeners/AddRemoteCommandListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IAddRemoteCommandListenerInvoker")]
	public partial interface IAddRemoteCommandListener : IMainListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='AddRemoteCommandListener']/method[@name='onAddRemoteCommand' and count(parameter)=1 and parameter[1][@type='com.tealium.internal.tagbridge.RemoteCommand']]"
		[Register ("onAddRemoteCommand", "(Lcom/tealium/internal/tagbridge/RemoteCommand;)V", "GetOnAddRemoteCommand_Lcom_tealium_internal_tagbridge_RemoteCommand_Handler:AlraRen.Tealium.Android.Internal.Listeners.IAddRemoteCommandListenerInvoker, AlraRen.Tealium.Android")]
		void OnAddRemoteCommand (RemoteCommand p0);

	}
}
