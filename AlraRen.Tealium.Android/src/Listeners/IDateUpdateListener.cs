using Android.Runtime;

using AlraRen.Tealium.Android.Attribute;

namespace AlraRen.Tealium.Android.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.collect.listeners']/interface[@name='DateUpdateListener']"
	[Register ("com/tealium/collect/listeners/DateUpdateListener", "", "AlraRen.Tealium.Android.Listeners.IDateUpdateListenerInvoker")]
	public partial interface IDateUpdateListener : ICollectUpdateListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.collect.listeners']/interface[@name='DateUpdateListener']/method[@name='onDateUpdate' and count(parameter)=2 and parameter[1][@type='com.tealium.collect.attribute.DateAttribute'] and parameter[2][@type='com.tealium.collect.attribute.DateAttribute']]"
		[Register ("onDateUpdate", "(Lcom/tealium/collect/attribute/DateAttribute;Lcom/tealium/collect/attribute/DateAttribute;)V", "GetOnDateUpdate_Lcom_tealium_collect_attribute_DateAttribute_Lcom_tealium_collect_attribute_DateAttribute_Handler:AlraRen.Tealium.Android.Listeners.IDateUpdateListenerInvoker, AlraRen.Tealium.Android")]
		void OnDateUpdate (DateAttribute p0, DateAttribute p1);

	}
}
