/*
 * Forwards every ITealiumService member to an injected inner service and also exposes the
 * ITrackingPartner interface. It adds no state or logic of its own.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Components.Tracking.Partners;

namespace OBDEZA.MobileApps.NewsApp.Tracking
{
	public class TealiumService : ITealiumService, ITrackingPartner
	{
		private readonly ITealiumService _tealiumService;

		/// <summary>
		/// Stored without a null check; every member dereferences it.
		/// </summary>
		public TealiumService(ITealiumService tealiumService)
		{
			_tealiumService = tealiumService;
		}

		public Dictionary<string, string> Configuration => _tealiumService.Configuration;
		public bool Enabled
		{
			get => _tealiumService.Enabled;
			// Writes straight through, so toggling Enabled here changes the inner service.
			set => _tealiumService.Enabled = value;
		}

		public bool HandleTrackEvent => _tealiumService.HandleTrackEvent;

		public bool HandleTrackView => _tealiumService.HandleTrackView;

		public void Init(object application)
		{
			_tealiumService.Init(application);
		}

		public async Task TrackEvent(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
		{
			// Awaits the inner task, so its exceptions reach the caller unchanged.
			await _tealiumService.TrackEvent(dataLayer, sessionInfo, navigationInfo, obj);
		}

		public async Task TrackView(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
		{
			await _tealiumService.TrackView(dataLayer, sessionInfo, navigationInfo, obj);
		}
	}
}
