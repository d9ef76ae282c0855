using Android.Runtime;

using AlraRen.Tealium.Android.Attribute;

namespace AlraRen.Tealium.Android.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.collect.listeners']/interface[@name='MetricUpdateListener']"
	[Register ("com/tealium/collect/listeners/MetricUpdateListener", "", "AlraRen.Tealium.Android.Listeners.IMetricUpdateListenerInvoker")]
	public partial interface IMetricUpdateListener : ICollectUpdateListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.collect.listeners']/interface[@name='MetricUpdateListener']/method[@name='onMetricUpdate' and count(parameter)=2 and parameter[1][@type='com.tealium.collect.attribute.MetricAttribute'] and parameter[2][@type='com.tealium.collect.attribute.MetricAttribute']]"
		[Register ("onMetricUpdate", "(Lcom/tealium/collect/attribute/MetricAttribute;Lcom/tealium/collect/attribute/MetricAttribute;)V", "GetOnMetricUpdate_Lcom_tealium_collect_attribute_MetricAttribute_Lcom_tealium_collect_attribute_MetricAttribute_Handler:AlraRen.Tealium.Android.Listeners.IMetricUpdateListenerInvoker, AlraRen.Tealium.Android")]
		void OnMetricUpdate (MetricAttribute p0, MetricAttribute p1);

	}
}
