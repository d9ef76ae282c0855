/*
 * Contract that stores a parsed deeplink, reports whether one is pending, and raises events when
 * one is added or handled.
 */
using System;
using OBDEZA.MobileApps.Components.Notifications;

namespace OBDEZA.MobileApps.NewsApp.Helpers
{
    public interface IDeeplinkManager
    {
        bool HasDeeplink { get; }
        
        event EventHandler DeeplinkAdded;
        event EventHandler DeeplinkHandled;

        void AddDeeplink(DeeplinkParseResult deeplink);

        void CheckAndHandleDeeplink();
    }
}
