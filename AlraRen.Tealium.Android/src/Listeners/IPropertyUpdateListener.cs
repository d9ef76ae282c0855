using Android.Runtime;

using AlraRen.Tealium.Android.Attribute;

namespace AlraRen.Tealium.Android.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.collect.listeners']/interface[@name='PropertyUpdateListener']"
	[Register ("com/tealium/collect/listeners/PropertyUpdateListener", "", "AlraRen.Tealium.Android.Listeners.IPropertyUpdateListenerInvoker")]
	public partial interface IPropertyUpdateListener : ICollectUpdateListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.collect.listeners']/interface[@name='PropertyUpdateListener']/method[@name='onPropertyUpdate' and count(parameter)=2 and parameter[1][@type='com.tealium.collect.attribute.PropertyAttribute'] and parameter[2][@type='com.tealium.collect.attribute.PropertyAttribute']]"
		[Register ("onPropertyUpdate", "(Lcom/tealium/collect/attribute/PropertyAttribute;Lcom/tealium/collect/attribute/PropertyAttribute;)V", "GetOnPropertyUpdate_Lcom_tealium_collect_attribute_PropertyAttribute_Lcom_tealium_collect_attribute_PropertyAttribute_Handler:AlraRen.Tealium.Android.Listeners.IPropertyUpdateListenerInvoker, AlraRen.Tealium.Android")]
		void OnPropertyUpdate (PropertyAttribute p0, PropertyAttribute p1);

	}
}
