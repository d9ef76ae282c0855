namespace OBDEZA.MobileApps.NewsApp.Android.Tracking
{
    using OBDEZA.MobileApps.Components.Authentication;
    using OBDEZA.MobileApps.Components.IDFA;
    using OBDEZA.MobileApps.Components.Tracking.Partners;
    using OBDEZA.MobileApps.NewsApp.Tracking;
    using OBDEZA.MobileApps.Utilities;

    /// <summary>
    /// The NOBO audience measurement of the TALDAVEX brands. The shared base builds the tags of
    /// each page view; the measurement SDK they are meant for has no binding in this code.
    /// </summary>
    public class NOBOService : BaseNOBOService
    {
        public NOBOService(ITrackingPartnerConfiguration configuration, IAuthenticationController authenticationController,
            IDeviceInformation deviceInformation, IIDFAService idfaService)
            : base(configuration, authenticationController, deviceInformation, idfaService,
                   ConfigurationProperty.C2Value, ConfigurationProperty.Domain, ConfigurationProperty.MediaBrand)
        {
        }

        public override void Init(object application)
        {
        }
    }
}
