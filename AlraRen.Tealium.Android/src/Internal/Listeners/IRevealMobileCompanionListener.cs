using Android.Runtime;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='RevealMobileCompanionListener']"
	[Register ("com/tealium/internal/listeners/RevealMobileCompanionListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IRevealMobileCompanionListenerInvoker")]
	public partial interface IRevealMobileCompanionListener : IMainListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='RevealMobileCompanionListener']/method[@name='onRevealMobileCompanion' and count(parameter)=0]"
		[Register ("onRevealMobileCompanion", "()V", "GetOnRevealMobileCompanionHandler:AlraRen.Tealium.Android.Internal.Listeners.IRevealMobileCompanionListenerInvoker, AlraRen.Tealium.Android")]
		void OnRevealMobileCompanion ();

	}
}
