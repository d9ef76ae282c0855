/*
 * Supplies platform ad views through a per-key cache, with a single-slot semaphore so that only
 * one caller at a time touches the cache. GetAdView drops native sizes too large for the screen
 * and builds a key. It then reuses the cached view or asks the subclass's BuildNewAdView for a new
 * one. It returns null when the view is missing, already attached or the call is cancelled. Clear
 * runs through the UI dispatcher: it empties the cache, destroys each view and disposes the shared
 * AdRequest. BuildTargeting assembles the key/value targeting map for subclasses to attach to
 * their requests.
 */
using OBDEZA.MobileApps.Components.Permissions;
using OBDEZA.MobileApps.Components.IDFA;
using OBDEZA.MobileApps.NewsApp.Cxense.Interface;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Helpers;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.Advertisement
{
    public abstract class BaseDfpService<TAdView, TAdRequest> : IAdsService<TAdView> where TAdView : class, IDisposable where TAdRequest : class, IDisposable
    {
        readonly IDeviceInformation _deviceInfo;
        readonly IIDFAService _idfaService;

        /// <summary>
        /// Screen size in scale-independent units, used only to reject native ad sizes that would
        /// not fit.
        /// </summary>
        private readonly float _maxWidth;
        private readonly float _maxHeight;

        /// <summary>
        /// Targeting keys; the value paired with the "device" key comes from each subclass's
        /// PlatformTargetValue.
        /// </summary>
        protected const string PlatformTargetKey = "device";
        protected const string FixedTargetKey = "platform";
        protected const string FixedTargetValue = "app";
        protected const string Slotkey = "slot";
        protected const string SlotIdKey = "slot_id";
        private const string Evid = "evid";

        /// <summary>
        /// Called by Clear for every cached view, after the view has been removed from
        /// CachedAdViews.
        /// </summary>
        protected abstract void DestroyAdView(TAdView adView);

        /// <summary>
        /// GetAdView uses this to hold back a cached view that is already attached, unless the
        /// caller turns the check off.
        /// </summary>
        protected abstract bool AdViewIsAttached(TAdView adView);

        protected IDispatchOnUIThread Dispatcher { get; }

        protected IAppConfig AppConfig { get; }

        protected IAuthenticationService AuthenticationService { get; }

        protected ISettingsService SettingsService { get; }

        /// <summary>
        /// Keyed by BuildAdKey and guarded by _semaphoreSlim in GetAdView and Clear; the Dictionary
        /// itself has no locking.
        /// </summary>
        protected Dictionary<string, TAdView> CachedAdViews { get; } = new Dictionary<string, TAdView>();

        protected abstract string PlatformTargetValue { get; }

        protected ICxenseService CxenseService { get; }

        /// <summary>
        /// Shared between builds; Clear disposes it and sets it to null.
        /// </summary>
        protected TAdRequest AdRequest { get; set; }

        protected KeyValuePair<string, string> PreviewTargeting { get; } = new KeyValuePair<string, string>("preview", "true");

        protected ICxenseConfiguration CxenseConfiguration { get; }

        /// <summary>
        /// Plain concatenation without separators, e.g. type "banner", unit "/1/home", slot "top"
        /// gives "banner/1/hometop".
        /// </summary>
        protected string BuildAdKey(string advertisementType, string adUnitId = null, string slot = null)
        {
            return string.Concat(advertisementType, adUnitId ?? string.Empty, slot ?? string.Empty);
        }

        /// <summary>
        /// Count of one: GetAdView holds it across the await of BuildNewAdView, so a second request
        /// for the same key waits and then finds the view in the cache.
        /// </summary>
        private readonly SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1, 1);

        protected BaseDfpService(IDeviceInformation deviceInformation,
                                 IDispatchOnUIThread dispatcher,
                                 IAuthenticationService authenticationService,
                                 ISettingsService settingsService,
                                 ICxenseService cxenseService,
                                 IIDFAService idfaService)
        {
            AppConfig = new AppConfig();
            Dispatcher = dispatcher;
            AuthenticationService = authenticationService;
            SettingsService = settingsService;
            CxenseService = cxenseService;
            CxenseConfiguration = new CxenseConfiguration();

            _deviceInfo = deviceInformation;
            _idfaService = idfaService;
            // E.g. 1080 pixels at scale 3 gives 360.
            _maxWidth = deviceInformation.ScreenWidthPixels / deviceInformation.Scale;
            _maxHeight = deviceInformation.ScreenHeightPixels / deviceInformation.Scale;
        }

        public Task<TAdView> GetAdView(IAdViewModel adViewModel, bool checkAdViewAttached = true, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A null view model returns a completed null result without taking the semaphore.
            if (adViewModel == null)
                return Task.FromResult<TAdView>(null);

            return GetAdView(adViewModel.AdvertisementType,
                             adViewModel.AdUnitId,
                             adViewModel.AdSizes,
                             adViewModel.CustomTemplateIds,
                             adViewModel.CustomTargeting,
                             adViewModel.Slot,
                             checkAdViewAttached,
                             cancellationToken);
        }

        public async Task<TAdView> GetAdView(string advertisementType, string adUnitId, IEnumerable<AdSize> adSizes, string[] customTemplateIds, IDictionary<string, string> customTargeting, string slot = null, bool checkAdViewAttached = true, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This wait is outside the try. A cancellation during the wait escapes to the caller
            // uncaught, and the finally does not release a slot that was never taken.
            await _semaphoreSlim.WaitAsync(cancellationToken);

            try
            {
                if (cancellationToken.IsCancellationRequested || string.IsNullOrEmpty(adUnitId))
                    return null;

                // We remove the plus and make it open to everyone
                // We replace as it seems that we cannot change it in all cases
                if (adUnitId.Contains("ds-plus"))
                {
                    // Every "plus" in the id is replaced, e.g. "/123/ds-plus/home" becomes
                    // "/123/ds-live/home".
                    adUnitId = adUnitId.Replace("plus", "live");
                }

                var validSizes = new List<AdSize>();

                foreach (var adSize in adSizes)
                {
                    // Non-native sizes are always kept; native sizes are kept only if both
                    // dimensions fit the screen. If every size is rejected, an empty list is
                    // passed on.
                    if (adSize.AdSizeType != AdSizeType.Native || (adSize.Width <= _maxWidth && adSize.Height <= _maxHeight))
                    {
                        validSizes.Add(adSize);
                    }
                }

                var adKey = BuildAdKey(advertisementType, adUnitId, slot);

                TAdView adView;

                // The key ignores sizes, templates and targeting, so a cached view is returned
                // whatever those arguments are now.
                if (CachedAdViews.ContainsKey(adKey))
                {
                    CachedAdViews.TryGetValue(adKey, out adView);
                }
                else
                {
                    adView = await BuildNewAdView(advertisementType, adUnitId, validSizes, customTemplateIds, customTargeting, slot, cancellationToken).ConfigureAwait(false);

                    // A null view is cached too, so later calls with the same key return null
                    // without rebuilding until Clear runs.
                    CachedAdViews.Add(adKey, adView);
                }

                // If cancellation arrives after a build, the view stays cached, and the throw is
                // caught below and turned into null.
                cancellationToken.ThrowIfCancellationRequested();

                // Null for a missing view, or for an attached one when checkAdViewAttached is
                // true; otherwise the cached view.
                return adView == null || (checkAdViewAttached && AdViewIsAttached(adView)) ? null : adView;
            }
            catch (Exception ex)
            {
                // Cancellations are swallowed quietly; any other exception is logged. In both
                // cases the caller gets null.
                if (!(ex is TaskCanceledException) && !(ex is OperationCanceledException))
                    Logger.Trace(ex, $"[{nameof(BaseDfpService<TAdView, TAdRequest>)} - (GetAdView)]");

                return null;
            }
            finally
            {
                _semaphoreSlim.Release();
            }
        }

        public abstract Task<TAdView> BuildNewAdView(string advertisementType,
                                                     string adUnitId,
                                                     IEnumerable<AdSize> adSizes,
                                                     string[] customTemplateIds,
                                                     IDictionary<string, string> customTargeting,
                                                     string slot = null,
                                                     CancellationToken cancellationToken = default(CancellationToken));

        public virtual void Clear()
        {
            // The work waits on the same semaphore, so it cannot run in the middle of a GetAdView
            // call.
            Dispatcher.Invoke(async () =>
            {
                await _semaphoreSlim.WaitAsync();

                try
                {
                    // The cache is copied and emptied before views are destroyed, so nothing can
                    // fetch a view that is being torn down.
                    var cachedViews = new Dictionary<string, TAdView>(CachedAdViews);

                    CachedAdViews.Clear();

                    foreach (var adView in cachedViews)
                    {
                        DestroyAdView(adView.Value);
                    }

                    cachedViews = null;

                    AdRequest?.Dispose();
                    // Set to null so that a later Clear does not dispose the same request again.
                    AdRequest = null;
                }
                finally
                {
                    _semaphoreSlim.Release();
                }

            });

        }

        public abstract float GetHeightForAd(IAdViewModel adViewModel);

        public virtual Task<AdModel> GetAdModel(int index, AdWidgetViewModel adViewModel)
        {
            // Throws whenever a subclass does not override it.
            throw new Exception("Never call base");
        }

        public abstract float GetHeightForAd(string advertisementType, string adUnitId, string slot);

        ~BaseDfpService()
        {
            // Passes false, so Clear and the dispatcher are not used from the finalizer.
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Clear();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Clear has already been requested, so the finalizer is skipped.
            GC.SuppressFinalize(this);
        }

        protected Task<Dictionary<string, string>> BuildTargeting(IDictionary<string, string> customTargeting,
                                                           string advertisementType,
                                                           string slot,
                                                           CancellationToken cancellationToken = default(CancellationToken))
        {
            var targeting = new Dictionary<string, string>();

            if (customTargeting != null)
            {
                foreach (var item in customTargeting)
                {
                    // Dictionary.Add throws on a repeated key. Custom targeting that already holds
                    // "preview", "device", "platform", "evid", "slot", "slot_id" or
                    // "limitedadtracking" makes one of the later Adds below throw
                    // ArgumentException.
                    targeting.Add(item.Key, item.Value);
                }
            }

            if (AppConfig.Environment != Utilities.Configuration.Environment.Prod)
            {
                targeting.Add(PreviewTargeting.Key, PreviewTargeting.Value);
            }

            targeting.Add(PlatformTargetKey, PlatformTargetValue);
            targeting.Add(FixedTargetKey, FixedTargetValue);

            if (AuthenticationService.CurrentUser != null)
            {
                // Sent only when a user is signed in; otherwise the key is left out.
                var evid = AuthenticationService.CurrentUser.AccountId;
                targeting.Add(Evid, evid);
            }

            if (!string.IsNullOrEmpty(slot))
            {
                targeting.Add(Slotkey, slot);
            }

            if (!string.IsNullOrEmpty(advertisementType) && !string.IsNullOrEmpty(slot))
            {
                // Both values are needed, e.g. type "banner" and slot "2" give "ad_banner-2".
                targeting.Add(SlotIdKey, $"ad_{advertisementType}-{slot}");
            }

            // The value is "true" only when tracking is Authorized, otherwise "false";
            // bool.ToString gives "True" or "False", which is lowered here.
            targeting.Add("limitedadtracking", (_idfaService.GetTrackingAuthorizationStatus == TrackingAuthorizationStatus.Authorized).ToString().ToLower());

            return Task.FromResult(targeting);
        }
    }
}
