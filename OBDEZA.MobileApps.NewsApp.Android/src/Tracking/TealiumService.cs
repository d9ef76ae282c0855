/*
 * Forwards data layers to one Tealium instance. Init builds that instance from the account,
 * profile, environment and base URL settings, and the two track methods pass each layer on, keyed
 * by its event action or page title. If Init never ran or Tealium.Config.Create returned null,
 * _tealium stays null and every track call does nothing.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Tracking
{
    using System.Collections.Generic;
    using System.Linq;
    using AlraRen.Tealium.Android;
    using OBDEZA.MobileApps.Components.GDPR;
    using OBDEZA.MobileApps.Components.IDFA;
    using OBDEZA.MobileApps.Components.Tracking.Partners;
    using OBDEZA.MobileApps.NewsApp.Tracking;
    using OBDEZA.MobileApps.Utilities;

    /// <summary>
    /// Hands the prepared data layers to the Tealium library: events by their action, views by
    /// their page title.
    /// </summary>
    public class TealiumService : BaseTealiumService, ITealiumService
    {
        private const string InstanceKey = "main";

        private Tealium _tealium;

        public TealiumService(ITrackingPartnerConfiguration configuration, IDeviceInformation deviceInfo,
            IGDPRUserContractService gdprUserContractService, IIDFAService idfaService)
            : base(configuration, deviceInfo, gdprUserContractService, idfaService)
        {
        }

        public override void Init(object application)
        {
            var config = Tealium.Config.Create((global::Android.App.Application)application,
                Configuration[ConfigurationProperty.AccountName],
                Configuration[ConfigurationProperty.ProfileName],
                Configuration[ConfigurationProperty.EnvironmentName]);
            config?.SetOverrideTagManagementUrl(Configuration[ConfigurationProperty.BaseUrl]);
            _tealium = config == null ? null : Tealium.CreateInstance(InstanceKey, config);
        }

        public override void TrackEvent(IDictionary<string, string> dl, object obj)
        {
            // When _tealium is null the arguments, including the key lookup, are not evaluated.
            // Otherwise a layer without "event_action" throws KeyNotFoundException.
            _tealium?.TrackEvent(dl["event_action"], ToData(dl));
        }

        public override void TrackView(IDictionary<string, string> dl, object obj)
        {
            _tealium?.TrackView(dl["page_title"], ToData(dl));
        }

        private static IDictionary<string, object> ToData(IDictionary<string, string> dl)
        {
            // Copies the layer into a new dictionary with object values: {"page_title": "Home"}
            // becomes the same pair typed as object, the shape the Tealium calls take.
            return dl.ToDictionary(entry => entry.Key, entry => (object)entry.Value);
        }
    }
}
