// Stands in for the Urban Airship (Airship) push SDK: no channel is registered and nothing is sent;
// the settings and tags the app sets are kept.
using System;
using System.Collections.Generic;
using Android.Content;

namespace UrbanAirship
{
    public partial class Autopilot : Java.Lang.Object
    {
        /// <summary>
        /// Empty in this stub; in Airship it takes off the SDK when the app starts.
        /// </summary>
        public static void AutomaticTakeOff(Context context)
        {
        }
    }

    public partial class UAirship : Java.Lang.Object
    {
        private static readonly UAirship Instance = new UAirship();

        public static UAirship Shared() => Instance;

        public Push.PushManager PushManager { get; } = new Push.PushManager();

        public Channels.AirshipChannel Channel { get; } = new Channels.AirshipChannel();

        public bool DataCollectionEnabled { get; set; }
    }
}

namespace UrbanAirship.Push
{
    public partial class PushManager : Java.Lang.Object
    {
        public bool UserNotificationsEnabled { get; set; }

        public bool PushTokenRegistrationEnabled { get; set; }
    }

    public partial class PushMessage : Java.Lang.Object
    {
        public IDictionary<string, Java.Lang.Object> Actions { get; } = new Dictionary<string, Java.Lang.Object>();
    }

    public partial class NotificationInfo : Java.Lang.Object
    {
        public PushMessage Message { get; set; } = new PushMessage();
    }

    public partial class NotificationActionButtonInfo : Java.Lang.Object
    {
    }

    public partial interface INotificationListener
    {
        void OnNotificationBackgroundAction(NotificationInfo notificationInfo, NotificationActionButtonInfo actionButtonInfo);
        void OnNotificationDismissed(NotificationInfo notificationInfo);
        bool OnNotificationForegroundAction(NotificationInfo notificationInfo, NotificationActionButtonInfo actionButtonInfo);
        bool OnNotificationOpened(NotificationInfo notificationInfo);
        void OnNotificationPosted(NotificationInfo notificationInfo);
    }
}

namespace UrbanAirship.Channels
{
    public partial class AirshipChannel : Java.Lang.Object
    {
        public ISet<string> Tags { get; } = new HashSet<string>();

        public TagEditor EditTags() => new TagEditor(this);

        /// <summary>
        /// Empty here, where Airship updates the channel's registration with its server, so tags
        /// and settings stay in this process.
        /// </summary>
        public void UpdateRegistration()
        {
        }
    }

    public partial class TagEditor : Java.Lang.Object
    {
        private readonly AirshipChannel _channel;
        private readonly List<(bool Add, string Tag)> _changes = new List<(bool, string)>();

        internal TagEditor(AirshipChannel channel)
        {
            _channel = channel;
        }

        public TagEditor AddTag(string tag)
        {
            _changes.Add((true, tag));
            return this;
        }

        public TagEditor RemoveTag(string tag)
        {
            _changes.Add((false, tag));
            return this;
        }

        /// <summary>
        /// Changes apply in order to the local set only; for the same tag, the last one wins.
        /// </summary>
        public void Apply()
        {
            foreach (var (add, tag) in _changes)
            {
                if (add)
                    _channel.Tags.Add(tag);
                else
                    _channel.Tags.Remove(tag);
            }
            _changes.Clear();
        }
    }
}
