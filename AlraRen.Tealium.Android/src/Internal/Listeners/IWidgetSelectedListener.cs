using Android.Runtime;

using Android.Views;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='WidgetSelectedListener']"
	[Register ("com/tealium/internal/listeners/WidgetSelectedListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IWidgetSelectedListenerInvoker")]
	public partial interface IWidgetSelectedListener : IMainListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='WidgetSelectedListener']/method[@name='onWidgetSelected' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onWidgetSelected", "(Landroid/view/View;)V", "GetOnWidgetSelected_Landroid_view_View_Handler:AlraRen.Tealium.Android.Internal.Listeners.IWidgetSelectedListenerInvoker, AlraRen.Tealium.Android")]
		void OnWidgetSelected (View p0);

	}
}
