/*
 * Supplies brand-specific URLs and identifiers. Each URL property asks the injected settings
 * service for a value by SettingIdentifier on every read, passing a built-in default string. The
 * last three identifiers are fixed constants that no setting can change. Nothing is cached here,
 * so a changed setting shows up the next time a property is read.
 */
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Configuration
{
    public class BrandConfig : IBrandConfig
    {
		/// <summary>
		/// Source of every overridable value below; the getters query it again on each access
		/// instead of storing results.
		/// </summary>
		private readonly ISettingsService _settingsService;

		public BrandConfig(ISettingsService settingsService)
		{
			_settingsService = settingsService;
		}

        /// <summary>
        /// Pattern used by every URL property here: the second argument is the default value passed
        /// to GetSetting along with the identifier.
        /// </summary>
        public string CDNURL => _settingsService.GetSetting<string>(SettingIdentifier.CDNURL, "http://cdn.dailycourier.example");

	    public string FacebookURL => _settingsService.GetSetting<string>(SettingIdentifier.FacebookURL, "http://m.facebook.com/dailycourier");

	    public string SupportUrl => _settingsService.GetSetting<string>(SettingIdentifier.SupportUrl, "http://m.dailycourier.example/faq-news");

        public string TrackingURL => _settingsService.GetSetting<string>(SettingIdentifier.TrackingUrl, "http://newsapp.dailycourier.example");

	    public string TwitterURL => _settingsService.GetSetting<string>(SettingIdentifier.TwitterUrl, "http://m.twitter.com/dailycourier");

	    public string InstagramURL => _settingsService.GetSetting<string>(SettingIdentifier.InstagramUrl, "");

	    public string LoginUrl => _settingsService.GetSetting<string>(SettingIdentifier.LoginUrl, "https://interactief.dailycourier.example/optiext/optiextension.dll?ID=YOUR_OPTIEXTENSION_ID&source=APPtolpoort&menu=1");

	    public string ToolboxUrl => _settingsService.GetSetting<string>(SettingIdentifier.ToolboxUrl, "https://interactief.dailycourier.example/conversiontoolbox/#toolboxaction#.aspx?source=marlin");

	    public string PaywallUrl => _settingsService.GetSetting<string>(SettingIdentifier.PaywallBaseUrl, "https://interactief.dailycourier.example/optiext/optiextension.dll?ID=YOUR_OPTIEXTENSION_ID&source=APPtolpoort");

	    public string PrivacyAndConditionsUrl => _settingsService.GetSetting<string>(SettingIdentifier.PrivacyAndConditionsUrl, "http://publisher.example/privacy-policy-av");

	    /// <summary>
	    /// Unlike the properties above, these three values are compiled in and are not read from
	    /// settings.
	    /// </summary>
	    public string GoogleAnalyticsTrackingId => "YOUR_GOOGLE_ANALYTICS_TRACKING_ID";
        public string FacebookAppName => "Daily Courier";
        public string FacebookAppId => "YOUR_FACEBOOK_APP_ID";
    }
}
