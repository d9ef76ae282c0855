using System;

namespace OBDEZA.MobileApps.NewsApp.Android.Events
{
    /// <summary>
    /// Saved holds the item's new saved state.
    /// </summary>
    public class SocialShareItemChangedEventArgs : EventArgs
    {
        public bool Saved { get; }

        public SocialShareItemChangedEventArgs(bool saved)
        {
            Saved = saved;
        }
    }
}
