/*
 * Runs two developer cheat codes. "briefing" opens the briefing screen; "dfpdebug" asks for an ad
 * unit id and then opens the Google Mobile Ads debug menu for it. Matching ignores case, and any
 * other value does nothing.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Gms.Ads;
using OBDEZA.MobileApps.Components.UI.Dialogs;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Menu;

namespace OBDEZA.MobileApps.NewsApp.Android.Menu
{
	public class TriggerCheatCodeService : ITriggerCheatCodeService
	{
		private readonly NavigationService _navigationService;
		private readonly IDialogService _dialogService;

		public TriggerCheatCodeService(NavigationService navigationService, IDialogService dialogService)
		{
			_navigationService = navigationService;
			_dialogService = dialogService;
		}

		public void TriggerCheatCode(string cheatCodeValue)
		{
			switch (cheatCodeValue.ToLower())
			{
				case "briefing":
					var briefingArticleId = cheatCodeValue.Split(':').LastOrDefault();
					_navigationService.NavigateToBriefing(true, briefingArticleId);
					break;
				case "dfpdebug":
					// Started on the thread pool and not awaited, so TriggerCheatCode returns
					// before the input dialog appears.
					Task.Run(TriggerDfpDebugAlert);
					break;
			}
		}

		private async Task TriggerDfpDebugAlert()
		{
			// The ad unit id the user enters is passed straight to PresentDfpDebugMenu.
			await _dialogService.ShowInputAlertAsync("DFP Debug", "Geef de AdUnitId in voor de ad die je wil debuggen:", "Ok", "", adUnitId => PresentDfpDebugMenu(adUnitId));
		}

		private void PresentDfpDebugMenu(string adUnitId)
		{
			Context context = global::Android.App.Application.Context;
			// The Mobile Ads SDK is initialized with the application context before opening the
			// debug menu for the entered ad unit id.
			MobileAds.Initialize(context);
			MobileAds.OpenDebugMenu(context, adUnitId);
		}
	}
}
