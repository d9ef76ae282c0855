using Android.Runtime;

using AlraRen.Tealium.Android.Internal.Tagbridge;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='RemoveRemoteCommandListener']"
	[Register ("com/tealium/internal/listeners/RemoveRemoteCommandListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IRemoveRemoteCommandListenerInvoker")]
	public partial interface IRemoveRemoteCommandListener : IMainListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='RemoveRemoteCommandListener']/method[@name='onRemoveRemoteCommand' and count(parameter)=1 and parameter[1][@type='com.tealium.internal.tagbridge.RemoteCommand']]"
		[Register ("onRemoveRemoteCommand", "(Lcom/tealium/internal/tagbridge/RemoteCommand;)V", "GetOnRemoveRemoteCommand_Lcom_tealium_internal_tagbridge_RemoteCommand_Handler:AlraRen.Tealium.Android.Internal.Listeners.IRemoveRemoteCommandListenerInvoker, AlraRen.Tealium.Android")]
		void OnRemoveRemoteCommand (RemoteCommand p0);

	}
}
