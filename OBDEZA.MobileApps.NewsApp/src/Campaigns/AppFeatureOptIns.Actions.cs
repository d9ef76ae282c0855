using System;
using OBDEZA.MobileApps.NewsApp.Events;
using PubSub;

namespace OBDEZA.MobileApps.NewsApp.Campaigns
{
    public partial class AppFeatureOptIns
    {
        /// <summary>
        /// The opt-in's action marks it as triggered, so it is not offered again, and publishes its
        /// event for the screen that shows the prompt. Null for other categories.
        /// </summary>
        private Action GetActionToExecuteOnMatch(RuleCategory category)
        {
            switch (category)
            {
                case RuleCategory.GeoLocationOptIn:
                    return () =>
                    {
                        _userLifeTimeProperties.HasTriggeredGeoLocationOptIn = true;
                        this.Publish(new GeoOptInTriggeredEventArgs());
                    };
                case RuleCategory.PushNotificationOptIn:
                    return () =>
                    {
                        _userLifeTimeProperties.HasTriggeredPushNotificationOptIn = true;
                        this.Publish(new PushNotifOptInTriggeredEventArgs());
                    };
                default:
                    return null;
            }
        }
    }
}
