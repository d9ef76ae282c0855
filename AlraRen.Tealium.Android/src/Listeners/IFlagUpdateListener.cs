using Android.Runtime;

using AlraRen.Tealium.Android.Attribute;

namespace AlraRen.Tealium.Android.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.collect.listeners']/interface[@name='FlagUpdateListener']"
	[Register ("com/tealium/collect/listeners/FlagUpdateListener", "", "AlraRen.Tealium.Android.Listeners.IFlagUpdateListenerInvoker")]
	public partial interface IFlagUpdateListener : ICollectUpdateListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.collect.listeners']/interface[@name='FlagUpdateListener']/method[@name='onFlagUpdate' and count(parameter)=2 and parameter[1][@type='com.tealium.collect.attribute.FlagAttribute'] and parameter[2][@type='com.tealium.collect.attribute.FlagAttribute']]"
		[Register ("onFlagUpdate", "(Lcom/tealium/collect/attribute/FlagAttribute;Lcom/tealium/collect/attribute/FlagAttribute;)V", "GetOnFlagUpdate_Lcom_tealium_collect_attribute_FlagAttribute_Lcom_tealium_collect_attribute_FlagAttribute_Handler:AlraRen.Tealium.Android.Listeners.IFlagUpdateListenerInvoker, AlraRen.Tealium.Android")]
		void OnFlagUpdate (FlagAttribute p0, FlagAttribute p1);

	}
}
