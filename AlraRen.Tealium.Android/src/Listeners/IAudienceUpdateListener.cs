using Android.Runtime;

using AlraRen.Tealium.Android.Attribute;

namespace AlraRen.Tealium.Android.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.collect.listeners']/interface[@name='AudienceUpdateListener']"
	[Register ("com/tealium/collect/listeners/AudienceUpdateListener", "", "AlraRen.Tealium.Android.Listeners.IAudienceUpdateListenerInvoker")]
	public partial interface IAudienceUpdateListener : ICollectUpdateListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.collect.listeners']/interface[@name='AudienceUpdateListener']/method[@name='onAudienceUpdate' and count(parameter)=2 and parameter[1][@type='com.tealium.collect.attribute.AudienceAttribute'] and parameter[2][@type='com.tealium.collect.attribute.AudienceAttribute']]"
		[Register ("onAudienceUpdate", "(Lcom/tealium/collect/attribute/AudienceAttribute;Lcom/tealium/collect/attribute/AudienceAttribute;)V", "GetOnAudienceUpdate_Lcom_tealium_collect_attribute_AudienceAttribute_Lcom_tealium_collect_attribute_AudienceAttribute_Handler:AlraRen.Tealium.Android.Listeners.IAudienceUpdateListenerInvoker, AlraRen.Tealium.Android")]
		void OnAudienceUpdate (AudienceAttribute p0, AudienceAttribute p1);

	}
}
