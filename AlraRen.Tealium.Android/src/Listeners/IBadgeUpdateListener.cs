using Android.Runtime;

using AlraRen.Tealium.Android.Attribute;

namespace AlraRen.Tealium.Android.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.collect.listeners']/interface[@name='BadgeUpdateListener']"
	[Register ("com/tealium/collect/listeners/BadgeUpdateListener", "", "AlraRen.Tealium.Android.Listeners.IBadgeUpdateListenerInvoker")]
	public partial interface IBadgeUpdateListener : ICollectUpdateListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.collect.listeners']/interface[@name='BadgeUpdateListener']/method[@name='onBadgeUpdate' and count(parameter)=2 and parameter[1][@type='com.tealium.collect.attribute.BadgeAttribute'] and parameter[2][@type='com.tealium.collect.attribute.BadgeAttribute']]"
		[Register ("onBadgeUpdate", "(Lcom/tealium/collect/attribute/BadgeAttribute;Lcom/tealium/collect/attribute/BadgeAttribute;)V", "GetOnBadgeUpdate_Lcom_tealium_collect_attribute_BadgeAttribute_Lcom_tealium_collect_attribute_BadgeAttribute_Handler:AlraRen.Tealium.Android.Listeners.IBadgeUpdateListenerInvoker, AlraRen.Tealium.Android")]
		void OnBadgeUpdate (BadgeAttribute p0, BadgeAttribute p1);

	}
}
