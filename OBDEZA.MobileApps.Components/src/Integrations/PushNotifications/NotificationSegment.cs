/*
 * One user-toggleable push segment whose on/off state lives in settings storage under its own key.
 * When nothing is stored, it follows its parent's current state up the chain, ending at
 * EnabledByDefault at the top. Writing stores the value and raises NotificationSegmentChanged.
 * Head, parent and indentation place the segment in a hierarchy.
 */
using System;
using OBDEZA.MobileApps.Components.Settings;

namespace OBDEZA.MobileApps.Components.Integrations.PushNotifications
{
    public class NotificationSegment
    {
        private readonly ISettingsStorage _settingsStorage;
        /// <summary>
        /// Segments built with the same key share one stored value and so toggle together.
        /// </summary>
        private readonly string _storageKey;

        /// <summary>
        /// Raised with null event arguments, so handlers should use only the sender, which is the
        /// segment itself.
        /// </summary>
        public event EventHandler NotificationSegmentChanged;

        public NotificationSegment(ISettingsStorage settingsStorage,
                                   string storageKey,
                                   string pushwooshTag,
                                   string displayName,
                                   int indentation = 0,
                                   NotificationSegment head = null,
                                   NotificationSegment parent = null,
                                   bool enabledByDefault = true)
        {
            _settingsStorage = settingsStorage;
            _storageKey = storageKey;
            PushWooshTag = pushwooshTag;
            DisplayName = displayName;
            HeadNotificationSegment = head;
            ParentNotificationSegment = parent;
            Indentation = indentation;
            EnabledByDefault = enabledByDefault;
        }

        public string PushWooshTag { get; protected set; }

        /// <summary>
        /// The segment's tag at the push provider: another name of <see cref="PushWooshTag"/>.
        /// </summary>
        public string PushProviderTag => PushWooshTag;

        public string DisplayName { get; protected set; }

        public NotificationSegment HeadNotificationSegment { get; protected set; }

        public NotificationSegment ParentNotificationSegment { get; protected set; }

        public int Indentation { get; protected set; }

        public bool EnabledByDefault { get; protected set; }

        public bool ReceiveNotifications
        {
            // Example: a child with no stored value under a parent stored as false reads false;
            // once the child is written, it no longer follows the parent.
            get => _settingsStorage.Get(_storageKey, GetDefaultValue());

            set
            {
                _settingsStorage.AddOrUpdate(_storageKey, value);
                // Raised on every write, even when the value is unchanged.
                NotificationSegmentChanged?.Invoke(this, null);
            }
        }

        private bool GetDefaultValue()
        {
            // Each level asks its own parent, so the parent chain must end rather than loop.
            return ParentNotificationSegment?.ReceiveNotifications ?? EnabledByDefault;
        }
    }
}
