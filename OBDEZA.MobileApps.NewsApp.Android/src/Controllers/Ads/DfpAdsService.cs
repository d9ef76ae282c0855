/*
 * Loads Google Ad Manager ads on Android and turns each result into a View for the shared ad
 * service base class. BuildNewAdView first builds an AdManagerAdRequest from the base targeting,
 * Cxense segments, an optional content URL and a non-personalised flag. LoadAd then registers
 * banner and custom-format handlers on one AdLoader and waits on a TaskCompletionSource that the
 * first callback completes. Banner results come back as AdManagerAdView, custom-format results are
 * turned into views by NativeAdViewFactory, and failures or exceptions end in null. GetHeightForAd
 * reads finished views from the base class's CachedAdViews.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.AdManager;
using Android.Gms.Ads.Formats;
using Android.Gms.Ads.NativeAd;
using Android.Views;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.NewsApp.Advertisement;
using OBDEZA.MobileApps.NewsApp.Cxense.Interface;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Helpers;
using Java.Lang;
using AdSize = OBDEZA.MobileApps.NewsApp.Models.ViewModels.AdSize;
using Exception = System.Exception;
using Object = Java.Lang.Object;
using String = System.String;

namespace OBDEZA.MobileApps.NewsApp.Android.Controllers.Ads
{
    /// <summary>
    /// Adapts the SDK's Java listener for loaded Ad Manager banner views to a C# delegate; it
    /// derives from Java.Lang.Object so the SDK can hold and call it.
    /// </summary>
    public class AdManagerAdViewLoader : Object, IOnAdManagerAdViewLoadedListener
    {
        private readonly Action<AdManagerAdView> _adLoadedAction;

        public AdManagerAdViewLoader(Action<AdManagerAdView> adLoaded)
        {
            _adLoadedAction = adLoaded;
        }

        public void OnAdManagerAdViewLoaded(AdManagerAdView adManagerAdView)
        {
            _adLoadedAction(adManagerAdView);
        }
    }
    
    /// <summary>
    /// Adapts the SDK's Java listener for loaded custom-format ads to a C# delegate; a null
    /// delegate turns the callback into a no-op.
    /// </summary>
    public class NativeTemplateLoader : Object, INativeCustomFormatAdOnCustomFormatAdLoadedListener
    {
        private readonly Action<INativeCustomFormatAd> _adLoadedAction;

        public NativeTemplateLoader(Action<INativeCustomFormatAd> adLoaded)
        {
            _adLoadedAction = adLoaded;
        }

        public void OnCustomFormatAdLoaded(INativeCustomFormatAd nativeCustomFormatAd)
        {
            _adLoadedAction?.Invoke(nativeCustomFormatAd);
        }
    }

    public class DfpAdsService : BaseDfpService<View?, AdManagerAdRequest>
    {
        private readonly ICxenseConfiguration _cxenseConfiguration;
        private readonly IGDPRUserContractService _gdprUserContractService;
        /// <summary>
        /// Created once per service instance; its constructor resolves configuration from
        /// App.Container, so that container must be built before this service is constructed.
        /// </summary>
        private readonly NativeAdViewFactory _nativeAdViewFactory;

        public DfpAdsService(IDeviceInformation deviceInformation, IDispatchOnUIThread dispatcher, IAuthenticationService authenticationService, ISettingsService settingsService, ICxenseConfiguration cxenseConfiguration, IGDPRUserContractService gdprUserContractService, ICxenseService cxenseService, Components.IDFA.IIDFAService idfaService)
            : base(deviceInformation, dispatcher, authenticationService, settingsService, cxenseService, idfaService)
        {
            _cxenseConfiguration = cxenseConfiguration;
            _gdprUserContractService = gdprUserContractService;
            _nativeAdViewFactory = new NativeAdViewFactory();
        }

        /// <summary>
        /// A view counts as attached only while its Java peer still exists (a non-zero Handle) and
        /// it has a parent; the Handle test comes first so a released view is not asked for its
        /// parent.
        /// </summary>
        protected override bool AdViewIsAttached(View? adView)
        {
            return adView.Handle != IntPtr.Zero && adView.Parent != null;
        }

        protected override string PlatformTargetValue => "android";

        /// <summary>
        /// Returns the loaded ad view, or null on any failure: exceptions from request building or
        /// loading are caught, and all but cancellations are logged as warnings. The Application
        /// context is used rather than an activity, and ConfigureAwait(false) means the result may
        /// come back off the UI thread.
        /// </summary>
        public override async Task<View?> BuildNewAdView(string advertisementType, string adUnitId, IEnumerable<AdSize> adSizes, string[] customTemplateIds, IDictionary<string, string> customTargeting, string slot = null, CancellationToken cancellationToken = default)
        {
            try
            {
                var adRequest = await BuildAdRequest(customTargeting, advertisementType, slot, cancellationToken).ConfigureAwait(false);
                return await LoadAd(Application.Context, adUnitId, adRequest, adSizes, customTemplateIds, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                if (!(e is TaskCanceledException || e is OperationCanceledException))
                {
                    Logger.Warning(e, "DFP Android SDK exception");
                }
            }

            return null;
        }
        
        /// <summary>
        /// Bridges the SDK's callback-based loading to a task. One AdLoader gets three handlers,
        /// and each completes the same TaskCompletionSource with TrySetResult, so whichever fires
        /// first decides the result and later calls are ignored. A load failure completes with null
        /// rather than faulting the task.
        /// </summary>
        private Task<View?> LoadAd(Context context, string adUnitId, AdManagerAdRequest adRequest, IEnumerable<AdSize> adSizes, string[] customTemplateIds, CancellationToken cancellationToken = default)
        {
            var adTcs = new TaskCompletionSource<View?>();

            try
            {
                // Declared before assignment so the local functions below can capture these
                // variables; each callback clears its own reference once it has completed the
                // task.
                NativeTemplateLoader? nativeAdLoader = null;
                nativeAdLoader = new NativeTemplateLoader(OnCustomFormatAdLoaded);
                
                DfpAdListener? adListener = null;
                adListener = new DfpAdListener(OnFailedToLoad);

                AdManagerAdViewLoader? bannerAdViewLoader = null;
                bannerAdViewLoader = new AdManagerAdViewLoader(OnBannerAdLoaded);

                var builder = new AdLoader.Builder(context, adUnitId)
                    .ForAdManagerAdView(bannerAdViewLoader, adSizes.Select(ConvertAdSize).ToArray())
                    .WithAdListener(adListener);

                // An empty template list registers the single ID "0" instead, so a custom-format
                // handler is registered in both branches.
                if (customTemplateIds.Length == 0)
                {
                    builder.ForCustomFormatAd("0", nativeAdLoader!, null);
                }
                else
                {
                    foreach (var templateId in customTemplateIds)
                    {
                        builder.ForCustomFormatAd(templateId, nativeAdLoader!, null);
                    }
                }

                // Loading is asynchronous: this call returns at once, and the task completes later
                // from one of the callbacks below.
                builder.Build().LoadAd(adRequest);

                void OnBannerAdLoaded(AdManagerAdView ad)
                {
                    adTcs.TrySetResult(ad);
                    bannerAdViewLoader = null;
                }

                void OnCustomFormatAdLoaded(INativeCustomFormatAd ad)
                {
                    // The factory returns null for a format ID it does not handle, so such an ad
                    // completes the task with null, the same as a failure.
                    adTcs.TrySetResult(_nativeAdViewFactory.GetView(context, ad));
                    nativeAdLoader = null;
                }

                void OnFailedToLoad()
                {
                    adTcs.TrySetResult(null);
                    adListener = null;
                }
            }
            catch (Exception e)
            {
                // Exceptions thrown while setting up the loader fault the task; BuildNewAdView
                // catches them and returns null.
                adTcs.SetException(e);
            }

            return adTcs.Task;
        }
        
        /// <summary>
        /// Builds the request in a fixed order: base targeting pairs, then Cxense segments, then
        /// the content URL, then the non-personalised-ads extra. With null customTargeting no
        /// content URL is set.
        /// </summary>
        private async Task<AdManagerAdRequest> BuildAdRequest(IDictionary<string, string> customTargeting, string advertisementType = null, string slot = null, CancellationToken cancellationToken = default)
        {
            var adRequestTargetingParameters = await BuildTargeting(customTargeting, advertisementType, slot, cancellationToken).ConfigureAwait(false);

            var builder = new AdManagerAdRequest.Builder();
            
            foreach (var (key, value) in adRequestTargetingParameters)
            {
                builder.AddCustomTargeting(key, value);
            }

            // The enabled check reads the base class's CxenseConfiguration, while the targeting
            // key comes from the injected _cxenseConfiguration; a null segment result adds
            // nothing.
            if (CxenseConfiguration.IsEnabled)
            {
                var segments = await CxenseService.GetSegmentsForUser();
                if (segments != null)
                {
                    builder.AddCustomTargeting(_cxenseConfiguration.CxenseSegmentKey, segments.ToList());
                }
            }

            // The content URL is MobileDomainURL with the url value appended as is, with no
            // separator added; for a url value of "/a/b" it is MobileDomainURL followed by "/a/b".
            if (customTargeting != null && customTargeting.ContainsKey("url"))
            {
                var customUrl = AppConfig.MobileDomainURL + customTargeting["url"];
                builder.SetContentUrl(customUrl);
            }

            // Without GDPR approval for personalised ads, "npa" set to "1" in the AdMob adapter's
            // network extras asks the Google Mobile Ads SDK for non-personalised ads.
            if (!_gdprUserContractService.PersonalisedAdsApproved)
            {
                var bundle = new global::Android.OS.Bundle();
                bundle.PutString("npa", "1");

                builder.AddNetworkExtrasBundle(Class.FromType(typeof(Google.Ads.Mediation.Admob.AdMobAdapter)), bundle);
            }
            
            return builder.Build();
        }

        public override float GetHeightForAd(IAdViewModel adViewModel)
        {
            return GetHeightForAd(adViewModel.AdvertisementType, adViewModel.AdUnitId, adViewModel.Slot);
        }

        /// <summary>
        /// Height comes from the cached view stored under the key BuildAdKey makes from type, unit
        /// ID and slot. Only AdManagerAdView results give a height: the loaded AdSize wins, then
        /// the first configured size. A missing cache entry, a custom-format view or a view with no
        /// sizes gives 0.
        /// </summary>
        public override float GetHeightForAd(string advertisementType, string adUnitId, string slot)
        {
            var key = BuildAdKey(advertisementType, adUnitId, slot);

            if (CachedAdViews.TryGetValue(key, out var view))
            {
                var adManagerAdView = view as AdManagerAdView;

                if (adManagerAdView != null)
                {
                    if (adManagerAdView.AdSize != null)
                    {
                        return adManagerAdView.AdSize.Height;
                    }
                    
                    var firstAdSize = adManagerAdView.GetAdSizes().FirstOrDefault();

                    if (firstAdSize != null)
                    {
                        return firstAdSize.Height;
                    }
                }
            }

            return 0;
        }
        
        /// <summary>
        /// Fluid sizes map to the SDK's Fluid size and ignore their width and height; every other
        /// size is passed through as width by height, e.g. 320 by 50.
        /// </summary>
        private global::Android.Gms.Ads.AdSize ConvertAdSize(AdSize adSize)
        {
            if (adSize.AdSizeType == AdSizeType.Fluid)
            {
                return global::Android.Gms.Ads.AdSize.Fluid;
            }

            return new global::Android.Gms.Ads.AdSize(adSize.Width, adSize.Height);
        }

        /// <summary>
        /// Null or already released views are skipped. The view is detached from its parent first,
        /// and only AdManagerAdView banners are also destroyed; custom-format views are only
        /// detached.
        /// </summary>
        protected override void DestroyAdView(View? adView)
        {
            if (adView == null || adView.Handle == IntPtr.Zero) return;

            if (adView.Parent is ViewGroup parentViewGroup)
            {
                parentViewGroup.RemoveView(adView);
            }

            if (adView is AdManagerAdView adManagerAdView)
            {
                adManagerAdView.Destroy();
            }
        }
    }
}
