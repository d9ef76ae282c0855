namespace OBDEZA.MobileApps.Components.Android.Events
{
    public class ToggleBriefingEventArgs
    {
        /// <summary>
        /// Carries the new briefing state after a toggle; null when no choice was made.
        /// </summary>
        public ToggleBriefingEventArgs(bool? briefingEnabled)
        {
            BriefingEnabled = briefingEnabled;
        }

        public bool? BriefingEnabled { get; }
    }
}
