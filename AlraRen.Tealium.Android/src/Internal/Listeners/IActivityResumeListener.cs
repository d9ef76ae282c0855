using Android.Runtime;

using Android.App;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='ActivityResumeListener']"
	[Register ("com/tealium/internal/listeners/ActivityResumeListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IActivityResumeListenerInvoker")]
	public partial interface IActivityResumeListener : IMainListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='ActivityResumeListener']/method[@name='onActivityResume' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityResume", "(Landroid/app/Activity;)V", "GetOnActivityResume_Landroid_app_Activity_Handler:AlraRen.Tealium.Android.Internal.Listeners.IActivityResumeListenerInvoker, AlraRen.Tealium.Android")]
		void OnActivityResume (Activity p0);

	}
}
