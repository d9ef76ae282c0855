using Android.Runtime;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='MobileCompanionUpdateListener']"
	[Register ("com/tealium/internal/listeners/MobileCompanionUpdateListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IMobileCompanionUpdateListenerInvoker")]
	public partial interface IMobileCompanionUpdateListener : IMainListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='MobileCompanionUpdateListener']/method[@name='onMobileCompanionUpdate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onMobileCompanionUpdate", "(Z)V", "GetOnMobileCompanionUpdate_ZHandler:AlraRen.Tealium.Android.Internal.Listeners.IMobileCompanionUpdateListenerInvoker, AlraRen.Tealium.Android")]
		void OnMobileCompanionUpdate (bool p0);

	}
}
