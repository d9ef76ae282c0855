/*
 * Base for a tracking partner that handles views and ignores events; it builds a tag dictionary
 * for each page view and leaves sending to derived classes. TrackView fetches the advertising and
 * vendor device IDs, passes them through ToMD5Hash and Truncate(16), and keeps the results in
 * fields. It then fills TrackViewTags from configuration, the data layer and the user's login and
 * subscription state.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.IDFA;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Components.Tracking.Partners;
using OBDEZA.MobileApps.Utilities;

namespace OBDEZA.MobileApps.NewsApp.Tracking
{
    public abstract class BaseNOBOService : TrackingPartner
    {
        private readonly IAuthenticationController _tripleAAuthenticationController;
        private readonly IDeviceInformation _deviceInformation;
        private readonly IIDFAService _idfaService;
        private string _idfa;
        private string _idfv;

        public override bool HandleTrackEvent => false;
        public override bool HandleTrackView => true;

        /// <summary>
        /// Replaced with a new dictionary on every TrackView. This class writes it but never sends
        /// it; derived classes can read it because it is protected.
        /// </summary>
        protected Dictionary<string, string> TrackViewTags;

        public struct ConfigurationProperty
        {
            public const string C2Value = "C2Value";
            public const string Secret = "Secret";
            public const string Domain = "Domain";
            public const string MediaBrand = "MediaBrand";
        }

        protected BaseNOBOService(
            ITrackingPartnerConfiguration configuration,
            IAuthenticationController tripleAAuthenticationController,
            IDeviceInformation deviceInformation,
            IIDFAService idfaService,
            params string[] mandatoryKeys)
            : base(configuration, mandatoryKeys)
        {
            _tripleAAuthenticationController = tripleAAuthenticationController;
            _deviceInformation = deviceInformation;
            _idfaService = idfaService;
        }

        public override Task TrackEvent(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            return Task.CompletedTask;
        }

        public override async Task TrackView(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            // Only the first view awaits RequestIdfa and GetVendorId. Later views reuse the cached
            // shortened hashes.
            if (_idfa == null)
            {
                var deviceAdvertisementId = await _idfaService.RequestIdfa().ConfigureAwait(false);
                _idfa = deviceAdvertisementId.ToMD5Hash().Truncate(16);
            }

            if (_idfv == null)
            {
                var vendorId = _deviceInformation.GetVendorId();
                _idfv = vendorId.ToMD5Hash().Truncate(16);
            }

            // dataLayer is dereferenced here without a null check, so it must be non-null.
            // Configuration is indexed with literals equal to the ConfigurationProperty constants.
            // Tags nb_22 to nb_24 hold y or n, and the subscription and login flags are read fresh
            // at each view.
            TrackViewTags = new Dictionary<string, string>
            {
                {"c2", Configuration["C2Value"]},
                {"c8", dataLayer.PageTitle},
                {"ns_site", "total"},
                {"nb_01", "spc"},
                {"nb_02", "Sample Press Company"},
                {"nb_11", "app"},
                {"nb_12", Configuration["Domain"]},
                {"nb_21", dataLayer.PublicationDate},
                {"nb_22", dataLayer.IsPlus ? "y" : "n"},
                {"nb_23", _tripleAAuthenticationController.IsUserSubscribed ? "y" : "n"},
                {"nb_24", _tripleAAuthenticationController.IsAccountLoggedIn ? "y" : "n"},
                {"nb_25", Configuration["MediaBrand"]},
                {"nb_26", ""},
                {"nb_27", "Nieuws en actualiteit"},
                {"nb_28", dataLayer.PageType},
                {"nb_29", "general"},
                {"nb_idfa", _idfa},
                {"nb_idfv", _idfv}
            };
        }
    }
}
