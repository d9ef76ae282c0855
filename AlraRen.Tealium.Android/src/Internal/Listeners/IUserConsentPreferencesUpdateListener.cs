using Android.Runtime;

using AlraRen.Tealium.Android.Internal.Data;

namespace AlraRen.Tealium.Android.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='UserConsentPreferencesUpdateListener']"
	[Register ("com/tealium/internal/listeners/UserConsentPreferencesUpdateListener", "", "AlraRen.Tealium.Android.Internal.Listeners.IUserConsentPreferencesUpdateListenerInvoker")]
	public partial interface IUserConsentPreferencesUpdateListener : IBackgroundListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.listeners']/interface[@name='UserConsentPreferencesUpdateListener']/method[@name='onUserConsentPreferencesUpdate' and count(parameter)=1 and parameter[1][@type='com.tealium.internal.data.UserConsentPreferences']]"
		[Register ("onUserConsentPreferencesUpdate", "(Lcom/tealium/internal/data/UserConsentPreferences;)V", "GetOnUserConsentPreferencesUpdate_Lcom_tealium_internal_data_UserConsentPreferences_Handler:AlraRen.Tealium.Android.Internal.Listeners.IUserConsentPreferencesUpdateListenerInvoker, AlraRen.Tealium.Android")]
		void OnUserConsentPreferencesUpdate (UserConsentPreferences p0);

	}
}
