using Android.Runtime;

using AlraRen.Tealium.Android.Internal.Data;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='PublishSettingsUpdateListener']"
	[Register ("com/tealium/internal/listeners/PublishSettingsUpdateListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IPublishSettingsUpdateListenerInvoker")]
	public partial interface IPublishSettingsUpdateListener : IBackgroundListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='PublishSettingsUpdateListener']/method[@name='onPublishSettingsUpdate' and count(parameter)=1 and parameter[1][@type='com.tealium.internal.data.PublishSettings']]"
		[Register ("onPublishSettingsUpdate", "(Lcom/tealium/internal/data/PublishSettings;)V", "GetOnPublishSettingsUpdate_Lcom_tealium_internal_data_PublishSettings_Handler:AlraRen.Tealium.Android.Internal.Listeners.IPublishSettingsUpdateListenerInvoker, AlraRen.Tealium.Android")]
		void OnPublishSettingsUpdate (PublishSettings p0);

	}
}
