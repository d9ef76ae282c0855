using Android.App;
using Android.OS;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// The settings: a switch per push category and the privacy preferences.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class SettingsActivity : BaseToolbarActivity
    {
        private readonly IPushNotificationManager _pushNotificationManager;
        private readonly IGDPRService _gdprService;
        private readonly ISettingsService _settingsService;

        public SettingsActivity()
        {
            _pushNotificationManager = LifetimeScope.Resolve<IPushNotificationManager>();
            _gdprService = LifetimeScope.Resolve<IGDPRService>();
            _settingsService = LifetimeScope.Resolve<ISettingsService>();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            CreateLayout(ToolbarType.Modal, Resource.Layout.ActivitySettings);

            FindViewById<TextView>(Resource.Id.settingsPushTitle).Text = _settingsService.GetWord(WordIdentifier.PushMessages);
            var pushCategories = FindViewById<LinearLayout>(Resource.Id.settingsPushCategories);
            foreach (var segment in _pushNotificationManager.NotificationSegments)
            {
                var itemView = new PushNotificationItemView(this);
                itemView.SetSegment(segment);
                pushCategories.AddView(itemView);
            }

            var privacy = FindViewById<TextView>(Resource.Id.settingsPrivacy);
            privacy.Text = _settingsService.GetWord(WordIdentifier.PrivacyAndConditions);
            privacy.Click += (sender, e) => _gdprService.ShowPreferences();
        }
    }
}
