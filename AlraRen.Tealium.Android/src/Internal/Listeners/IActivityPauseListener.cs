using Android.Runtime;

using Android.App;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='ActivityPauseListener']"
	[Register ("com/tealium/internal/listeners/ActivityPauseListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IActivityPauseListenerInvoker")]
	public partial interface IActivityPauseListener : IMainListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='ActivityPauseListener']/method[@name='onActivityPause' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityPause", "(Landroid/app/Activity;)V", "GetOnActivityPause_Landroid_app_Activity_Handler:AlraRen.Tealium.Android.Internal.Listeners.IActivityPauseListenerInvoker, AlraRen.Tealium.Android")]
		void OnActivityPause (Activity p0);

	}
}
