/*
 * Implements the Android actions for cheat codes. Each override receives the entered cheat value
 * and does one thing. One opens an extra page and another opens a test article through the
 * navigation service. One posts an in-app message event and another sets the inappdebug tag
 * through the push notification service. The last starts WhoAmiActivity from the current activity.
 */
using Android.Content;
using Android.Runtime;
using OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.Components.UI.Dialogs;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Activity;
using OBDEZA.MobileApps.NewsApp.Menu;
using OBDEZA.MobileApps.NewsApp.Navigation;

namespace OBDEZA.MobileApps.NewsApp.Android.Menu
{
	public class CheatCodeService : BaseCheatCodeService
	{
		private readonly NavigationService _navigationService;
		private readonly IPushNotifications _pushNotifications;

		public CheatCodeService(ITriggerCheatCodeService triggerCheatCodeService, NavigationService navigationService, ISettingsStorage settingsStorage, IDialogService dialogService,
            IPushNotifications pushNotifications) : base(triggerCheatCodeService, settingsStorage, dialogService)
        {
			_pushNotifications = pushNotifications;
			_navigationService = navigationService;
		}

		protected override void TriggerExtraPageCheat(string cheatCodeValue)
		{
			// The cheat value is passed on unchanged as the navigation parameter for the extra
			// page.
			_navigationService.NavigateTo(NavigationPage.ExtraPage, parameter: cheatCodeValue);
		}

		protected override void TriggerInAppMessageCheat(string cheatCodeValue)
		{
			// The cheat value is used directly as the event name posted to the push notification
			// service.
			_pushNotifications.PostEvent(cheatCodeValue);
		}

		protected override void TriggerTestArticleCheat(string cheatCodeValue)
		{
			_navigationService.NavigateToSingleArticle(cheatCodeValue, false);
		}

		protected override void TriggerInAppDebug(string cheatCodeValue)
		{
			// Sets the boolean tag named inappdebug, with the cheat value passed as given.
			_pushNotifications.SendBooleanTags("inappdebug", cheatCodeValue);
		}
		
		protected override void WhoAmi()
		{
			// The explicit intent is built from and started on the app's current activity, so one
			// must be in the foreground.
			Intent intent = new Intent(NewsAppApplication.Instance.CurrentActivity, typeof(WhoAmiActivity));
			NewsAppApplication.Instance.CurrentActivity.StartActivity(intent);
		}
	}
}
