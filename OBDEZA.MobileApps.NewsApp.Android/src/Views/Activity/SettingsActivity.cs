/*
 * Builds the settings screen inside the modal toolbar layout, with each label taken from the
 * settings service's words. The push segments come from the push notification manager, and each
 * one gets its own item view in the categories container. The briefing switch starts from the
 * manager's state, and each later change only publishes a toggle event. The privacy entry opens
 * the consent preferences. The privacy-and-conditions and questions entries open the brand's URLs
 * through the link handler. The app version and device id are shown as read-only text.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Events;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views.Default;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using PubSub;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// The settings: a switch per push category, the briefing switch, the privacy preferences, the
    /// privacy-and-conditions and questions pages, and the app version and device id.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class SettingsActivity : BaseToolbarActivity
    {
        private readonly IPushNotificationManager _pushNotificationManager;
        private readonly IGDPRService _gdprService;
        private readonly ISettingsService _settingsService;
        private readonly IBrandConfig _brandConfig;
        private readonly IDeviceInformation _deviceInformation;

        public SettingsActivity()
        {
            // LifetimeScope and NavigationService come from the base toolbar activity, so no scope
            // is opened or disposed in this class.
            _pushNotificationManager = LifetimeScope.Resolve<IPushNotificationManager>();
            _gdprService = LifetimeScope.Resolve<IGDPRService>();
            _settingsService = LifetimeScope.Resolve<ISettingsService>();
            _brandConfig = LifetimeScope.Resolve<IBrandConfig>();
            _deviceInformation = LifetimeScope.Resolve<IDeviceInformation>();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Must run before the FindViewById calls below, which look up views in this layout.
            CreateLayout(ToolbarType.Modal, Resource.Layout.ActivitySettings);

            FindViewById<TextView>(Resource.Id.settingsPushTitle).Text = _settingsService.GetWord(WordIdentifier.PushMessages);
            var pushCategories = FindViewById<LinearLayout>(Resource.Id.settingsPushCategories);
            // One item view per segment, in the manager's order; with no segments the container
            // stays empty.
            foreach (var segment in _pushNotificationManager.NotificationSegments)
            {
                var itemView = new PushNotificationItemView(this);
                itemView.SetSegment(segment);
                pushCategories.AddView(itemView);
            }

            FindViewById<TextView>(Resource.Id.TextViewSettingsBriefingTitle).Text = _settingsService.GetWord(WordIdentifier.BriefingSettingsViewTitle);
            var briefing = FindViewById<ColoredSwitchCompat>(Resource.Id.TextViewBriefingEnabled);
            briefing.Text = _settingsService.GetWord(WordIdentifier.BriefingSettingsViewSubTitle);
            // Set before the handler is attached, so showing the initial state publishes no event.
            briefing.Checked = _pushNotificationManager.BriefingEnabled;
            // The new state is only published through PubSub with this activity as sender; this
            // handler does not store it.
            briefing.CheckedChange += (sender, e) => this.Publish(new ToggleBriefingEventArgs(e.IsChecked));

            var privacy = FindViewById<TextView>(Resource.Id.settingsPrivacy);
            privacy.Text = _settingsService.GetWord(WordIdentifier.YourData);
            privacy.Click += (sender, e) => _gdprService.ShowPreferences();

            var privacyAndConditions = FindViewById<TextView>(Resource.Id.TextViewSettingsPrivacyAndConditions);
            privacyAndConditions.Text = _settingsService.GetWord(WordIdentifier.PrivacyAndConditions);
            // Both links go through the link-handler page, each with its URL from the brand
            // config.
            privacyAndConditions.Click += (sender, e) => NavigationService.NavigateTo(NavigationPage.LinkHandler, _brandConfig.PrivacyAndConditionsUrl);

            var questions = FindViewById<TextView>(Resource.Id.TextViewSettingsQuestions);
            questions.Text = _settingsService.GetWord(WordIdentifier.FrequentlyAskedQuestions);
            questions.Click += (sender, e) => NavigationService.NavigateTo(NavigationPage.LinkHandler, _brandConfig.SupportUrl);

            FindViewById<TextView>(Resource.Id.TextViewSettingsVersionTitle).Text = _settingsService.GetWord(WordIdentifier.Version);
            // Version and device id are plain text; nothing on this screen changes them.
            FindViewById<TextView>(Resource.Id.TextViewSettingsVersionText).Text = _deviceInformation.AppVersionName;
            FindViewById<TextView>(Resource.Id.TextViewSettingsUuidTitle).Text = _settingsService.GetWord(WordIdentifier.UUID);
            FindViewById<TextView>(Resource.Id.TextViewSettingsUuidText).Text = _deviceInformation.UniqueDeviceId;
        }
    }
}
