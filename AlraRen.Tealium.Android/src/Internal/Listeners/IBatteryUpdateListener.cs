using Android.Runtime;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='BatteryUpdateListener']"
	[Register ("com/tealium/internal/listeners/BatteryUpdateListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IBatteryUpdateListenerInvoker")]
	public partial interface IBatteryUpdateListener : IBackgroundListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='BatteryUpdateListener']/method[@name='onBatteryUpdate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onBatteryUpdate", "(Z)V", "GetOnBatteryUpdate_ZHandler:AlraRen.Tealium.Android.Internal.Listeners.IBatteryUpdateListenerInvoker, AlraRen.Tealium.Android")]
		void OnBatteryUpdate (bool p0);

	}
}
